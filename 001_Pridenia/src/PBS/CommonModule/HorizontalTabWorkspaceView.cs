/*
 * Hosts two named CAB deck workspaces, top and bottom, in a horizontal split. The top panel starts
 * collapsed to zero height. When a control is placed in the top workspace, the splitter moves to
 * that control's height and is locked, and the top panel keeps that height while the view resizes.
 * The presenter is injected through Presenter and started from OnLoad.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using Microsoft.Practices.CompositeUI.WinForms;
using System.Drawing;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public class HorizontalTabWorkspaceView : BaseView, IHorizontalTabWorkspaceView
    {
        private HorizontalTabWorkspaceViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer scTabWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace tabWorkspaceTop;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace tabWorkspaceBottom;

        public HorizontalTabWorkspaceView()
        {
            InitializeComponent();

            // Set after InitializeComponent, so these names override the ones the designer
            // assigned.
            tabWorkspaceTop.Name = "WorkspaceNames://TabWorkspaceTop";
            tabWorkspaceBottom.Name = "WorkspaceNames://TabWorkspaceBottom";

            this.scTabWorkspace.FixedPanel = FixedPanel.None; //noch kein Fenster eingeblendet
            // The top panel starts with no height until a control is added to it.
            this.scTabWorkspace.SplitterDistance = 0;
        }
        protected override void OnLoad(EventArgs e)
        {     
            _presenter.OnViewReady();
            
            base.OnLoad(e);
        }

        private void tabWorkspaceTop_ControlAdded(object sender, ControlEventArgs e)
        {
           // Each added control sets the distance again, so the last one added decides it; a
           // control 120 pixels high leaves the top panel 120 pixels tall.
           this.scTabWorkspace.SplitterDistance = e.Control.Height;
           this.scTabWorkspace.FixedPanel = FixedPanel.Panel1; //nur oberes Fenster sichtbar, unteres muss zusammengefaltet sein
           this.scTabWorkspace.IsSplitterFixed = true;
        }
        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HorizontalTabWorkspaceView));
            this.scTabWorkspace = new System.Windows.Forms.SplitContainer();
            this.tabWorkspaceTop = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.tabWorkspaceBottom = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.scTabWorkspace.Panel1.SuspendLayout();
            this.scTabWorkspace.Panel2.SuspendLayout();
            this.scTabWorkspace.SuspendLayout();
            this.SuspendLayout();
            // 
            // scTabWorkspace
            // 
            resources.ApplyResources(this.scTabWorkspace, "scTabWorkspace");
            this.scTabWorkspace.Name = "scTabWorkspace";
            // 
            // scTabWorkspace.Panel1
            // 
            this.scTabWorkspace.Panel1.Controls.Add(this.tabWorkspaceTop);
            // 
            // scTabWorkspace.Panel2
            // 
            this.scTabWorkspace.Panel2.Controls.Add(this.tabWorkspaceBottom);
            this.inboxControlStyler1.SetStyleSettings(this.scTabWorkspace, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            this.scTabWorkspace.TabStop = false;
            // 
            // tabWorkspaceTop
            // 
            resources.ApplyResources(this.tabWorkspaceTop, "tabWorkspaceTop");
            this.tabWorkspaceTop.Name = "tabWorkspaceTop";
            this.inboxControlStyler1.SetStyleSettings(this.tabWorkspaceTop, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            this.tabWorkspaceTop.TabStop = false;
            this.tabWorkspaceTop.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tabWorkspaceTop_ControlAdded);
            // 
            // tabWorkspaceBottom
            // 
            resources.ApplyResources(this.tabWorkspaceBottom, "tabWorkspaceBottom");
            this.tabWorkspaceBottom.Name = "tabWorkspaceBottom";
            this.inboxControlStyler1.SetStyleSettings(this.tabWorkspaceBottom, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            this.tabWorkspaceBottom.TabStop = false;
            // 
            // HorizontalTabWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scTabWorkspace);
            this.Name = "HorizontalTabWorkspaceView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.scTabWorkspace.Panel1.ResumeLayout(false);
            this.scTabWorkspace.Panel2.ResumeLayout(false);
            this.scTabWorkspace.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// CAB creates a new presenter here; the setter points its View at this control before
        /// OnLoad uses it.
        /// </summary>
        [CreateNew]
        public HorizontalTabWorkspaceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        
    }
}
