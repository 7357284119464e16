namespace Pridenia.PBS.ServerModule.Views
{
    partial class CommissioningWizSystemUpdateView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizSystemUpdateView));
            this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ulpSystemUpdate = new Infragistics.Win.Misc.UltraPanel();
            this.ubSearchForUpdates = new Infragistics.Win.Misc.UltraButton();
            this.ulNoUpdatesFound = new Pridenia.PBS.CommonModule.Controls.InfoControl();
            this.ulUpdateInformation = new Pridenia.PBS.CommonModule.Controls.InfoControl();
            this.systemUpdateCheckError1 = new Pridenia.PBS.CommonModule.Controls.InfoControl();
            this.ubStartSystemUpdate = new Infragistics.Win.Misc.UltraButton();
            this.canProceedWithNextStepInfo = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
            this.ruiUpdateProgress = new ProgressInfoControl();
            this.bsUpdateGPF = new System.Windows.Forms.BindingSource(this.components);
            this.ulSuccessInfo = new Pridenia.PBS.CommonModule.Controls.InfoControl();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.ulpSystemUpdate.ClientArea.SuspendLayout();
            this.ulpSystemUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUpdateGPF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulHeader
            // 
            resources.ApplyResources(this.ulHeader, "ulHeader");
            this.ulHeader.Name = "ulHeader";
            this.ulHeader.StyleSetName = "ContentItemArea";
            // 
            // ulpSystemUpdate
            // 
            resources.ApplyResources(this.ulpSystemUpdate, "ulpSystemUpdate");
            // 
            // ulpSystemUpdate.ClientArea
            // 
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.ubSearchForUpdates);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.ulNoUpdatesFound);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.ulUpdateInformation);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.systemUpdateCheckError1);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.ubStartSystemUpdate);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.canProceedWithNextStepInfo);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.ruiUpdateProgress);
            this.ulpSystemUpdate.ClientArea.Controls.Add(this.ulSuccessInfo);
            this.ulpSystemUpdate.MaximumSize = new System.Drawing.Size(430, 0);
            this.ulpSystemUpdate.MinimumSize = new System.Drawing.Size(0, 130);
            this.ulpSystemUpdate.Name = "ulpSystemUpdate";
            // 
            // ubSearchForUpdates
            // 
            resources.ApplyResources(this.ubSearchForUpdates, "ubSearchForUpdates");
            this.ubSearchForUpdates.Name = "ubSearchForUpdates";
            this.ubSearchForUpdates.Click += new System.EventHandler(this.ubSearchForUpdates_Click);
            // 
            // ulNoUpdatesFound
            // 
            resources.ApplyResources(this.ulNoUpdatesFound, "ulNoUpdatesFound");
            this.ulNoUpdatesFound.Name = "ulNoUpdatesFound";
            // 
            // ulUpdateInformation
            // 
            resources.ApplyResources(this.ulUpdateInformation, "ulUpdateInformation");
            this.ulUpdateInformation.Name = "ulUpdateInformation";
            // 
            // systemUpdateCheckError1
            // 
            resources.ApplyResources(this.systemUpdateCheckError1, "systemUpdateCheckError1");
            this.systemUpdateCheckError1.Name = "systemUpdateCheckError1";
            // 
            // ubStartSystemUpdate
            // 
            resources.ApplyResources(this.ubStartSystemUpdate, "ubStartSystemUpdate");
            this.ubStartSystemUpdate.Name = "ubStartSystemUpdate";
            this.ubStartSystemUpdate.Click += new System.EventHandler(this.ubStartSystemUpdate_Click);
            // 
            // canProceedWithNextStepInfo
            // 
            resources.ApplyResources(this.canProceedWithNextStepInfo, "canProceedWithNextStepInfo");
            this.canProceedWithNextStepInfo.Name = "canProceedWithNextStepInfo";
            // 
            // ruiUpdateProgress
            // 
            this.ruiUpdateProgress.DataBindings.Add(new System.Windows.Forms.Binding("Progress", this.bsUpdateGPF, "RuiUpdateProgress", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.ruiUpdateProgress, "ruiUpdateProgress");
            this.ruiUpdateProgress.Name = "ruiUpdateProgress";
            this.ruiUpdateProgress.Progress = 0;
            // 
            // bsUpdateGPF
            // 
            this.bsUpdateGPF.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.UpdateGPF);
            // 
            // ulSuccessInfo
            // 
            resources.ApplyResources(this.ulSuccessInfo, "ulSuccessInfo");
            this.ulSuccessInfo.Name = "ulSuccessInfo";
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.ulpSystemUpdate.ClientArea;
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.WrapItems = false;
            // 
            // CommissioningWizSystemUpdateView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulHeader);
            this.Controls.Add(this.ulpSystemUpdate);
            this.Name = "CommissioningWizSystemUpdateView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ulpSystemUpdate.ClientArea.ResumeLayout(false);
            this.ulpSystemUpdate.ClientArea.PerformLayout();
            this.ulpSystemUpdate.ResumeLayout(false);
            this.ulpSystemUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUpdateGPF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulHeader;
        private Infragistics.Win.Misc.UltraPanel ulpSystemUpdate;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Pridenia.PBS.CommonModule.Controls.InfoControl ulNoUpdatesFound;
        private Infragistics.Win.Misc.UltraButton ubSearchForUpdates;
        private Pridenia.PBS.CommonModule.Controls.InfoControl ulUpdateInformation;
        private System.Windows.Forms.BindingSource bsUpdateGPF;
        private Infragistics.Win.Misc.UltraButton ubStartSystemUpdate;
        private Pridenia.PBS.CommonModule.Controls.InfoControl systemUpdateCheckError1;
        private Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon canProceedWithNextStepInfo;
        private ProgressInfoControl ruiUpdateProgress;
        private Pridenia.PBS.CommonModule.Controls.InfoControl ulSuccessInfo;
    }
}
