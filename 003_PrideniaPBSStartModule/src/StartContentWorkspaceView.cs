#region Using Directives

using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Pridenia.PBS.Infrastructure.Interface;

using Infragistics.Win.Misc;

#endregion Using Directives

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Zentrales StartModule-SmartPart, welches in der Mitte der DockArea
    /// eingeblendet wird.
    /// </summary>
    [SmartPart()]
    public class StartContentWorkspaceView : UserControl, IStartContentWorkspaceView
    {
        #region Constans & Fields

        /// <summary>
        /// Assigned only through the Presenter setter; OnLoad and Dispose both use it.
        /// </summary>
        private StartContentWorkspaceViewPresenter _presenter = null;

        private System.ComponentModel.IContainer components = null;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwInfoArea;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwStartFunctionArea;
        private Infragistics.Win.Misc.UltraPanel pnlSpace;

        #endregion Constans & Fields

        #region Constructors

        public StartContentWorkspaceView()
        {
            InitializeComponent();

            // These names must be set after InitializeComponent, because the designer code assigns
            // "dwInfoArea" and "dwStartFunctionArea" and would overwrite any earlier value.
            this.dwInfoArea.Name = "Workspace://StartContentInfoWS";
            this.dwStartFunctionArea.Name = "Workspace://StartContentFunctionWS";
        }

        #endregion Constructors

        #region Overriden methods

        /// <summary>
        /// The Presenter setter must have run before the control loads, or _presenter is still null
        /// here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises the Load event, so Load handlers
            // see a view the presenter already treats as ready.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The presenter and the designer container are released only on explicit disposal, not
            // on the finalizer path.
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Overriden methods

        #region Private methods /

        #region Windows-Forms Designer generated Code

        /// <summary>
        /// Position, size and docking come from the resource file through ApplyResources. Layout is
        /// suspended on the panel and the control until all three child controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartContentWorkspaceView));
            this.dwInfoArea = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.dwStartFunctionArea = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.pnlSpace = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSpace.SuspendLayout();
            this.SuspendLayout();
            // 
            // dwInfoArea
            // 
            resources.ApplyResources(this.dwInfoArea, "dwInfoArea");
            this.dwInfoArea.Name = "dwInfoArea";
            this.dwInfoArea.TabStop = false;
            // 
            // dwStartFunctionArea
            // 
            resources.ApplyResources(this.dwStartFunctionArea, "dwStartFunctionArea");
            this.dwStartFunctionArea.Name = "dwStartFunctionArea";
            this.dwStartFunctionArea.TabStop = false;
            // 
            // pnlSpace
            // 
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.StyleSetName = "SpacePanel";
            // 
            // StartContentWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dwStartFunctionArea);
            this.Controls.Add(this.pnlSpace);
            this.Controls.Add(this.dwInfoArea);
            this.Name = "StartContentWorkspaceView";
            this.pnlSpace.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows-Forms Designer generated Code

        #endregion Private methods /

        #region Properties /

        /// <summary>
        /// Object-Property for Instantiating by Microsoft-CAB
        /// </summary>
        [CreateNew]
        public StartContentWorkspaceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Back-links this view into the presenter, so the presenter's View is set as soon
                // as it is injected.
                this._presenter.View = this;
            }
        }
        #endregion Properties /
    }
}
