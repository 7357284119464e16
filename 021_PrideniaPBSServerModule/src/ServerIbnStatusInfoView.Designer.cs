namespace Pridenia.PBS.ServerModule
{
    partial class ServerIbnStatusInfoView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerIbnStatusInfoView));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.serverStateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ulbHardwareSerialNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulHardwareVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmware = new Infragistics.Win.Misc.UltraLabel();
            this.ulbHardwareSerialNoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulHardwareVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmwareText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversion = new Infragistics.Win.Misc.UltraLabel();
            this.ulIPAddressText = new Infragistics.Win.Misc.UltraLabel();
            this.ulIPAddress = new Infragistics.Win.Misc.UltraLabel();
            this.ulSubnetmaskText = new Infragistics.Win.Misc.UltraLabel();
            this.ulSubnetmask = new Infragistics.Win.Misc.UltraLabel();
            this.ulGatewayText = new Infragistics.Win.Misc.UltraLabel();
            this.ulGateway = new Infragistics.Win.Misc.UltraLabel();
            this.ulConnectedToGFZ = new Infragistics.Win.Misc.UltraLabel();
            this.ulNotConnectedToGFZ = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverStateBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // serverStateBindingSource
            // 
            this.serverStateBindingSource.DataSource = typeof(Core.BusinessObjects.ServerState);
            // 
            // ulbHardwareSerialNo
            // 
            resources.ApplyResources(this.ulbHardwareSerialNo, "ulbHardwareSerialNo");
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "FontData|";
            this.ulbHardwareSerialNo.Appearance = appearance11;
            this.ulbHardwareSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "HardwareSerialNumberHex", true));
            this.ulbHardwareSerialNo.Name = "ulbHardwareSerialNo";
            // 
            // ulHardwareVersion
            // 
            resources.ApplyResources(this.ulHardwareVersion, "ulHardwareVersion");
            resources.ApplyResources(appearance2, "appearance3");
            resources.ApplyResources(appearance2.FontData, "appearance3.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulHardwareVersion.Appearance = appearance2;
            this.ulHardwareVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "HardwareVersionFormatted", true));
            this.ulHardwareVersion.Name = "ulHardwareVersion";
            // 
            // ulFirmware
            // 
            resources.ApplyResources(this.ulFirmware, "ulFirmware");
            resources.ApplyResources(appearance3, "appearance4");
            resources.ApplyResources(appearance3.FontData, "appearance4.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulFirmware.Appearance = appearance3;
            this.ulFirmware.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "FirmwareVersionFormatted", true));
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
            resources.ApplyResources(appearance6, "appearance7");
            resources.ApplyResources(appearance6.FontData, "appearance7.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ulHardwareVersionText.Appearance = appearance6;
            resources.ApplyResources(this.ulHardwareVersionText, "ulHardwareVersionText");
            this.ulHardwareVersionText.Name = "ulHardwareVersionText";
            // 
            // ulFirmwareText
            // 
            resources.ApplyResources(appearance7, "appearance9");
            resources.ApplyResources(appearance7.FontData, "appearance9.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.ulFirmwareText.Appearance = appearance7;
            resources.ApplyResources(this.ulFirmwareText, "ulFirmwareText");
            this.ulFirmwareText.Name = "ulFirmwareText";
            // 
            // ulBootloaderversionText
            // 
            resources.ApplyResources(this.ulBootloaderversionText, "ulBootloaderversionText");
            resources.ApplyResources(appearance9, "appearance13");
            resources.ApplyResources(appearance9.FontData, "appearance13.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulBootloaderversionText.Appearance = appearance9;
            this.ulBootloaderversionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "BootloaderVersionFormatted", true));
            this.ulBootloaderversionText.Name = "ulBootloaderversionText";
            // 
            // ulBootloaderversion
            // 
            resources.ApplyResources(appearance13, "appearance14");
            resources.ApplyResources(appearance13.FontData, "appearance14.FontData");
            appearance13.ForceApplyResources = "FontData|";
            this.ulBootloaderversion.Appearance = appearance13;
            resources.ApplyResources(this.ulBootloaderversion, "ulBootloaderversion");
            this.ulBootloaderversion.Name = "ulBootloaderversion";
            // 
            // ulIPAddressText
            // 
            resources.ApplyResources(this.ulIPAddressText, "ulIPAddressText");
            resources.ApplyResources(appearance14, "appearance15");
            resources.ApplyResources(appearance14.FontData, "appearance15.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ulIPAddressText.Appearance = appearance14;
            this.ulIPAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "CurrentIPAddress", true));
            this.ulIPAddressText.Name = "ulIPAddressText";
            // 
            // ulIPAddress
            // 
            resources.ApplyResources(appearance15, "appearance18");
            resources.ApplyResources(appearance15.FontData, "appearance18.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ulIPAddress.Appearance = appearance15;
            resources.ApplyResources(this.ulIPAddress, "ulIPAddress");
            this.ulIPAddress.Name = "ulIPAddress";
            // 
            // ulSubnetmaskText
            // 
            resources.ApplyResources(this.ulSubnetmaskText, "ulSubnetmaskText");
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "FontData|";
            this.ulSubnetmaskText.Appearance = appearance10;
            this.ulSubnetmaskText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "CurrentSubnetmask", true));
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
            // ulGatewayText
            // 
            resources.ApplyResources(this.ulGatewayText, "ulGatewayText");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulGatewayText.Appearance = appearance1;
            this.ulGatewayText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverStateBindingSource, "CurrentGateway", true));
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
            // ulConnectedToGFZ
            // 
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "FontData|";
            this.ulConnectedToGFZ.Appearance = appearance17;
            resources.ApplyResources(this.ulConnectedToGFZ, "ulConnectedToGFZ");
            this.ulConnectedToGFZ.Name = "ulConnectedToGFZ";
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
            // ServerIbnStatusInfoView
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
            this.Controls.Add(this.ulbHardwareSerialNo);
            this.Controls.Add(this.ulHardwareVersion);
            this.Controls.Add(this.ulFirmware);
            this.Controls.Add(this.ulbHardwareSerialNoText);
            this.Controls.Add(this.ulHardwareVersionText);
            this.Controls.Add(this.ulFirmwareText);
            this.Name = "ServerIbnStatusInfoView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverStateBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.BindingSource serverStateBindingSource;
        private Infragistics.Win.Misc.UltraLabel ulbHardwareSerialNo;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersion;
        private Infragistics.Win.Misc.UltraLabel ulFirmware;
        private Infragistics.Win.Misc.UltraLabel ulbHardwareSerialNoText;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersionText;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversionText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversion;
        private Infragistics.Win.Misc.UltraLabel ulIPAddressText;
        private Infragistics.Win.Misc.UltraLabel ulIPAddress;
        private Infragistics.Win.Misc.UltraLabel ulSubnetmaskText;
        private Infragistics.Win.Misc.UltraLabel ulSubnetmask;
        private Infragistics.Win.Misc.UltraLabel ulGatewayText;
        private Infragistics.Win.Misc.UltraLabel ulGateway;
        private Infragistics.Win.Misc.UltraLabel ulConnectedToGFZ;
        private Infragistics.Win.Misc.UltraLabel ulNotConnectedToGFZ;
    }
}
