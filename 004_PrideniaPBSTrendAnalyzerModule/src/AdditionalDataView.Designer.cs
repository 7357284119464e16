using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.WinForms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;


namespace Pridenia.PBS.TrendAnalyzerModule
{
    [SmartPart]
    public class AdditionalDataView : BaseView, IAdditionalDataView
    {
        private AdditionalDataViewPresenter _presenter;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdditionalDataView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.dwWindowContactStatusList = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.lblWindowContactStatusList = new Infragistics.Win.Misc.UltraLabel();
            this.dwServerIoStatus = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.lblServerIoStatus = new Infragistics.Win.Misc.UltraLabel();
            this.deckWorkspace1 = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RoomInfoWS = new Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
            this.ObjectInfoWS = new Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // dwWindowContactStatusList
            // 
            resources.ApplyResources(this.dwWindowContactStatusList, "dwWindowContactStatusList");
            this.dwWindowContactStatusList.Name = "dwWindowContactStatusList";
            inboxControlStyler1.SetStyleSettings(this.dwWindowContactStatusList, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dwWindowContactStatusList.TabStop = false;
            // 
            // lblWindowContactStatusList
            // 
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.lblWindowContactStatusList.Appearance = appearance2;
            resources.ApplyResources(this.lblWindowContactStatusList, "lblWindowContactStatusList");
            this.lblWindowContactStatusList.Name = "lblWindowContactStatusList";
            this.lblWindowContactStatusList.StyleSetName = "ContentItemArea";
            this.lblWindowContactStatusList.WrapText = false;
            // 
            // dwServerIoStatus
            // 
            resources.ApplyResources(this.dwServerIoStatus, "dwServerIoStatus");
            this.dwServerIoStatus.Name = "dwServerIoStatus";
            inboxControlStyler1.SetStyleSettings(this.dwServerIoStatus, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dwServerIoStatus.TabStop = false;
            // 
            // lblServerIoStatus
            // 
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.lblServerIoStatus.Appearance = appearance1;
            resources.ApplyResources(this.lblServerIoStatus, "lblServerIoStatus");
            this.lblServerIoStatus.Name = "lblServerIoStatus";
            this.lblServerIoStatus.StyleSetName = "ContentItemArea";
            this.lblServerIoStatus.WrapText = false;
            // 
            // deckWorkspace1
            // 
            resources.ApplyResources(this.deckWorkspace1, "deckWorkspace1");
            this.deckWorkspace1.Name = "deckWorkspace1";
            inboxControlStyler1.SetStyleSettings(this.deckWorkspace1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.deckWorkspace1.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ultraLabel1.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.StyleSetName = "ContentItemArea";
            this.ultraLabel1.WrapText = false;
            // 
            // RoomInfoWS
            // 
            this.RoomInfoWS.ExpandableOffset = 0;
            resources.ApplyResources(this.RoomInfoWS, "RoomInfoWS");
            this.RoomInfoWS.Name = "RoomInfoWS";
            this.RoomInfoWS.ShowGroupExpandend = false;
            this.RoomInfoWS.ShowToolTip = false;
            this.RoomInfoWS.SingleExpand = false;
            this.RoomInfoWS.SmartPartWidth = 250;
            inboxControlStyler1.SetStyleSettings(this.RoomInfoWS, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // ObjectInfoWS
            // 
            this.ObjectInfoWS.ExpandableOffset = 0;
            resources.ApplyResources(this.ObjectInfoWS, "ObjectInfoWS");
            this.ObjectInfoWS.Name = "ObjectInfoWS";
            this.ObjectInfoWS.ShowGroupExpandend = false;
            this.ObjectInfoWS.ShowToolTip = false;
            this.ObjectInfoWS.SingleExpand = false;
            this.ObjectInfoWS.SmartPartWidth = 250;
            inboxControlStyler1.SetStyleSettings(this.ObjectInfoWS, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // AdditionalDataView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblServerIoStatus);
            this.Controls.Add(this.dwServerIoStatus);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblWindowContactStatusList);
            this.Controls.Add(this.deckWorkspace1);
            this.Controls.Add(this.dwWindowContactStatusList);
            this.Controls.Add(this.ObjectInfoWS);
            this.Controls.Add(this.RoomInfoWS);
            this.Name = "AdditionalDataView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        #region Disposing code
        /// <summary>
        /// Disposes the presenter and the components.
        /// </summary>
        /// <param name="disposing"><code>True</code> if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        private FlowWorkspace ObjectInfoWS;
        private DeckWorkspace dwWindowContactStatusList;
        private UltraLabel lblWindowContactStatusList;
        private DeckWorkspace dwServerIoStatus;
        private UltraLabel lblServerIoStatus;
        private DeckWorkspace deckWorkspace1;
        private UltraLabel ultraLabel1;
        private FlowWorkspace RoomInfoWS;

        public AdditionalDataView()
        {            
            InitializeComponent();
            ObjectInfoWS.Name = "WorkspaceNames://" + "ObjectInfoWS";
            RoomInfoWS.Name = "WorkspaceNames://" + "RoomInfoWS";
            deckWorkspace1.Name = "WorkspaceNames://" + "ErrorListViewWS";
            dwServerIoStatus.Name = "WorkspaceNames://" + "ServerIoStatusWS";
            dwWindowContactStatusList.Name = "WorkspaceNames://" + "WindowContactStatusListWS";
            ObjectInfoWS.FlowLayoutManager.HorizontalGap = 0;
            RoomInfoWS.FlowLayoutManager.HorizontalGap = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Updates the User interface.
        /// </summary>
        /// <param name="showRoomInfo"><code>True</code> if the RoorInfoView should be visible.</param>
        public void UpdateUI (bool showRoomInfo)
        {
            RoomInfoWS.Visible = showRoomInfo;
        }

        public void SetWindowTitle(string text)
        {
            if (ParentForm != null)
            {
                ParentForm.Text = string.Format(Properties.Resources.AdditionalDataViewTitle, text);
            }
        }

        /// <summary>
        /// Brings the window to front and places the focus on it.
        /// </summary>
        public void BringToFrontAndFocus()
        {
            if (ParentForm != null)
            {
                if (ParentForm.WindowState == FormWindowState.Minimized)
                    ParentForm.WindowState = FormWindowState.Normal;
                // Force window activation - SetForegroundWindow
                ParentForm.Activate();
            }
        }

        /// <summary>
        /// Presenter.
        /// </summary>
        [CreateNew]
        public AdditionalDataViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
