namespace Pridenia.PBS.ServerModule
{
    partial class CommissioningWizBackupGSDView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizBackupGSDView));
            this.ubSaveGsd = new Infragistics.Win.Misc.UltraButton();
            this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
            this.saveSuccessInfo = new CommonModule.Controls.InfoControl();
            this.sfdBackupFile = new System.Windows.Forms.SaveFileDialog();
            this.gSDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorInfo = new CommonModule.Controls.InfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSDBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ubSaveGsd
            // 
            resources.ApplyResources(this.ubSaveGsd, "ubSaveGsd");
            this.ubSaveGsd.Name = "ubSaveGsd";
            this.ubSaveGsd.Click += new System.EventHandler(this.ubSaveGsd_Click);
            // 
            // ulHeader
            // 
            resources.ApplyResources(this.ulHeader, "ulHeader");
            this.ulHeader.Name = "ulHeader";
            this.ulHeader.StyleSetName = "ContentItemArea";
            // 
            // saveSuccessInfo
            // 
            resources.ApplyResources(this.saveSuccessInfo, "saveSuccessInfo");
            this.saveSuccessInfo.Name = "saveSuccessInfo";
            // 
            // sfdBackupFile
            // 
            this.sfdBackupFile.DefaultExt = "zip";
            this.sfdBackupFile.FileName = "LorrobexGSD.zip";
            resources.ApplyResources(this.sfdBackupFile, "sfdBackupFile");
            // 
            // gSDBindingSource
            // 
            this.gSDBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.GSD);
            // 
            // errorInfo
            // 
            resources.ApplyResources(this.errorInfo, "errorInfo");
            this.errorInfo.Name = "errorInfo";
            // 
            // CommissioningWizBackupGSDView
            // 
            this.ubSaveGsd.Enabled = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveSuccessInfo);
            this.Controls.Add(this.ubSaveGsd);
            this.Controls.Add(this.ulHeader);
            this.Controls.Add(this.errorInfo);
            this.Name = "CommissioningWizBackupGSDView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSDBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ubSaveGsd;
        private Infragistics.Win.Misc.UltraLabel ulHeader;
        private CommonModule.Controls.InfoControl saveSuccessInfo;
        private System.Windows.Forms.SaveFileDialog sfdBackupFile;
        private System.Windows.Forms.BindingSource gSDBindingSource;
        private CommonModule.Controls.InfoControl errorInfo;
    }
}
