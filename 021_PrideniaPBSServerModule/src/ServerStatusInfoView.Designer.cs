namespace Pridenia.PBS.ServerModule
{
    partial class ServerStatusInfoView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ulbHardwareSerialNo;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersion;
        private Infragistics.Win.Misc.UltraLabel ulFirmware;
        private Infragistics.Win.Misc.UltraLabel ulbHardwareSerialNoText;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersionText;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareText;
        private System.Windows.Forms.BindingSource bsrcServerState;
        private System.Windows.Forms.BindingSource bscrSystemState;
        private Infragistics.Win.Misc.UltraLabel ulHeaterOn;
        private Infragistics.Win.Misc.UltraLabel ulHeaterOnText;
        private Infragistics.Win.Misc.UltraLabel ulHeaterOff;
        private Infragistics.Win.Misc.UltraLabel ulAnalogOutHeater;
        private Infragistics.Win.Misc.UltraLabel ulAnalogOutHeaterText;
        private Infragistics.Win.Misc.UltraLabel ulAnalogOutMixer1;
        private Infragistics.Win.Misc.UltraLabel ulAnalogOutMixer1Text;
        private Infragistics.Win.Misc.UltraLabel ulAnalogOutMixer2;
        private Infragistics.Win.Misc.UltraLabel ulAnalogOutMixer2Text;
        private Infragistics.Win.Misc.UltraLabel ulbExistingGSD;
        private Infragistics.Win.Misc.UltraLabel ulbMissingGSD;
        private Infragistics.Win.Misc.UltraLabel ulbReadOnlyGSD;
        private Infragistics.Win.Misc.UltraLabel ulGatewayText;
        private Infragistics.Win.Misc.UltraLabel ulGateway;
        private Infragistics.Win.Misc.UltraLabel ulSubnetmaskText;
        private Infragistics.Win.Misc.UltraLabel ulSubnetmask;
        private Infragistics.Win.Misc.UltraLabel ulIPAddressText;
        private Infragistics.Win.Misc.UltraLabel ulIPAddress;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversionText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversion;
        private Infragistics.Win.Misc.UltraLabel ulNotConnectedToGFZ;
        private Infragistics.Win.Misc.UltraLabel ulConnectedToGFZ;
        private Infragistics.Win.Misc.UltraLabel ulAnlagenschemaText;
        private Infragistics.Win.Misc.UltraLabel ulAnlagenschema;

        #region Windows Form Designer generated code


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerStatusInfoView));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ulbHardwareSerialNo = new Infragistics.Win.Misc.UltraLabel();
            this.bsrcServerState = new System.Windows.Forms.BindingSource(this.components);
            this.ulHardwareVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmware = new Infragistics.Win.Misc.UltraLabel();
            this.ulbHardwareSerialNoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulHardwareVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmwareText = new Infragistics.Win.Misc.UltraLabel();
            this.bscrSystemState = new System.Windows.Forms.BindingSource(this.components);
            this.ulHeaterOn = new Infragistics.Win.Misc.UltraLabel();
            this.ulHeaterOnText = new Infragistics.Win.Misc.UltraLabel();
            this.ulHeaterOff = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnalogOutHeater = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnalogOutHeaterText = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnalogOutMixer1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnalogOutMixer1Text = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnalogOutMixer2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnalogOutMixer2Text = new Infragistics.Win.Misc.UltraLabel();
            this.ulbExistingGSD = new Infragistics.Win.Misc.UltraLabel();
            this.ulbMissingGSD = new Infragistics.Win.Misc.UltraLabel();
            this.ulbReadOnlyGSD = new Infragistics.Win.Misc.UltraLabel();
            this.ulGatewayText = new Infragistics.Win.Misc.UltraLabel();
            this.ulGateway = new Infragistics.Win.Misc.UltraLabel();
            this.ulSubnetmaskText = new Infragistics.Win.Misc.UltraLabel();
            this.ulSubnetmask = new Infragistics.Win.Misc.UltraLabel();
            this.ulIPAddressText = new Infragistics.Win.Misc.UltraLabel();
            this.ulIPAddress = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversion = new Infragistics.Win.Misc.UltraLabel();
            this.ulNotConnectedToGFZ = new Infragistics.Win.Misc.UltraLabel();
            this.ulConnectedToGFZ = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnlagenschemaText = new Infragistics.Win.Misc.UltraLabel();
            this.ulAnlagenschema = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcServerState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrSystemState)).BeginInit();
            this.SuspendLayout();
            // 
            // ulbHardwareSerialNo
            // 
            resources.ApplyResources(this.ulbHardwareSerialNo, "ulbHardwareSerialNo");
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "FontData|";
            this.ulbHardwareSerialNo.Appearance = appearance11;
            this.ulbHardwareSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "HardwareSerialNumberHex", true));
            this.ulbHardwareSerialNo.Name = "ulbHardwareSerialNo";
            // 
            // bsrcServerState
            // 
            this.bsrcServerState.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ServerState);
            // 
            // ulHardwareVersion
            // 
            resources.ApplyResources(this.ulHardwareVersion, "ulHardwareVersion");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulHardwareVersion.Appearance = appearance3;
            this.ulHardwareVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "HardwareVersionFormatted", true));
            this.ulHardwareVersion.Name = "ulHardwareVersion";
            // 
            // ulFirmware
            // 
            resources.ApplyResources(this.ulFirmware, "ulFirmware");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulFirmware.Appearance = appearance9;
            this.ulFirmware.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "FirmwareVersionFormatted", true));
            this.ulFirmware.Name = "ulFirmware";
            // 
            // ulbHardwareSerialNoText
            // 
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulbHardwareSerialNoText.Appearance = appearance12;
            resources.ApplyResources(this.ulbHardwareSerialNoText, "ulbHardwareSerialNoText");
            this.ulbHardwareSerialNoText.Name = "ulbHardwareSerialNoText";
            // 
            // ulHardwareVersionText
            // 
            resources.ApplyResources(appearance19, "appearance19");
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            appearance19.ForceApplyResources = "FontData|";
            this.ulHardwareVersionText.Appearance = appearance19;
            resources.ApplyResources(this.ulHardwareVersionText, "ulHardwareVersionText");
            this.ulHardwareVersionText.Name = "ulHardwareVersionText";
            // 
            // ulFirmwareText
            // 
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = "FontData|";
            this.ulFirmwareText.Appearance = appearance22;
            resources.ApplyResources(this.ulFirmwareText, "ulFirmwareText");
            this.ulFirmwareText.Name = "ulFirmwareText";
            // 
            // bscrSystemState
            // 
            this.bscrSystemState.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.SystemState);
            // 
            // ulHeaterOn
            // 
            resources.ApplyResources(this.ulHeaterOn, "ulHeaterOn");
            resources.ApplyResources(appearance23, "appearance23");
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            appearance23.ForceApplyResources = "FontData|";
            this.ulHeaterOn.Appearance = appearance23;
            this.ulHeaterOn.Name = "ulHeaterOn";
            // 
            // ulHeaterOnText
            // 
            resources.ApplyResources(appearance24, "appearance24");
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            appearance24.ForceApplyResources = "FontData|";
            this.ulHeaterOnText.Appearance = appearance24;
            resources.ApplyResources(this.ulHeaterOnText, "ulHeaterOnText");
            this.ulHeaterOnText.Name = "ulHeaterOnText";
            // 
            // ulHeaterOff
            // 
            resources.ApplyResources(this.ulHeaterOff, "ulHeaterOff");
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulHeaterOff.Appearance = appearance4;
            this.ulHeaterOff.Name = "ulHeaterOff";
            // 
            // ulAnalogOutHeater
            // 
            resources.ApplyResources(this.ulAnalogOutHeater, "ulAnalogOutHeater");
            resources.ApplyResources(appearance25, "appearance25");
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            appearance25.ForceApplyResources = "FontData|";
            this.ulAnalogOutHeater.Appearance = appearance25;
            this.ulAnalogOutHeater.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrSystemState, "AnalogOutHeater", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 V"));
            this.ulAnalogOutHeater.Name = "ulAnalogOutHeater";
            // 
            // ulAnalogOutHeaterText
            // 
            resources.ApplyResources(appearance26, "appearance26");
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            appearance26.ForceApplyResources = "FontData|";
            this.ulAnalogOutHeaterText.Appearance = appearance26;
            resources.ApplyResources(this.ulAnalogOutHeaterText, "ulAnalogOutHeaterText");
            this.ulAnalogOutHeaterText.Name = "ulAnalogOutHeaterText";
            // 
            // ulAnalogOutMixer1
            // 
            resources.ApplyResources(this.ulAnalogOutMixer1, "ulAnalogOutMixer1");
            resources.ApplyResources(appearance29, "appearance29");
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            appearance29.ForceApplyResources = "FontData|";
            this.ulAnalogOutMixer1.Appearance = appearance29;
            this.ulAnalogOutMixer1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrSystemState, "AnalogOutMixer1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 V"));
            this.ulAnalogOutMixer1.Name = "ulAnalogOutMixer1";
            // 
            // ulAnalogOutMixer1Text
            // 
            resources.ApplyResources(appearance30, "appearance30");
            resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
            appearance30.ForceApplyResources = "FontData|";
            this.ulAnalogOutMixer1Text.Appearance = appearance30;
            resources.ApplyResources(this.ulAnalogOutMixer1Text, "ulAnalogOutMixer1Text");
            this.ulAnalogOutMixer1Text.Name = "ulAnalogOutMixer1Text";
            // 
            // ulAnalogOutMixer2
            // 
            resources.ApplyResources(this.ulAnalogOutMixer2, "ulAnalogOutMixer2");
            resources.ApplyResources(appearance27, "appearance27");
            resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
            appearance27.ForceApplyResources = "FontData|";
            this.ulAnalogOutMixer2.Appearance = appearance27;
            this.ulAnalogOutMixer2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrSystemState, "AnalogOutMixer2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 V"));
            this.ulAnalogOutMixer2.Name = "ulAnalogOutMixer2";
            // 
            // ulAnalogOutMixer2Text
            // 
            resources.ApplyResources(appearance20, "appearance20");
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            appearance20.ForceApplyResources = "FontData|";
            this.ulAnalogOutMixer2Text.Appearance = appearance20;
            resources.ApplyResources(this.ulAnalogOutMixer2Text, "ulAnalogOutMixer2Text");
            this.ulAnalogOutMixer2Text.Name = "ulAnalogOutMixer2Text";
            // 
            // ulbExistingGSD
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.ulbExistingGSD.Appearance = appearance7;
            resources.ApplyResources(this.ulbExistingGSD, "ulbExistingGSD");
            this.ulbExistingGSD.Name = "ulbExistingGSD";
            // 
            // ulbMissingGSD
            // 
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ulbMissingGSD.Appearance = appearance6;
            resources.ApplyResources(this.ulbMissingGSD, "ulbMissingGSD");
            this.ulbMissingGSD.Name = "ulbMissingGSD";
            // 
            // ulbReadOnlyGSD
            // 
            resources.ApplyResources(appearance28, "appearance28");
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            appearance28.ForceApplyResources = "FontData|";
            this.ulbReadOnlyGSD.Appearance = appearance28;
            resources.ApplyResources(this.ulbReadOnlyGSD, "ulbReadOnlyGSD");
            this.ulbReadOnlyGSD.Name = "ulbReadOnlyGSD";
            // 
            // ulGatewayText
            // 
            resources.ApplyResources(this.ulGatewayText, "ulGatewayText");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulGatewayText.Appearance = appearance1;
            this.ulGatewayText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "CurrentGateway", true));
            this.ulGatewayText.Name = "ulGatewayText";
            // 
            // ulGateway
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ulGateway.Appearance = appearance5;
            resources.ApplyResources(this.ulGateway, "ulGateway");
            this.ulGateway.Name = "ulGateway";
            // 
            // ulSubnetmaskText
            // 
            resources.ApplyResources(this.ulSubnetmaskText, "ulSubnetmaskText");
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "FontData|";
            this.ulSubnetmaskText.Appearance = appearance10;
            this.ulSubnetmaskText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "CurrentSubnetmask", true));
            this.ulSubnetmaskText.Name = "ulSubnetmaskText";
            // 
            // ulSubnetmask
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.ulSubnetmask.Appearance = appearance8;
            resources.ApplyResources(this.ulSubnetmask, "ulSubnetmask");
            this.ulSubnetmask.Name = "ulSubnetmask";
            // 
            // ulIPAddressText
            // 
            resources.ApplyResources(this.ulIPAddressText, "ulIPAddressText");
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ulIPAddressText.Appearance = appearance15;
            this.ulIPAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "CurrentIPAddress", true));
            this.ulIPAddressText.Name = "ulIPAddressText";
            // 
            // ulIPAddress
            // 
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "FontData|";
            this.ulIPAddress.Appearance = appearance18;
            resources.ApplyResources(this.ulIPAddress, "ulIPAddress");
            this.ulIPAddress.Name = "ulIPAddress";
            // 
            // ulBootloaderversionText
            // 
            resources.ApplyResources(this.ulBootloaderversionText, "ulBootloaderversionText");
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "FontData|";
            this.ulBootloaderversionText.Appearance = appearance13;
            this.ulBootloaderversionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcServerState, "BootloaderVersionFormatted", true));
            this.ulBootloaderversionText.Name = "ulBootloaderversionText";
            // 
            // ulBootloaderversion
            // 
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ulBootloaderversion.Appearance = appearance14;
            resources.ApplyResources(this.ulBootloaderversion, "ulBootloaderversion");
            this.ulBootloaderversion.Name = "ulBootloaderversion";
            // 
            // ulNotConnectedToGFZ
            // 
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "FontData|";
            this.ulNotConnectedToGFZ.Appearance = appearance16;
            resources.ApplyResources(this.ulNotConnectedToGFZ, "ulNotConnectedToGFZ");
            this.ulNotConnectedToGFZ.Name = "ulNotConnectedToGFZ";
            // 
            // ulConnectedToGFZ
            // 
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "FontData|";
            this.ulConnectedToGFZ.Appearance = appearance17;
            resources.ApplyResources(this.ulConnectedToGFZ, "ulConnectedToGFZ");
            this.ulConnectedToGFZ.Name = "ulConnectedToGFZ";
            // 
            // ulAnlagenschema
            // 
            resources.ApplyResources(this.ulAnlagenschema, "ulAnlagenschema");
            resources.ApplyResources(appearance27, "appearance27");
            resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
            appearance27.ForceApplyResources = "FontData|";
            this.ulAnlagenschema.Appearance = appearance27;
            this.ulAnlagenschema.Name = "ulAnlagenschema";
            // 
            // ulAnlagenschemaText
            // 
            resources.ApplyResources(appearance20, "appearance20");
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            appearance20.ForceApplyResources = "FontData|";
            this.ulAnlagenschemaText.Appearance = appearance20;
            resources.ApplyResources(this.ulAnlagenschemaText, "ulAnlagenschemaText");
            this.ulAnlagenschemaText.Name = "ulAnlagenschemaText";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulNotConnectedToGFZ);
            this.Controls.Add(this.ulConnectedToGFZ);
            this.Controls.Add(this.ulGatewayText);
            this.Controls.Add(this.ulGateway);
            this.Controls.Add(this.ulSubnetmaskText);
            this.Controls.Add(this.ulSubnetmask);
            this.Controls.Add(this.ulIPAddressText);
            this.Controls.Add(this.ulIPAddress);
            this.Controls.Add(this.ulBootloaderversionText);
            this.Controls.Add(this.ulBootloaderversion);
            this.Controls.Add(this.ulbExistingGSD);
            this.Controls.Add(this.ulbMissingGSD);
            this.Controls.Add(this.ulbReadOnlyGSD);
            this.Controls.Add(this.ulAnalogOutMixer2);
            this.Controls.Add(this.ulAnalogOutMixer2Text);
            this.Controls.Add(this.ulAnalogOutMixer1);
            this.Controls.Add(this.ulAnalogOutMixer1Text);
            this.Controls.Add(this.ulAnalogOutHeater);
            this.Controls.Add(this.ulAnalogOutHeaterText);
            this.Controls.Add(this.ulHeaterOff);
            this.Controls.Add(this.ulHeaterOn);
            this.Controls.Add(this.ulHeaterOnText);
            this.Controls.Add(this.ulbHardwareSerialNo);
            this.Controls.Add(this.ulHardwareVersion);
            this.Controls.Add(this.ulFirmware);
            this.Controls.Add(this.ulbHardwareSerialNoText);
            this.Controls.Add(this.ulHardwareVersionText);
            this.Controls.Add(this.ulFirmwareText);
            this.Controls.Add(this.ulAnlagenschemaText);
            this.Controls.Add(this.ulAnlagenschema);
            this.Name = "ServerStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcServerState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrSystemState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
