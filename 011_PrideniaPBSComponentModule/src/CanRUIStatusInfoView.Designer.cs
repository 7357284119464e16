namespace Pridenia.PBS.ComponentModule
{
    partial class CanRUIStatusInfoView
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanRUIStatusInfoView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ulHardwareVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.bscrCanRui = new System.Windows.Forms.BindingSource(this.components);
            this.ulHardwareVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ulSoftwareversion = new Infragistics.Win.Misc.UltraLabel();
            this.ulSerialNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulSoftwareversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulSerialNoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemperatur = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemperaturText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversion = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrCanRui)).BeginInit();
            this.SuspendLayout();
            // 
            // ulHardwareVersionText
            // 
            resources.ApplyResources(this.ulHardwareVersionText, "ulHardwareVersionText");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulHardwareVersionText.Appearance = appearance3;
            this.ulHardwareVersionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanRui, "HardwareVersionNumberFormatted", true));
            this.ulHardwareVersionText.Name = "ulHardwareVersionText";
            // 
            // bscrCanRui
            // 
            this.bscrCanRui.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.CanRUI);
            // 
            // ulHardwareVersion
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulHardwareVersion.Appearance = appearance4;
            resources.ApplyResources(this.ulHardwareVersion, "ulHardwareVersion");
            this.ulHardwareVersion.Name = "ulHardwareVersion";
            // 
            // ulSoftwareversion
            // 
            resources.ApplyResources(this.ulSoftwareversion, "ulSoftwareversion");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulSoftwareversion.Appearance = appearance1;
            this.ulSoftwareversion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanRui, "SoftwareVersionFormatted", true));
            this.ulSoftwareversion.Name = "ulSoftwareversion";
            // 
            // ulSerialNo
            // 
            resources.ApplyResources(this.ulSerialNo, "ulSerialNo");
            resources.ApplyResources(appearance33, "appearance33");
            resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
            appearance33.ForceApplyResources = "FontData|";
            this.ulSerialNo.Appearance = appearance33;
            this.ulSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanRui, "SerialNumberHex", true));
            this.ulSerialNo.Name = "ulSerialNo";
            // 
            // ulSoftwareversionText
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulSoftwareversionText.Appearance = appearance2;
            resources.ApplyResources(this.ulSoftwareversionText, "ulSoftwareversionText");
            this.ulSoftwareversionText.Name = "ulSoftwareversionText";
            // 
            // ulSerialNoText
            // 
            resources.ApplyResources(appearance36, "appearance36");
            resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
            appearance36.ForceApplyResources = "FontData|";
            this.ulSerialNoText.Appearance = appearance36;
            resources.ApplyResources(this.ulSerialNoText, "ulSerialNoText");
            this.ulSerialNoText.Name = "ulSerialNoText";
            // 
            // ulTemperatur
            // 
            resources.ApplyResources(this.ulTemperatur, "ulTemperatur");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulTemperatur.Appearance = appearance9;
            this.ulTemperatur.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanRui, "CurrentTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 °C"));
            this.ulTemperatur.Name = "ulTemperatur";
            // 
            // ulTemperaturText
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.ulTemperaturText.Appearance = appearance8;
            resources.ApplyResources(this.ulTemperaturText, "ulTemperaturText");
            this.ulTemperaturText.Name = "ulTemperaturText";
            // 
            // ulBootloaderversionText
            // 
            resources.ApplyResources(this.ulBootloaderversionText, "ulBootloaderversionText");
            resources.ApplyResources(appearance32, "appearance32");
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            appearance32.ForceApplyResources = "FontData|";
            this.ulBootloaderversionText.Appearance = appearance32;
            this.ulBootloaderversionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanRui, "BootloaderVersionFormatted", true));
            this.ulBootloaderversionText.Name = "ulBootloaderversionText";
            // 
            // ulBootloaderversion
            // 
            resources.ApplyResources(appearance35, "appearance35");
            resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
            appearance35.ForceApplyResources = "FontData|";
            this.ulBootloaderversion.Appearance = appearance35;
            resources.ApplyResources(this.ulBootloaderversion, "ulBootloaderversion");
            this.ulBootloaderversion.Name = "ulBootloaderversion";
            // 
            // CanRUIStatusInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulBootloaderversionText);
            this.Controls.Add(this.ulBootloaderversion);
            this.Controls.Add(this.ulTemperatur);
            this.Controls.Add(this.ulTemperaturText);
            this.Controls.Add(this.ulHardwareVersionText);
            this.Controls.Add(this.ulHardwareVersion);
            this.Controls.Add(this.ulSoftwareversion);
            this.Controls.Add(this.ulSerialNo);
            this.Controls.Add(this.ulSoftwareversionText);
            this.Controls.Add(this.ulSerialNoText);
            this.MinimumSize = new System.Drawing.Size(0, 115);
            this.Name = "CanRUIStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrCanRui)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulHardwareVersionText;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersion;
        private Infragistics.Win.Misc.UltraLabel ulSoftwareversion;
        private Infragistics.Win.Misc.UltraLabel ulSerialNo;
        private Infragistics.Win.Misc.UltraLabel ulSoftwareversionText;
        private Infragistics.Win.Misc.UltraLabel ulSerialNoText;
        private System.Windows.Forms.BindingSource bscrCanRui;
        private Infragistics.Win.Misc.UltraLabel ulTemperatur;
        private Infragistics.Win.Misc.UltraLabel ulTemperaturText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversionText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversion;
    }
}
