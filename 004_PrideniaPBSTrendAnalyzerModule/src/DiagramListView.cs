/*
 * Hosts the trend diagrams in a workspace and shows an info message while that workspace holds no
 * controls. The view renames its two workspaces, forwards align-mode and title requests from its
 * presenter, and calls the presenter's OnViewReady on load. Each control added to the trend
 * workspace makes the presenter republish the stored time filter and help line, so a newly shown
 * chart gets the same settings as the charts already there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;

using Infragistics.Win.Misc;

using Pridenia.PBS.CommonModule.Controls;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.TrendAnalyzerModule.Chart;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using Infragistics.Win.AppStyling.Runtime;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    [SmartPart]
    public class DiagramListView : BaseView, IDiagramListView
    {
        #region Constructor

        public DiagramListView()
        {
            InitializeComponent();

            // These prefixed names are set after InitializeComponent, so they replace the plain
            // designer names given there.
            TrendWorkspace.Name = "WorkspaceNames://DiagramListWS";
            selectionAndFunctionWS.Name = "WorkspaceNames://SelectionAndFunctionWS";
        }

        #endregion Constructor

        #region Base Class Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            // Relies on the Presenter setter having run before the control loads; with no
            // presenter injected this call throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion Base Class Event Handlers

        #region Private Event Handlers

        private void TrendWorkspace_ControlAdded(object sender, ControlEventArgs e)
        {
            ShowHideInfoMessage();
            // A new chart has missed earlier filter and help-line events, so the presenter replays
            // them now.
            _presenter.RefreshDiagramms();
        }

        private void TrendWorkspace_ControlRemoved(object sender, ControlEventArgs e)
        {
            ShowHideInfoMessage();
        }

        #endregion Private Event Handlers

        #region Public Methods
        public void SetTrendAlignMode(TrendAlignMode alignMode)
        {
            TrendWorkspace.SetTrendAlignMode(alignMode);
        }

        public void SetWindowTitle(string title)
        {
            if (ParentForm != null)
            {
                ParentForm.Text = title;
            }
        }

        #endregion Public Methods

        #region Private Methods

        private void ShowHideInfoMessage()
        {
            // The message is visible only when the workspace is empty; for example, once the last
            // chart is removed the count is 0 and the message shows again.
            infoControlWithIcon1.Visible = (TrendWorkspace.Controls.Count == 0);
        }
        #endregion Private Methods

        #region IDisposable Members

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

        #endregion IDisposable Members

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramListView));
            this.selectionAndFunctionWS = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.TrendWorkspace = new Pridenia.PBS.TrendAnalyzerModule.TrendWorkspace();
            this.pnlSpace = new Infragistics.Win.Misc.UltraPanel();
            this.infoControlWithIcon1 = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.pnlSpace.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectionAndFunctionWS
            // 
            this.selectionAndFunctionWS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.selectionAndFunctionWS, "selectionAndFunctionWS");
            this.selectionAndFunctionWS.Name = "selectionAndFunctionWS";
            this.inboxControlStyler1.SetStyleSettings(this.selectionAndFunctionWS, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            // 
            // TrendWorkspace
            // 
            resources.ApplyResources(this.TrendWorkspace, "TrendWorkspace");
            this.TrendWorkspace.Name = "TrendWorkspace";
            this.inboxControlStyler1.SetStyleSettings(this.TrendWorkspace, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.TrendWorkspace.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.TrendWorkspace_ControlAdded);
            this.TrendWorkspace.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.TrendWorkspace_ControlRemoved);
            // 
            // pnlSpace
            // 
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.StyleSetName = "SpacePanel";
            // 
            // infoControlWithIcon1
            // 
            resources.ApplyResources(this.infoControlWithIcon1, "infoControlWithIcon1");
            this.infoControlWithIcon1.Name = "infoControlWithIcon1";
            // 
            // DiagramListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoControlWithIcon1);
            this.Controls.Add(this.TrendWorkspace);
            this.Controls.Add(this.pnlSpace);
            this.Controls.Add(this.selectionAndFunctionWS);
            this.MinimumSize = new System.Drawing.Size(500, 450);
            this.Name = "DiagramListView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.pnlSpace.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        [CreateNew]
        public DiagramListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-link lets the presenter call SetTrendAlignMode and SetWindowTitle on
                // this view.
                _presenter.View = this;
            }
        }
        #endregion Properties

        #region Private Fields

        private DiagramListViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace selectionAndFunctionWS;
        private TrendWorkspace TrendWorkspace;
        private Infragistics.Win.Misc.UltraPanel pnlSpace;
        private Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon infoControlWithIcon1;

        #endregion Private Fields
    }
}
