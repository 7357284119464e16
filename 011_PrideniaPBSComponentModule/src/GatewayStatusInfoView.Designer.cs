using System;

namespace Pridenia.PBS.ComponentModule
{
    [global::Microsoft.Practices.CompositeUI.SmartParts.SmartPartAttribute()]
    public class GatewayStatusInfoView : Pridenia.PBS.Infrastructure.Interface.BaseView, IGatewayStatusInfoView
    {
        private GatewayStatusInfoViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersionText;
        private Infragistics.Win.Misc.UltraLabel ulHardwareVersion;
        private Infragistics.Win.Misc.UltraLabel ulSoftwareversion;
        private Infragistics.Win.Misc.UltraLabel ulSerialNo;
        private Infragistics.Win.Misc.UltraLabel ulSoftwareversionText;
        private Infragistics.Win.Misc.UltraLabel ulSerialNoText;
        private System.Windows.Forms.BindingSource bscrGateway;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversionText;
        private Infragistics.Win.Misc.UltraLabel ulBootloaderversion;
        private Infragistics.Win.Misc.UltraLabel ulPhysicalAddressText;
        private Infragistics.Win.Misc.UltraLabel ulPhysicalAddress;
        private Infragistics.Win.Misc.UltraLabel ulTypeText;
        private Infragistics.Win.Misc.UltraLabel ulType;
        private Infragistics.Win.Misc.UltraLabel ulMessageCounterText;
        private Infragistics.Win.Misc.UltraLabel ulMessageCounter;
        private Infragistics.Win.Misc.UltraLabel ulOutdoorTemperatureGroupaddressText;
        private Infragistics.Win.Misc.UltraLabel ulOutdoorTemperatureGroupaddress;
        private Infragistics.Win.Misc.UltraLabel ulOutdoorTemperatureValueText;
        private Infragistics.Win.Misc.UltraLabel ulOutdoorTemperatureValue;
        private Infragistics.Win.Misc.UltraLabel ulErrorSignalGroupaddressText;
        private Infragistics.Win.Misc.UltraLabel ulErrorSignalGroupaddress;
        private Infragistics.Win.Misc.UltraLabel ulErrorSignalValueText;
        private Infragistics.Win.Misc.UltraLabel ulErrorSignalValue;
        private Infragistics.Win.Misc.UltraLabel ulBusConnectedValue;
        private PBS.CommonModule.SwitchLabel slBusConnectedValue;

        public GatewayStatusInfoView()
        {
            InitializeComponent();
        }

        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <param name="gatewayItem"></param>
        public void Bind(Core.BusinessObjects.Gateway gatewayItem)
        {
            bscrGateway.DataSource = gatewayItem;
            ulBusConnectedValue.Text = string.Format(ComponentModule.Properties.Resources.GatewayBusConnected, gatewayItem.BusName);

            slBusConnectedValue.UseAppStyling = false;
            if (gatewayItem.ConnectedWhenTeached != null && !(bool)gatewayItem.ConnectedWhenTeached)
            {
                slBusConnectedValue.Appearance.ForeColor = Infrastructure.Interface.AppUtils.Colors.LorrobexRed();
            }
            else
            {
                slBusConnectedValue.Appearance.ForeColor = Infrastructure.Interface.AppUtils.Colors.LorrobexGreen();
            }

            ulErrorSignalValueText.UseAppStyling = false;
            if (gatewayItem.IsTeachedIn && gatewayItem.ErrorSignalValue)
            {
                ulErrorSignalValueText.Appearance.ForeColor = Infrastructure.Interface.AppUtils.Colors.LorrobexRed();
            }
            else
            {
                ulErrorSignalValueText.Appearance.ForeColor = Infrastructure.Interface.AppUtils.Colors.LorrobexGreen();
            }
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GatewayStatusInfoView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ulHardwareVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.bscrGateway = new System.Windows.Forms.BindingSource(this.components);
            this.ulHardwareVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ulSoftwareversion = new Infragistics.Win.Misc.UltraLabel();
            this.ulSerialNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulSoftwareversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulSerialNoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversionText = new Infragistics.Win.Misc.UltraLabel();
            this.ulBootloaderversion = new Infragistics.Win.Misc.UltraLabel();
            this.ulPhysicalAddressText = new Infragistics.Win.Misc.UltraLabel();
            this.ulPhysicalAddress = new Infragistics.Win.Misc.UltraLabel();
            this.ulTypeText = new Infragistics.Win.Misc.UltraLabel();
            this.ulType = new Infragistics.Win.Misc.UltraLabel();
            this.ulMessageCounterText = new Infragistics.Win.Misc.UltraLabel();
            this.ulMessageCounter = new Infragistics.Win.Misc.UltraLabel();
            this.ulOutdoorTemperatureGroupaddressText = new Infragistics.Win.Misc.UltraLabel();
            this.ulOutdoorTemperatureGroupaddress = new Infragistics.Win.Misc.UltraLabel();
            this.ulOutdoorTemperatureValueText = new Infragistics.Win.Misc.UltraLabel();
            this.ulOutdoorTemperatureValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulErrorSignalGroupaddressText = new Infragistics.Win.Misc.UltraLabel();
            this.ulErrorSignalGroupaddress = new Infragistics.Win.Misc.UltraLabel();
            this.ulErrorSignalValueText = new Infragistics.Win.Misc.UltraLabel();
            this.ulErrorSignalValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulBusConnectedValue = new Infragistics.Win.Misc.UltraLabel();
            this.slBusConnectedValue = new PBS.CommonModule.SwitchLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrGateway)).BeginInit();
            this.SuspendLayout();
            // 
            // ulHardwareVersionText
            // 
            resources.ApplyResources(this.ulHardwareVersionText, "ulHardwareVersionText");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulHardwareVersionText.Appearance = appearance3;
            this.ulHardwareVersionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "HardwareVersionNumberFormatted", true));
            this.ulHardwareVersionText.Name = "ulHardwareVersionText";
            // 
            // bscrGateway
            // 
            this.bscrGateway.DataSource = typeof(Core.BusinessObjects.CanGateway);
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
            this.ulSoftwareversion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "SoftwareVersionFormatted", true));
            this.ulSoftwareversion.Name = "ulSoftwareversion";
            // 
            // ulSerialNo
            // 
            resources.ApplyResources(this.ulSerialNo, "ulSerialNo");
            resources.ApplyResources(appearance33, "appearance33");
            resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
            appearance33.ForceApplyResources = "FontData|";
            this.ulSerialNo.Appearance = appearance33;
            this.ulSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "SerialNumberHex", true));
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
            // ulBootloaderversionText
            // 
            resources.ApplyResources(this.ulBootloaderversionText, "ulBootloaderversionText");
            resources.ApplyResources(appearance32, "appearance32");
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            appearance32.ForceApplyResources = "FontData|";
            this.ulBootloaderversionText.Appearance = appearance32;
            this.ulBootloaderversionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "BootloaderVersionFormatted", true));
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
            // ulPhysicalAddressText
            // 
            resources.ApplyResources(this.ulPhysicalAddressText, "ulPhysicalAddressText");
            // 
            // ulPhysicalAddress
            // 
            resources.ApplyResources(this.ulPhysicalAddress, "ulPhysicalAddress");
            // 
            // ulTypeText
            // 
            resources.ApplyResources(this.ulTypeText, "ulTypeText");
            // 
            // ulType
            // 
            resources.ApplyResources(this.ulType, "ulType");
            // 
            // ulMessageCounterText
            // 
            resources.ApplyResources(this.ulMessageCounterText, "ulMessageCounterText");
            // 
            // ulMessageCounter
            // 
            resources.ApplyResources(this.ulMessageCounter, "ulMessageCounter");
            // 
            // ulOutdoorTemperatureGroupaddressText
            // 
            resources.ApplyResources(this.ulOutdoorTemperatureGroupaddressText, "ulOutdoorTemperatureGroupaddressText");
            // 
            // ulOutdoorTemperatureGroupaddress
            // 
            resources.ApplyResources(this.ulOutdoorTemperatureGroupaddress, "ulOutdoorTemperatureGroupaddress");
            // 
            // ulOutdoorTemperatureValueText
            // 
            resources.ApplyResources(this.ulOutdoorTemperatureValueText, "ulOutdoorTemperatureValueText");
            // 
            // ulOutdoorTemperatureValue
            // 
            resources.ApplyResources(this.ulOutdoorTemperatureValue, "ulOutdoorTemperatureValue");
            // 
            // ulErrorSignalGroupaddressText
            // 
            resources.ApplyResources(this.ulErrorSignalGroupaddressText, "ulErrorSignalGroupaddressText");
            // 
            // ulErrorSignalGroupaddress
            // 
            resources.ApplyResources(this.ulErrorSignalGroupaddress, "ulErrorSignalGroupaddress");
            // 
            // ulErrorSignalValueText
            // 
            resources.ApplyResources(this.ulErrorSignalValueText, "ulErrorSignalValueText");
            // 
            // ulErrorSignalValue
            // 
            resources.ApplyResources(this.ulErrorSignalValue, "ulErrorSignalValue");
            // 
            // ulBusConnectedValue
            // 
            resources.ApplyResources(this.ulBusConnectedValue, "ulBusConnectedValue");
            // 
            // slBusConnectedValue
            // 
            resources.ApplyResources(this.slBusConnectedValue, "slBusConnectedValue");

            // 
            // PhysicalAddress atributes
            // 
            this.ulPhysicalAddressText.Appearance = appearance36;
            this.ulPhysicalAddress.Appearance = appearance36;

            //
            //Gateway Type atributes
            //
            this.ulTypeText.Appearance = appearance36;
            this.ulType.Appearance = appearance36;

            //
            //Message Counter atributes
            //
            this.ulMessageCounterText.Appearance = appearance36;
            this.ulMessageCounter.Appearance = appearance36;

            //
            //Outdoortemparatuigroup address atributes
            //
            this.ulOutdoorTemperatureGroupaddressText.Appearance = appearance36;
            this.ulOutdoorTemperatureGroupaddress.Appearance = appearance36;

            //
            //Outdoor TemperatureValue 
            //
            this.ulOutdoorTemperatureValueText.Appearance = appearance36;
            this.ulOutdoorTemperatureValue.Appearance = appearance36;

            //
            //Error signal group address 
            //
            this.ulErrorSignalGroupaddressText.Appearance = appearance36;
            this.ulErrorSignalGroupaddress.Appearance = appearance36;


            //
            //Error signal value
            //
            this.ulErrorSignalValueText.Appearance = (Infragistics.Win.Appearance)appearance36.Clone();
            this.ulErrorSignalValue.Appearance = appearance36;

            
            //
            //BusConnectedvalue
            //
            this.ulBusConnectedValue.Appearance = appearance36;
            this.slBusConnectedValue.Appearance = (Infragistics.Win.Appearance)appearance36.Clone();

            //
            // PhysicalAddressText
            //
            this.ulPhysicalAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "PhysicalAddressFormatted", true));

            //
            // Type
            //
            this.ulTypeText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "TypeFormatted", true));

            //
            // MessageCounttext
            //
            this.ulMessageCounterText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "MessageCounterFormatted", true));

            //
            // outdoortemp group address
            //
            this.ulOutdoorTemperatureGroupaddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "OutdoorTemperatureGroupAddressFormatted", true));

            //
            // OutdoorTempvalue
            //
            this.ulOutdoorTemperatureValueText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "OutdoorTemperatureValueFormatted", true));


            //
            // Errorsignalgroup 
            //
            this.ulErrorSignalGroupaddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "ErrorSignalGroupAddressFormatted", true));


            //
            // Error signal
            //
            this.ulErrorSignalValueText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGateway, "ErrorSignalValueFormatted", true));

            //
            // BusconnectedVale
            //
            this.slBusConnectedValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrGateway, "ConnectedWhenTeached", true));


            
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulBootloaderversionText);
            this.Controls.Add(this.ulBootloaderversion);
            this.Controls.Add(this.ulHardwareVersionText);
            this.Controls.Add(this.ulHardwareVersion);
            this.Controls.Add(this.ulSoftwareversion);
            this.Controls.Add(this.ulSerialNo);
            this.Controls.Add(this.ulSoftwareversionText);
            this.Controls.Add(this.ulSerialNoText);
            this.Controls.Add(this.ulPhysicalAddressText);
            this.Controls.Add(this.ulPhysicalAddress);
            this.Controls.Add(this.ulTypeText);
            this.Controls.Add(this.ulType);
            this.Controls.Add(this.ulMessageCounterText);
            this.Controls.Add(this.ulMessageCounter);
            this.Controls.Add(this.ulOutdoorTemperatureGroupaddressText);
            this.Controls.Add(this.ulOutdoorTemperatureGroupaddress);
            this.Controls.Add(this.ulOutdoorTemperatureValueText);
            this.Controls.Add(this.ulOutdoorTemperatureValue);
            this.Controls.Add(this.ulErrorSignalGroupaddressText);
            this.Controls.Add(this.ulErrorSignalGroupaddress);
            this.Controls.Add(this.ulErrorSignalValueText);
            this.Controls.Add(this.ulErrorSignalValue);
            this.Controls.Add(this.ulBusConnectedValue);
            this.Controls.Add(this.slBusConnectedValue);
            this.MinimumSize = new System.Drawing.Size(0, 115);
            this.Name = "CanGatewayStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new global::Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(global::Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrGateway)).EndInit();
            this.ResumeLayout(false);
        }

        [global::Microsoft.Practices.ObjectBuilder.CreateNew()]
        public GatewayStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
