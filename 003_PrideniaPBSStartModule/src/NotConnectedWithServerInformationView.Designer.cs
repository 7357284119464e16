namespace Pridenia.PBS.StartModule
{
    partial class NotConnectedWithServerInformationView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        // ReSharper disable once RedundantNameQualifier
        private Infragistics.Win.Misc.UltraLabel ulWithNoServerConnectedText;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbInformation;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotConnectedWithServerInformationView));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ulWithNoServerConnectedText = new Infragistics.Win.Misc.UltraLabel();
            this.upbInformation = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // inboxControlStyler1
            // 
            this.inboxControlStyler1.DefaultStyleSetName = " ";
            // 
            // ulWithNoServerConnectedText
            // 
            resources.ApplyResources(this.ulWithNoServerConnectedText, "ulWithNoServerConnectedText");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ulWithNoServerConnectedText.Appearance = appearance8;
            this.ulWithNoServerConnectedText.Name = "ulWithNoServerConnectedText";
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
            // NotConnectedWithServerInformationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upbInformation);
            this.Controls.Add(this.ulWithNoServerConnectedText);
            this.MinimumSize = new System.Drawing.Size(0, 43);
            this.Name = "NotConnectedWithServerInformationView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(" ", Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
