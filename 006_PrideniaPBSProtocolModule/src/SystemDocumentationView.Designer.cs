namespace Pridenia.PBS.ProtocolModule
{
    partial class SystemDocumentationView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemDocumentationView));
            this.btnCreateObjectDocumentation = new Infragistics.Win.Misc.UltraButton();
            this.btnCreatePumpOperationHoursOverview = new Infragistics.Win.Misc.UltraButton();
            this.captionPanel = new Pridenia.PBS.CommonModule.Controls.CaptionPanel();
            this.captionPanel.ControlContainer.ClientArea.SuspendLayout();
            this.captionPanel.ControlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreateObjectDocumentation
            // 
            resources.ApplyResources(this.btnCreateObjectDocumentation, "btnCreateObjectDocumentation");
            this.btnCreateObjectDocumentation.Name = "btnCreateObjectDocumentation";
            this.btnCreateObjectDocumentation.Click += new System.EventHandler(this.btnCreateObjectDocumentation_Click);
            // 
            // btnCreatePumpOperationHoursOverview
            // 
            resources.ApplyResources(this.btnCreatePumpOperationHoursOverview, "btnCreatePumpOperationHoursOverview");
            this.btnCreatePumpOperationHoursOverview.Name = "btnCreatePumpOperationHoursOverview";
            this.btnCreatePumpOperationHoursOverview.Click += new System.EventHandler(this.btnCreatePumpOperationHoursOverview_Click);
            // 
            // captionPanel
            // 
            resources.ApplyResources(this.captionPanel, "captionPanel");
            // 
            // captionPanel.ControlContainer.ClientArea
            // 
            this.captionPanel.ControlContainer.ClientArea.Controls.Add(this.btnCreateObjectDocumentation);
            this.captionPanel.ControlContainer.ClientArea.Controls.Add(this.btnCreatePumpOperationHoursOverview);
            // 
            // captionPanel.ControlContainer
            // 
            resources.ApplyResources(this.captionPanel.ControlContainer, "captionPanel.ControlContainer");
            this.captionPanel.ControlContainer.Name = "ControlContainer";
            this.captionPanel.ControlContainer.StyleSetName = "ContentItemArea";
            this.captionPanel.Name = "captionPanel";
            // 
            // SystemDocumentationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.captionPanel);
            this.Name = "SystemDocumentationView";
            this.captionPanel.ControlContainer.ClientArea.ResumeLayout(false);
            this.captionPanel.ControlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCreateObjectDocumentation;
        private Infragistics.Win.Misc.UltraButton btnCreatePumpOperationHoursOverview;
        private Pridenia.PBS.CommonModule.Controls.CaptionPanel captionPanel;
    }
}
