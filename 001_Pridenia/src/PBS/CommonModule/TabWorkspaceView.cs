/*
 * Hosts two named DeckWorkspace areas side by side as a CAB smart part, with a styled panel
 * between them. The injected presenter gets a back-reference to this view, is told the view is
 * ready on load, and is disposed with it. SetLeftPageFixed replaces the designer layout with a
 * fixed-width left area and a right area that fills the rest.
 */
using System;

using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public class TabWorkspaceView : BaseView, ITabWorkspaceView
    {
		private System.ComponentModel.IContainer components;
        private TabWorkspaceViewPresenter _presenter;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace tabWorkspaceLeft;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace tabWorkspaceRight;
        private Infragistics.Win.Misc.UltraPanel pnlSplit;

        public TabWorkspaceView()
        {
			InitializeComponent();

            // Runs after InitializeComponent, so these names replace the designer ones, and the
            // workspaces can be found by them.
            this.tabWorkspaceLeft.Name = "WorkspaceNames://TabWorkspaceLeftWS";
            this.tabWorkspaceRight.Name = "WorkspaceNames://TabWorkspaceRightWS";
        }

        protected override void OnLoad(EventArgs e)
        {
            // Needs the Presenter setter to have run before the control loads.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void SetLeftPageFixed()
        {
            this.SuspendLayout();

            this.tabWorkspaceLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabWorkspaceRight.Dock = System.Windows.Forms.DockStyle.Fill;

            this.tabWorkspaceLeft.Width = 400;
            
            // Docking follows reverse z-order, so the left workspace docks first, the panel docks
            // beside it, and the right workspace fills what remains.
            this.pnlSplit.BringToFront();
            this.tabWorkspaceRight.BringToFront();

            this.ResumeLayout();
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabWorkspaceView));
            this.tabWorkspaceLeft = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.tabWorkspaceRight = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.pnlSplit = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.pnlSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabWorkspaceLeft
            // 
            resources.ApplyResources(this.tabWorkspaceLeft, "tabWorkspaceLeft");
            this.tabWorkspaceLeft.Name = "tabWorkspaceLeft";
            this.inboxControlStyler1.SetStyleSettings(this.tabWorkspaceLeft, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.tabWorkspaceLeft.TabStop = false;
            // 
            // tabWorkspaceRight
            // 
            resources.ApplyResources(this.tabWorkspaceRight, "tabWorkspaceRight");
            this.tabWorkspaceRight.Name = "tabWorkspaceRight";
            this.inboxControlStyler1.SetStyleSettings(this.tabWorkspaceRight, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.tabWorkspaceRight.TabStop = false;
            // 
            // pnlSplit
            // 
            resources.ApplyResources(this.pnlSplit, "pnlSplit");
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.StyleSetName = "SpacePanel";
            // 
            // TabWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabWorkspaceLeft);
            this.Controls.Add(this.pnlSplit);
            this.Controls.Add(this.tabWorkspaceRight);
            this.Name = "TabWorkspaceView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.pnlSplit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        [CreateNew]
        public TabWorkspaceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
