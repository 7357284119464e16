namespace Pridenia.PBS.CommonModule
{
    partial class DetailInfoNameView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailInfoNameView));
            this.lblDetailInfoText = new Infragistics.Win.Misc.UltraLabel();
            this.bsNameInfo = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsNameInfo)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.lblDetailInfoText.Appearance = appearance1;
            resources.ApplyResources(this.lblDetailInfoText, "lblDetailInfoText");
            this.lblDetailInfoText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsNameInfo, "FullName", true));
            this.lblDetailInfoText.MaximumSize = new System.Drawing.Size(250, 0);
            this.lblDetailInfoText.MinimumSize = new System.Drawing.Size(0, 30);
            this.lblDetailInfoText.Name = "lblDetailInfoText";
            this.lblDetailInfoText.StyleSetName = "ContentItemArea";

            this.bsNameInfo.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.INameInfo);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDetailInfoText);
            this.MinimumSize = new System.Drawing.Size(250, 30);
            this.Name = "DetailInfoNameView";
            ((System.ComponentModel.ISupportInitialize)(this.bsNameInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblDetailInfoText;
        private System.Windows.Forms.BindingSource bsNameInfo;
    }
}
