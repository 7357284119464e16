namespace Pridenia.PBS.StartModule
{
    partial class BottomInfoView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BottomInfoView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.upInfo = new Infragistics.Win.Misc.UltraPanel();
            this.ulInfoText = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upInfo.ClientArea.SuspendLayout();
            this.upInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // upInfo
            // 
            // 
            // upInfo.ClientArea
            // 
            this.upInfo.ClientArea.Controls.Add(this.ulInfoText);
            this.upInfo.ClientArea.Controls.Add(this.ultraPictureBox1);
            resources.ApplyResources(this.upInfo, "upInfo");
            this.upInfo.Name = "upInfo";
            this.upInfo.StyleSetName = "BottomInfo";
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulInfoText.Appearance = appearance1;
            this.ulInfoText.Name = "ulInfoText";
            this.ulInfoText.StyleSetName = "BottomInfo";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.DefaultImage = global::Pridenia.PBS.StartModule.Properties.Resources.Information_PBS_32;
            resources.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            // 
            // BottomInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upInfo);
            this.Name = "BottomInfoView";
            this.upInfo.ClientArea.ResumeLayout(false);
            this.upInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel upInfo;
        private Infragistics.Win.Misc.UltraLabel ulInfoText;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
    }
}
