namespace Pridenia.PBS.StartModule
{
  partial class DongleStatusInfoView
  {
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DongleStatusInfoView));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      this.ulNoDongleFound = new Infragistics.Win.Misc.UltraLabel();
      this.ulPleaseConnectADongle = new Infragistics.Win.Misc.UltraLabel();
      this.ulDongleVerified = new Infragistics.Win.Misc.UltraLabel();
      this.ulRoleFromDongle = new Infragistics.Win.Misc.UltraLabel();
      this.ulRoleFromDongleText = new Infragistics.Win.Misc.UltraLabel();
      this.ulTooManyDongleFound = new Infragistics.Win.Misc.UltraLabel();
      this.ulConnectOnlyOneDongle = new Infragistics.Win.Misc.UltraLabel();
      this.upbInformation = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      this.SuspendLayout();
      // 
      // ulNoDongleFound
      // 
      resources.ApplyResources(this.ulNoDongleFound, "ulNoDongleFound");
      resources.ApplyResources(appearance2, "appearance2");
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      appearance2.ForceApplyResources = "FontData|";
      this.ulNoDongleFound.Appearance = appearance2;
      this.ulNoDongleFound.Name = "ulNoDongleFound";
      // 
      // ulPleaseConnectADongle
      // 
      resources.ApplyResources(this.ulPleaseConnectADongle, "ulPleaseConnectADongle");
      resources.ApplyResources(appearance5, "appearance5");
      resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
      appearance5.ForceApplyResources = "FontData|";
      this.ulPleaseConnectADongle.Appearance = appearance5;
      this.ulPleaseConnectADongle.Name = "ulPleaseConnectADongle";
      // 
      // ulDongleVerified
      // 
      resources.ApplyResources(this.ulDongleVerified, "ulDongleVerified");
      resources.ApplyResources(appearance6, "appearance6");
      resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
      appearance6.ForceApplyResources = "FontData|";
      this.ulDongleVerified.Appearance = appearance6;
      this.ulDongleVerified.Name = "ulDongleVerified";
      // 
      // ulRoleFromDongle
      // 
      resources.ApplyResources(this.ulRoleFromDongle, "ulRoleFromDongle");
      resources.ApplyResources(appearance4, "appearance4");
      resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
      appearance4.ForceApplyResources = "FontData|";
      this.ulRoleFromDongle.Appearance = appearance4;
      this.ulRoleFromDongle.Name = "ulRoleFromDongle";
      // 
      // ulRoleFromDongleText
      // 
      resources.ApplyResources(this.ulRoleFromDongleText, "ulRoleFromDongleText");
      resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
      resources.ApplyResources(appearance8, "appearance8");
      appearance8.ForceApplyResources = "FontData|";
      this.ulRoleFromDongleText.Appearance = appearance8;
      this.ulRoleFromDongleText.Name = "ulRoleFromDongleText";
      // 
      // ulTooManyDongleFound
      // 
      resources.ApplyResources(this.ulTooManyDongleFound, "ulTooManyDongleFound");
      resources.ApplyResources(appearance1, "appearance1");
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      appearance1.ForceApplyResources = "FontData|";
      this.ulTooManyDongleFound.Appearance = appearance1;
      this.ulTooManyDongleFound.Name = "ulTooManyDongleFound";
      // 
      // ulConnectOnlyOneDongle
      // 
      resources.ApplyResources(this.ulConnectOnlyOneDongle, "ulConnectOnlyOneDongle");
      resources.ApplyResources(appearance3, "appearance3");
      resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
      appearance3.ForceApplyResources = "FontData|";
      this.ulConnectOnlyOneDongle.Appearance = appearance3;
      this.ulConnectOnlyOneDongle.Name = "ulConnectOnlyOneDongle";
      // 
      // upbInformation
      // 
      resources.ApplyResources(this.upbInformation, "upbInformation");
      appearance18.BorderAlpha = Infragistics.Win.Alpha.Opaque;
      resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
      resources.ApplyResources(appearance18, "appearance18");
      appearance18.ForceApplyResources = "FontData|";
      this.upbInformation.Appearance = appearance18;
      this.upbInformation.BorderShadowColor = System.Drawing.Color.Empty;
      this.upbInformation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.upbInformation.DefaultImage = global::Pridenia.PBS.StartModule.Properties.Resources._002_neg_Zustand_32px;
      this.upbInformation.Name = "upbInformation";
      this.upbInformation.ScaleImage = Infragistics.Win.ScaleImage.Never;
      this.upbInformation.StyleSetName = "FeedbackStyle";
      // 
      // DongleStatusInfoView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.upbInformation);
      this.Controls.Add(this.ulRoleFromDongleText);
      this.Controls.Add(this.ulRoleFromDongle);
      this.Controls.Add(this.ulConnectOnlyOneDongle);
      this.Controls.Add(this.ulPleaseConnectADongle);
      this.Controls.Add(this.ulTooManyDongleFound);
      this.Controls.Add(this.ulDongleVerified);
      this.Controls.Add(this.ulNoDongleFound);
      this.Name = "DongleStatusInfoView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      this.ResumeLayout(false);

    }

    private Infragistics.Win.Misc.UltraLabel ulNoDongleFound;
        private Infragistics.Win.Misc.UltraLabel ulPleaseConnectADongle;
        private Infragistics.Win.Misc.UltraLabel ulDongleVerified;
        private Infragistics.Win.Misc.UltraLabel ulRoleFromDongle;
        private Infragistics.Win.Misc.UltraLabel ulRoleFromDongleText;
        private Infragistics.Win.Misc.UltraLabel ulTooManyDongleFound;
        private Infragistics.Win.Misc.UltraLabel ulConnectOnlyOneDongle;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbInformation;
    #endregion
  }
}
