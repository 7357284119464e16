namespace Pridenia.PBS.ComponentModule
{
    partial class RUIIbnStatusInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RUIIbnStatusInfoView));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.rUIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ulWindowContact = new Infragistics.Win.Misc.UltraLabel();
            this.ulWindowContactText = new Infragistics.Win.Misc.UltraLabel();
            this.ulErrorState = new Infragistics.Win.Misc.UltraLabel();
            this.ulErrorStateText = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmware = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmwareVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemperatur = new Infragistics.Win.Misc.UltraLabel();
            this.ulbHwVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemperaturText = new Infragistics.Win.Misc.UltraLabel();
            this.ulbHwVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulSerialNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulSerialNoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversion = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rUIBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rUIBindingSource
            // 
            this.rUIBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.RUI);
            // 
            // ulWindowContact
            // 
            resources.ApplyResources(this.ulWindowContact, "ulWindowContact");
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulWindowContact.Appearance = appearance12;
            this.ulWindowContact.Name = "ulWindowContact";
            // 
            // ulWindowContactText
            // 
            resources.ApplyResources(this.ulWindowContactText, "ulWindowContactText");
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "FontData|";
            this.ulWindowContactText.Appearance = appearance13;
            this.ulWindowContactText.Name = "ulWindowContactText";
            // 
            // ulErrorState
            // 
            resources.ApplyResources(this.ulErrorState, "ulErrorState");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulErrorState.Appearance = appearance9;
            this.ulErrorState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rUIBindingSource, "ErrorState", true));
            this.ulErrorState.Name = "ulErrorState";
            // 
            // ulErrorStateText
            // 
            resources.ApplyResources(this.ulErrorStateText, "ulErrorStateText");
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.ulErrorStateText.Appearance = appearance8;
            this.ulErrorStateText.Name = "ulErrorStateText";
            // 
            // ulFirmware
            // 
            resources.ApplyResources(this.ulFirmware, "ulFirmware");
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ulFirmware.Appearance = appearance6;
            this.ulFirmware.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rUIBindingSource, "FirmwareVersionFormatted", true));
            this.ulFirmware.Name = "ulFirmware";
            // 
            // ulFirmwareVersionText
            // 
            resources.ApplyResources(this.ulFirmwareVersionText, "ulFirmwareVersionText");
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "FontData|";
            this.ulFirmwareVersionText.Appearance = appearance16;
            this.ulFirmwareVersionText.Name = "ulFirmwareVersionText";
            // 
            // ulTemperatur
            // 
            resources.ApplyResources(this.ulTemperatur, "ulTemperatur");
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ulTemperatur.Appearance = appearance14;
            this.ulTemperatur.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rUIBindingSource, "CurrentTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 °C"));
            this.ulTemperatur.Name = "ulTemperatur";
            // 
            // ulbHwVersion
            // 
            resources.ApplyResources(this.ulbHwVersion, "ulbHwVersion");
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "FontData|";
            this.ulbHwVersion.Appearance = appearance17;
            this.ulbHwVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rUIBindingSource, "HardwareVersionNumberFormatted", true));
            this.ulbHwVersion.Name = "ulbHwVersion";
            // 
            // ulTemperaturText
            // 
            resources.ApplyResources(this.ulTemperaturText, "ulTemperaturText");
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ulTemperaturText.Appearance = appearance15;
            this.ulTemperaturText.Name = "ulTemperaturText";
            // 
            // ulbHwVersionText
            // 
            resources.ApplyResources(this.ulbHwVersionText, "ulbHwVersionText");
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "FontData|";
            this.ulbHwVersionText.Appearance = appearance18;
            this.ulbHwVersionText.Name = "ulbHwVersionText";
            // 
            // ulSerialNo
            // 
            resources.ApplyResources(this.ulSerialNo, "ulSerialNo");
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ulSerialNo.Appearance = appearance5;
            this.ulSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rUIBindingSource, "SerialNumberHex", true));
            this.ulSerialNo.Name = "ulSerialNo";
            // 
            // ulSerialNoText
            // 
            resources.ApplyResources(this.ulSerialNoText, "ulSerialNoText");
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulSerialNoText.Appearance = appearance4;
            this.ulSerialNoText.Name = "ulSerialNoText";
            // 
            // ulBootloaderversionText
            // 
            resources.ApplyResources(this.ulBootloaderversionText, "ulBootloaderversionText");
            resources.ApplyResources(appearance32, "appearance32");
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            appearance32.ForceApplyResources = "FontData|";
            this.ulBootloaderversionText.Appearance = appearance32;
            this.ulBootloaderversionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rUIBindingSource, "BootloaderVersionFormatted", true));
            this.ulBootloaderversionText.Name = "ulBootloaderversionText";
            // 
            // ulBootloaderversion
            // 
            resources.ApplyResources(this.ulBootloaderversion, "ulBootloaderversion");
            resources.ApplyResources(appearance35, "appearance35");
            resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
            appearance35.ForceApplyResources = "FontData|";
            this.ulBootloaderversion.Appearance = appearance35;
            this.ulBootloaderversion.Name = "ulBootloaderversion";
            // 
            // RUIIbnStatusInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulBootloaderversionText);
            this.Controls.Add(this.ulBootloaderversion);
            this.Controls.Add(this.ulWindowContact);
            this.Controls.Add(this.ulWindowContactText);
            this.Controls.Add(this.ulErrorState);
            this.Controls.Add(this.ulErrorStateText);
            this.Controls.Add(this.ulFirmware);
            this.Controls.Add(this.ulFirmwareVersionText);
            this.Controls.Add(this.ulTemperatur);
            this.Controls.Add(this.ulbHwVersion);
            this.Controls.Add(this.ulTemperaturText);
            this.Controls.Add(this.ulbHwVersionText);
            this.Controls.Add(this.ulSerialNo);
            this.Controls.Add(this.ulSerialNoText);
            this.Name = "RUIIbnStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rUIBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource rUIBindingSource;
        private Infragistics.Win.Misc.UltraLabel ulWindowContact;
        private Infragistics.Win.Misc.UltraLabel ulWindowContactText;
        private Infragistics.Win.Misc.UltraLabel ulErrorState;
        private Infragistics.Win.Misc.UltraLabel ulErrorStateText;
        private Infragistics.Win.Misc.UltraLabel ulFirmware;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareVersionText;
        private Infragistics.Win.Misc.UltraLabel ulTemperatur;
        private Infragistics.Win.Misc.UltraLabel ulbHwVersion;
        private Infragistics.Win.Misc.UltraLabel ulTemperaturText;
        private Infragistics.Win.Misc.UltraLabel ulbHwVersionText;
        private Infragistics.Win.Misc.UltraLabel ulSerialNo;
        private Infragistics.Win.Misc.UltraLabel ulSerialNoText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversionText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversion;
    }
}
