using System.Windows.Forms;

namespace Pridenia.PBS.StartModule
{
    partial class LoginStatusInformationView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        // ReSharper disable once RedundantNameQualifier
        private Infragistics.Win.Misc.UltraLabel ulServerName;
        private Infragistics.Win.Misc.UltraLabel ulServiceIdValue;
        private Infragistics.Win.Misc.UltraLabel ulServiceIdLabel;
        private Infragistics.Win.Misc.UltraLabel ulCommentValue;
        private Infragistics.Win.Misc.UltraLabel ulCommentLabel;
        private Infragistics.Win.Misc.UltraLabel ulObjectValue;
        private Infragistics.Win.Misc.UltraLabel ulObjectLabel;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareValue;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareLabel;
        private Infragistics.Win.Misc.UltraLabel ulRoleValue;
        private Infragistics.Win.Misc.UltraLabel ulRoleLabel;
        private Infragistics.Win.Misc.UltraLabel ulServerConnectedText;
        private Infragistics.Win.Misc.UltraLabel ulConnectionType;
        private Infragistics.Win.Misc.UltraButton ubDisconnect;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbInformation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ulConnectionTypeText;
        private Infragistics.Win.Misc.UltraLabel ulFileCreationTimeValue;
        private Infragistics.Win.Misc.UltraLabel ulFileCreationTime;
        private Infragistics.Win.Misc.UltraButton ubDisconnectOffline;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginStatusInformationView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            ulServerName = new Infragistics.Win.Misc.UltraLabel();
            ulServiceIdValue = new Infragistics.Win.Misc.UltraLabel();
            ulServiceIdLabel = new Infragistics.Win.Misc.UltraLabel();
            ulCommentValue = new Infragistics.Win.Misc.UltraLabel();
            ulCommentLabel = new Infragistics.Win.Misc.UltraLabel();
            ulObjectValue = new Infragistics.Win.Misc.UltraLabel();
            ulObjectLabel = new Infragistics.Win.Misc.UltraLabel();
            ulFirmwareValue = new Infragistics.Win.Misc.UltraLabel();
            ulFirmwareLabel = new Infragistics.Win.Misc.UltraLabel();
            ulRoleValue = new Infragistics.Win.Misc.UltraLabel();
            ulRoleLabel = new Infragistics.Win.Misc.UltraLabel();
            ulServerConnectedText = new Infragistics.Win.Misc.UltraLabel();
            ulConnectionType = new Infragistics.Win.Misc.UltraLabel();
            ubDisconnect = new Infragistics.Win.Misc.UltraButton();
            upbInformation = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ulConnectionTypeText = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ulFileCreationTimeValue = new Infragistics.Win.Misc.UltraLabel();
            ulFileCreationTime = new Infragistics.Win.Misc.UltraLabel();
            ubDisconnectOffline = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulServerName
            // 
            resources.ApplyResources(this.ulServerName, "ulServerName");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.Word;
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ulServerName.Appearance = appearance1;
            this.ulServerName.Name = "ulServerName";
            this.ulServerName.WrapText = false;
            // 
            // ulServiceIdValue
            // 
            resources.ApplyResources(this.ulServiceIdValue, "ulServiceIdValue");
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ulServiceIdValue.Appearance = appearance15;
            this.ulServiceIdValue.Name = "ulServiceIdValue";
            // 
            // ulServiceIdLabel
            // 
            resources.ApplyResources(this.ulServiceIdLabel, "ulServiceIdLabel");
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.ulServiceIdLabel.Appearance = appearance7;
            this.ulServiceIdLabel.Name = "ulServiceIdLabel";
            // 
            // ulCommentValue
            // 
            resources.ApplyResources(this.ulCommentValue, "ulCommentValue");
            this.ulCommentValue.Name = "ulCommentValue";
            // 
            // ulCommentLabel
            // 
            resources.ApplyResources(this.ulCommentLabel, "ulCommentLabel");
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ulCommentLabel.Appearance = appearance6;
            this.ulCommentLabel.Name = "ulCommentLabel";
            // 
            // ulObjectValue
            // 
            resources.ApplyResources(this.ulObjectValue, "ulObjectValue");
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "FontData|";
            this.ulObjectValue.Appearance = appearance13;
            this.ulObjectValue.Name = "ulObjectValue";
            this.ulObjectValue.WrapText = false;
            // 
            // ulObjectLabel
            // 
            resources.ApplyResources(this.ulObjectLabel, "ulObjectLabel");
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ulObjectLabel.Appearance = appearance5;
            this.ulObjectLabel.Name = "ulObjectLabel";
            // 
            // ulFirmwareValue
            // 
            resources.ApplyResources(this.ulFirmwareValue, "ulFirmwareValue");
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulFirmwareValue.Appearance = appearance12;
            this.ulFirmwareValue.Name = "ulFirmwareValue";
            // 
            // ulFirmwareLabel
            // 
            resources.ApplyResources(this.ulFirmwareLabel, "ulFirmwareLabel");
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulFirmwareLabel.Appearance = appearance4;
            this.ulFirmwareLabel.Name = "ulFirmwareLabel";
            // 
            // ulRoleValue
            // 
            resources.ApplyResources(this.ulRoleValue, "ulRoleValue");
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulRoleValue.Appearance = appearance2;
            this.ulRoleValue.Name = "ulRoleValue";
            // 
            // ulRoleLabel
            // 
            resources.ApplyResources(this.ulRoleLabel, "ulRoleLabel");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulRoleLabel.Appearance = appearance9;
            this.ulRoleLabel.Name = "ulRoleLabel";
            // 
            // ulServerConnectedText
            // 
            resources.ApplyResources(this.ulServerConnectedText, "ulServerConnectedText");
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ulServerConnectedText.Appearance = appearance14;
            this.ulServerConnectedText.Name = "ulServerConnectedText";
            // 
            // ulConnectionType
            // 
            resources.ApplyResources(this.ulConnectionType, "ulConnectionType");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulConnectionType.Appearance = appearance3;
            this.ulConnectionType.Name = "ulConnectionType";
            // 
            // ubDisconnect
            // 
            resources.ApplyResources(this.ubDisconnect, "ubDisconnect");
            this.ubDisconnect.Name = "ubDisconnect";
            this.ubDisconnect.Click += new System.EventHandler(this.ubDisconnect_Click);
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
            this.upbInformation.DefaultImage = global::Pridenia.PBS.StartModule.Properties.Resources._001_pos_Zustand_32px;
            this.upbInformation.Name = "upbInformation";
            this.upbInformation.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.upbInformation.StyleSetName = "FeedbackStyle";
            // 
            // ulConnectionTypeText
            // 
            resources.ApplyResources(this.ulConnectionTypeText, "ulConnectionTypeText");
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "FontData|";
            this.ulConnectionTypeText.Appearance = appearance10;
            this.ulConnectionTypeText.Name = "ulConnectionTypeText";
            this.ulConnectionTypeText.TabStop = true;
            // 
            // ulFileCreationTimeValue
            // 
            resources.ApplyResources(this.ulFileCreationTimeValue, "ulFileCreationTimeValue");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            this.ulFileCreationTimeValue.Appearance = appearance11;
            this.ulFileCreationTimeValue.Name = "ulFileCreationTimeValue";
            // 
            // ulFileCreationTime
            // 
            resources.ApplyResources(this.ulFileCreationTime, "ulFileCreationTime");
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.ulFileCreationTime.Appearance = appearance8;
            this.ulFileCreationTime.Name = "ulFileCreationTime";
            // 
            // ubDisconnectOffline
            // 
            resources.ApplyResources(this.ubDisconnectOffline, "ubDisconnectOffline");
            this.ubDisconnectOffline.Name = "ubDisconnectOffline";
            this.ubDisconnectOffline.Click += new System.EventHandler(this.ubDisconnect_Click);
            // 
            // LoginStatusInformationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upbInformation);
            this.Controls.Add(this.ulFileCreationTimeValue);
            this.Controls.Add(this.ulFileCreationTime);
            this.Controls.Add(this.ulConnectionTypeText);
            this.Controls.Add(this.ubDisconnect);
            this.Controls.Add(this.ulConnectionType);
            this.Controls.Add(this.ulServerName);
            this.Controls.Add(this.ulServiceIdValue);
            this.Controls.Add(this.ulServiceIdLabel);
            this.Controls.Add(this.ulCommentValue);
            this.Controls.Add(this.ulCommentLabel);
            this.Controls.Add(this.ulObjectValue);
            this.Controls.Add(this.ulObjectLabel);
            this.Controls.Add(this.ulFirmwareValue);
            this.Controls.Add(this.ulFirmwareLabel);
            this.Controls.Add(this.ulRoleValue);
            this.Controls.Add(this.ulRoleLabel);
            this.Controls.Add(this.ulServerConnectedText);
            this.Controls.Add(this.ubDisconnectOffline);
            this.Name = "LoginStatusInformationView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
