namespace Pridenia.PBS.ProtocolModule
{
    partial class ServiceProtocolView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceProtocolView));
            this.captionPanel = new Pridenia.PBS.CommonModule.Controls.CaptionPanel();
            this.infoControl = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
            this.ubOpenMaintenanceReport = new Infragistics.Win.Misc.UltraButton();
            this.ubOpenCommissioningReport = new Infragistics.Win.Misc.UltraButton();
            this.captionPanel.ControlContainer.ClientArea.SuspendLayout();
            this.captionPanel.ControlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // captionPanel
            // 
            resources.ApplyResources(this.captionPanel, "captionPanel");
            // 
            // captionPanel.ControlContainer.ClientArea
            // 
            this.captionPanel.ControlContainer.ClientArea.Controls.Add(this.infoControl);
            this.captionPanel.ControlContainer.ClientArea.Controls.Add(this.ubOpenMaintenanceReport);
            this.captionPanel.ControlContainer.ClientArea.Controls.Add(this.ubOpenCommissioningReport);
            // 
            // captionPanel.ControlContainer
            // 
            resources.ApplyResources(this.captionPanel.ControlContainer, "captionPanel.ControlContainer");
            this.captionPanel.ControlContainer.Name = "ControlContainer";
            this.captionPanel.ControlContainer.StyleSetName = "ContentItemArea";
            this.captionPanel.Name = "captionPanel";
            // 
            // infoControl
            // 
            resources.ApplyResources(this.infoControl, "infoControl");
            this.infoControl.Name = "infoControl";
            // 
            // ubOpenMaintenanceReport
            // 
            resources.ApplyResources(this.ubOpenMaintenanceReport, "ubOpenMaintenanceReport");
            this.ubOpenMaintenanceReport.Name = "ubOpenMaintenanceReport";
            this.ubOpenMaintenanceReport.Click += new System.EventHandler(this.ubOpenMaintenanceReport_Click);
            // 
            // ubOpenCommissioningReport
            // 
            resources.ApplyResources(this.ubOpenCommissioningReport, "ubOpenCommissioningReport");
            this.ubOpenCommissioningReport.Name = "ubOpenCommissioningReport";
            this.ubOpenCommissioningReport.Click += new System.EventHandler(this.ubOpenCommissioningReport_Click);
            // 
            // ServiceProtocolView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.captionPanel);
            this.Name = "ServiceProtocolView";
            this.captionPanel.ControlContainer.ClientArea.ResumeLayout(false);
            this.captionPanel.ControlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Pridenia.PBS.CommonModule.Controls.CaptionPanel captionPanel;
        private Infragistics.Win.Misc.UltraButton ubOpenMaintenanceReport;
        private Infragistics.Win.Misc.UltraButton ubOpenCommissioningReport;
        private Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon infoControl;
    }
}
