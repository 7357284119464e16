/*
 * Shows one pump's status in a Windows Forms smart part. Pump values reach most labels through a
 * BindingSource, while Bind works out extra display state the bindings can't express: motor speed
 * colour, LED images and texts, window contact text and operation mode text. On load the view
 * first collapses the service-only rows, then executes the "ShowInfoForService" action through the
 * action catalog, whose handler here expands them again if the catalog runs it, and only then
 * tells the presenter the view is ready. The injected presenter is disposed together with the
 * view.
 */
namespace Pridenia.PBS.ComponentModule {
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Infragistics.Win.Misc;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [SmartPart]
    public class PumpIbnStatusInfoView : BaseView, IPumpIbnStatusInfoView, IBaseView {
        private PumpIbnStatusInfoViewPresenter _presenter;
        private IContainer components;
        /// <summary>
        /// Typed as Pump at design time so the bindings can resolve property names; Bind swaps in
        /// the real instance that every bound label then reads.
        /// </summary>
        private BindingSource pumpBindingSource;
        private UltraPanel pScroll;
        private UltraLabel ulCommand;
        private UltraLabel ulCommandText;
        private UltraLabel ulElectricity;
        private UltraLabel ulElectricityText;
        private UltraLabel ulPower;
        private UltraLabel ulPowerText;
        private UltraLabel ulPostFluid;
        private UltraLabel ulPostFluidText;
        private UltraLabel ulPreFluidTemp;
        private UltraLabel ulPreFluidTempText;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbGreenLed;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbRedLed;
        private UltraLabel ulLedStatus;
        private UltraLabel ulVoltage;
        private UltraLabel ulFluidTemp;
        private UltraLabel ulMotorSpeed;
        private UltraLabel ulMotorRefSpeed;
        private UltraLabel ulVoltageText;
        private UltraLabel ulFluidTempText;
        private UltraLabel ulMotorSpeedText;
        private UltraLabel ulMotorRefSpeedText;
        private UltraLabel ulOperatingHour;
        private UltraLabel ulSoftwareversion;
        private UltraLabel ulSerialNo;
        private UltraLabel ulOperatingHourText;
        private UltraLabel ulSoftwareversionText;
        private UltraLabel ulSerialNoText;
        private UltraLabel ulWindowContact;
        private UltraLabel ulWindowContactText;
        private UltraLabel ulTowelWarmerText;
        private UltraLabel ulbHWVersion;
        private UltraLabel ulbHWVersionText;
        private UltraLabel ulbCanId;
        private UltraLabel ulbCanIdText;
        private UltraLabel ulGreenLedStateText;
        private UltraLabel ulRedLedStateText;
        private UltraLabel ulHeaterCircuit;
        private UltraLabel ulHeaterCircuitText;

        public PumpIbnStatusInfoView() {
            this.InitializeComponent();
        }

        /// <summary>
        /// ObjectBuilder supplies a new presenter here, and the setter hands it a back-reference to
        /// this view.
        /// </summary>
        [CreateNew]
        public PumpIbnStatusInfoViewPresenter Presenter {
            set {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// The rows are hidden before the action runs so that its handler, when executed, has the
        /// last word on their visibility and the height.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            this.ShowLorrobexServiceInfo(false);
            base.ActionCatalogService.Execute("Action://ShowInfoForService", this._presenter.WorkItem, this, null);
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// The data source is replaced first so bound labels refresh before the derived colours and
        /// texts are set; any operation mode other than Automatic or Manual shows the Off text.
        /// </summary>
        public void Bind(Pump pumpItem) {
            this.pumpBindingSource.DataSource = pumpItem;
            this.SetMotorSpeedBackColor(pumpItem);
            this.SetLedStatus(pumpItem);
            this.SetWindowContact(pumpItem);
            if (pumpItem.OperationMode == PumpOperationMode.Automatic) {
                ((Control)this.ulCommand).Text = Properties.Resources.PumpModulePumpIbnStatusInfoViewPumpOperationModeAutomatic;
            }
            else if (pumpItem.OperationMode == PumpOperationMode.Manual) {
                ((Control)this.ulCommand).Text = Properties.Resources.PumpModulePumpIbnStatusInfoViewPumpOperationModeManual;
            }
            else {
                ((Control)this.ulCommand).Text = Properties.Resources.PumpModulePumpIbnStatusInfoViewPumpOperationModeOff;
            }
        }

        /// <summary>
        /// Toggles five label pairs (pre and post fluid temperature, power, electricity, CAN id),
        /// then locks the height by making minimum, current and maximum equal. The height is 27
        /// plus the Y of the lowest visible row label: e.g. with ulCommandText at Y 200, hidden
        /// rows give a height of 227.
        /// </summary>
        private void ShowLorrobexServiceInfo(bool show) {
            ((Control)this.ulPreFluidTempText).Visible = show;
            ((Control)this.ulPreFluidTemp).Visible = show;
            ((Control)this.ulPostFluidText).Visible = show;
            ((Control)this.ulPostFluid).Visible = show;
            ((Control)this.ulPowerText).Visible = show;
            ((Control)this.ulPower).Visible = show;
            ((Control)this.ulElectricityText).Visible = show;
            ((Control)this.ulElectricity).Visible = show;
            ((Control)this.ulbCanId).Visible = show;
            ((Control)this.ulbCanIdText).Visible = show;
            int num = 27;
            if (show) {
                num = num + ((Control)this.ulbCanIdText).Location.Y;
            }
            else {
                num = num + ((Control)this.ulCommandText).Location.Y;
            }
            base.MinimumSize = new System.Drawing.Size(base.Width, num);
            base.Height = num;
            base.MaximumSize = new System.Drawing.Size(base.Width, num);
        }

        /// <summary>
        /// Colours the actual speed against the reference. A zero difference or a null visible
        /// speed gives the OK colour; otherwise the difference is taken as a percentage of the
        /// reference, with a reference of zero or less treated as 1. Example: reference 1000,
        /// actual 1050 gives 5 percent and stays OK, while 1060 gives 6 percent and shows the error
        /// colour; reference 0 with actual 3 gives 300 percent.
        /// </summary>
        private void SetMotorSpeedBackColor(Pump pumpItem) {
            decimal num = Math.Abs((decimal)(pumpItem.MotorActualSpeed - pumpItem.MotorReferenceSpeed));
            if ((num == decimal.Zero) || !pumpItem.MotorActualSpeedVisible.HasValue) {
                this.ulMotorSpeed.Appearance.ForeColor = Infrastructure.Interface.AppUtils.Colors.RotationOkColor();
            }
            else {
                decimal num2 = (num / ((decimal)((pumpItem.MotorReferenceSpeed <= 0) ? 1 : pumpItem.MotorReferenceSpeed))) * 100M;
                this.ulMotorSpeed.Appearance.ForeColor = (num2 > 5) ? Infrastructure.Interface.AppUtils.Colors.RotationErrorBackColor() : Infrastructure.Interface.AppUtils.Colors.RotationOkColor();
            }
        }

        /// <summary>
        /// Mode 1 means lit and 2 means blinking; any other value or null shows the off image and
        /// text, for both LEDs.
        /// </summary>
        private void SetLedStatus(Pump item) {
            ushort? redLedMode = item.RedLedMode;
            if (redLedMode.HasValue) {
                switch (redLedMode.GetValueOrDefault()) {
                    case 1:
                        this.upbRedLed.Image = Properties.Resources._091005_LED_leuchtet_rot_16t;
                        ((Control)this.ulRedLedStateText).Text = Properties.Resources.PumpLedOnStateText;
                        break;

                    case 2:
                        this.upbRedLed.Image = Properties.Resources._091005_LED_blinkt_rot_16t;
                        ((Control)this.ulRedLedStateText).Text = Properties.Resources.PumpLedBlinksStateText;
                        break;

                    default:
                        this.upbRedLed.Image = Properties.Resources._091005_LED_aus_16t;
                        ((Control)this.ulRedLedStateText).Text = Properties.Resources.PumpLedOffStateText;
                        break;
                }
            }
            else {
                this.upbRedLed.Image = Properties.Resources._091005_LED_aus_16t;
                ((Control)this.ulRedLedStateText).Text = Properties.Resources.PumpLedOffStateText;
            }
            // The same variable is reused for the green LED; cases 1 and 2 return, so every other
            // value and null falls through to the off state below.
            redLedMode = item.GreenLedMode;
            if (redLedMode.HasValue) {
                switch (redLedMode.GetValueOrDefault()) {
                    case 1:
                        this.upbGreenLed.Image = Properties.Resources._091005_LED_leuchtet_gruen_16t;
                        ((Control)this.ulGreenLedStateText).Text = Properties.Resources.PumpLedOnStateText;
                        return;

                    case 2:
                        this.upbGreenLed.Image = Properties.Resources._091005_LED_blinkt_gruen_16t;
                        ((Control)this.ulGreenLedStateText).Text = Properties.Resources.PumpLedBlinksStateText;
                        return;
                }
            }
            this.upbGreenLed.Image = Properties.Resources._091005_LED_aus_16t;
            ((Control)this.ulGreenLedStateText).Text = Properties.Resources.PumpLedOffStateText;
        }

        /// <summary>
        /// Asks the server for its datapoint list on every call and returns true at the first
        /// datapoint with the vent detector name; an empty list or no match gives false.
        /// </summary>
        private bool testVentDetectorAvailable() {
            bool flag = false;
            var datapointList = ServerInterface.Instance.GetDatapointList();
            for (int i = 0; i < datapointList.Count; i++) {
                flag = flag || (datapointList[i].DatapointName == "Pump_VentDetector_Active");
                if (flag) {
                    return flag;
                }
            }
            return flag;
        }

        /// <summary>
        /// App styling is switched back on at each call and turned off only in the deactivated
        /// branch, where the label is coloured red.
        /// </summary>
        private void SetWindowContact(Pump item) {
            this.ulWindowContact.UseAppStyling = true;
            // No window state at all shows the not-exists text; a vent detector datapoint that is
            // present but inactive takes priority over the open or closed state.
            if (item.IsWindowOpen.HasValue) {
                if (this.testVentDetectorAvailable() && !item.VentDetectorActive) {
                    this.ulWindowContact.UseAppStyling = false;
                    this.ulWindowContact.Appearance.ForeColor = System.Drawing.Color.Red;
                    ((Control)this.ulWindowContact).Text = Properties.Resources.StatusInfoViewWindowContactDeactivated;
                }
                else if (item.WindowOpen) {
                    ((Control)this.ulWindowContact).Text = Properties.Resources.IbnStatusInfoViewWindowContactOpen;
                }
                else {
                    ((Control)this.ulWindowContact).Text = Properties.Resources.IbnStatusInfoViewWindowContactClosed;
                }
            }
            else {
                ((Control)this.ulWindowContact).Text = Properties.Resources.StatusInfoViewWindowContactNotExists;
            }
        }

        /// <summary>
        /// Acts on the sender rather than on this instance; OnLoad passes the view itself as
        /// sender, and any other sender type makes the cast throw.
        /// </summary>
        [Action("Action://ShowInfoForService")]
        public void OnShowInfoForService(object sender, object target) {
            ((PumpIbnStatusInfoView)sender).ShowLorrobexServiceInfo(true);
        }

        /// <summary>
        /// Presenter and designer components are released only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this._presenter != null) {
                    this._presenter.Dispose();
                }
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places every label in the scroll panel's client area and takes positions, texts and
        /// fonts from the resources. Bindings map label text to Pump properties, some with format
        /// strings such as "0.00 V" and a "-" shown for null temperatures and motor speed. The
        /// towel warmer label's visibility is bound to IsTowelWarmer, and appearance29 is shared by
        /// two labels.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PumpIbnStatusInfoView));
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.pScroll = new UltraPanel();
            this.ulGreenLedStateText = new UltraLabel();
            this.ulRedLedStateText = new UltraLabel();
            this.ulbCanId = new UltraLabel();
            this.pumpBindingSource = new BindingSource(this.components);
            this.ulbCanIdText = new UltraLabel();
            this.ulbHWVersion = new UltraLabel();
            this.ulbHWVersionText = new UltraLabel();
            this.ulWindowContact = new UltraLabel();
            this.ulWindowContactText = new UltraLabel();
            this.ulTowelWarmerText = new UltraLabel();
            this.ulCommand = new UltraLabel();
            this.ulCommandText = new UltraLabel();
            this.ulElectricity = new UltraLabel();
            this.ulElectricityText = new UltraLabel();
            this.ulPower = new UltraLabel();
            this.ulPowerText = new UltraLabel();
            this.ulPostFluid = new UltraLabel();
            this.ulPostFluidText = new UltraLabel();
            this.ulPreFluidTemp = new UltraLabel();
            this.ulPreFluidTempText = new UltraLabel();
            this.upbGreenLed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upbRedLed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ulLedStatus = new UltraLabel();
            this.ulVoltage = new UltraLabel();
            this.ulFluidTemp = new UltraLabel();
            this.ulMotorSpeed = new UltraLabel();
            this.ulMotorRefSpeed = new UltraLabel();
            this.ulVoltageText = new UltraLabel();
            this.ulFluidTempText = new UltraLabel();
            this.ulMotorSpeedText = new UltraLabel();
            this.ulMotorRefSpeedText = new UltraLabel();
            this.ulOperatingHour = new UltraLabel();
            this.ulSoftwareversion = new UltraLabel();
            this.ulSerialNo = new UltraLabel();
            this.ulOperatingHourText = new UltraLabel();
            this.ulSoftwareversionText = new UltraLabel();
            this.ulSerialNoText = new UltraLabel();
            this.ulHeaterCircuit = new UltraLabel();
            this.ulHeaterCircuitText = new UltraLabel();
            ((ISupportInitialize)this.inboxControlStyler1).BeginInit();
            ((Control)this.pScroll.ClientArea).SuspendLayout();
            this.pScroll.SuspendLayout();
            ((ISupportInitialize)this.pumpBindingSource).BeginInit();
            base.SuspendLayout();
            this.pScroll.AutoScroll = true;
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulHeaterCircuit);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulHeaterCircuitText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulGreenLedStateText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulRedLedStateText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulbCanId);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulbCanIdText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulbHWVersion);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulbHWVersionText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulWindowContact);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulWindowContactText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulTowelWarmerText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulCommand);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulCommandText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulElectricity);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulElectricityText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulPower);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulPowerText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulPostFluid);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulPostFluidText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulPreFluidTemp);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulPreFluidTempText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.upbGreenLed);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.upbRedLed);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulLedStatus);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulVoltage);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulFluidTemp);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulMotorSpeed);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulMotorRefSpeed);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulVoltageText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulFluidTempText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulMotorSpeedText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulMotorRefSpeedText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulOperatingHour);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulSoftwareversion);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulSerialNo);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulOperatingHourText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulSoftwareversionText);
            ((Control)this.pScroll.ClientArea).Controls.Add(this.ulSerialNoText);
            resources.ApplyResources(this.pScroll, "pScroll");
            ((Control)this.pScroll).Name = "pScroll";
            resources.ApplyResources(this.ulGreenLedStateText, "ulGreenLedStateText");
            ((Control)this.ulGreenLedStateText).Name = "ulGreenLedStateText";
            resources.ApplyResources(this.ulRedLedStateText, "ulRedLedStateText");
            ((Control)this.ulRedLedStateText).Name = "ulRedLedStateText";
            resources.ApplyResources(this.ulbCanId, "ulbCanId");
            resources.ApplyResources(appearance36, "appearance36");
            resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
            appearance36.ForceApplyResources = "FontData|";
            this.ulbCanId.Appearance = appearance36;
            this.ulbCanId.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "CanId", true));
            ((Control)this.ulbCanId).Name = "ulbCanId";
            this.pumpBindingSource.DataSource = typeof(Pump);
            resources.ApplyResources(appearance35, "appearance35");
            resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
            appearance35.ForceApplyResources = "FontData|";
            this.ulbCanIdText.Appearance = appearance35;
            resources.ApplyResources(this.ulbCanIdText, "ulbCanIdText");
            ((Control)this.ulbCanIdText).Name = "ulbCanIdText";
            resources.ApplyResources(this.ulbHWVersion, "ulbHWVersion");
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ulbHWVersion.Appearance = appearance6;
            this.ulbHWVersion.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "HardwareVersionNumberFormatted", true));
            ((Control)this.ulbHWVersion).Name = "ulbHWVersion";
            resources.ApplyResources(appearance37, "appearance37");
            resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
            appearance37.ForceApplyResources = "FontData|";
            this.ulbHWVersionText.Appearance = appearance37;
            resources.ApplyResources(this.ulbHWVersionText, "ulbHWVersionText");
            ((Control)this.ulbHWVersionText).Name = "ulbHWVersionText";
            resources.ApplyResources(this.ulWindowContact, "ulWindowContact");
            resources.ApplyResources(appearance30, "appearance30");
            resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
            appearance30.ForceApplyResources = "FontData|";
            this.ulWindowContact.Appearance = appearance30;
            ((Control)this.ulWindowContact).Name = "ulWindowContact";
            resources.ApplyResources(appearance29, "appearance29");
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            appearance29.ForceApplyResources = "FontData|";
            this.ulWindowContactText.Appearance = appearance29;
            resources.ApplyResources(this.ulWindowContactText, "ulWindowContactText");
            ((Control)this.ulWindowContactText).Name = "ulWindowContactText";
            resources.ApplyResources(appearance29, "appearance29");
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            appearance29.ForceApplyResources = "FontData|";
            this.ulTowelWarmerText.Appearance = appearance29;
            resources.ApplyResources(this.ulTowelWarmerText, "ulTowelWarmerText");
            ((Control)this.ulTowelWarmerText).Name = "ulTowelWarmerText";
            this.ulTowelWarmerText.DataBindings.Add(new Binding("Visible", this.pumpBindingSource, "IsTowelWarmer", true));
            resources.ApplyResources(this.ulCommand, "ulCommand");
            resources.ApplyResources(appearance, "appearance1");
            resources.ApplyResources(appearance.FontData, "appearance1.FontData");
            appearance.ForceApplyResources = "FontData|";
            this.ulCommand.Appearance = appearance;
            ((Control)this.ulCommand).Name = "ulCommand";
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulCommandText.Appearance = appearance2;
            resources.ApplyResources(this.ulCommandText, "ulCommandText");
            ((Control)this.ulCommandText).Name = "ulCommandText";
            resources.ApplyResources(this.ulElectricity, "ulElectricity");
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulElectricity.Appearance = appearance12;
            this.ulElectricity.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "CurrentDC", true, DataSourceUpdateMode.OnValidation, null, "0.00 A"));
            ((Control)this.ulElectricity).Name = "ulElectricity";
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "FontData|";
            this.ulElectricityText.Appearance = appearance13;
            resources.ApplyResources(this.ulElectricityText, "ulElectricityText");
            ((Control)this.ulElectricityText).Name = "ulElectricityText";
            resources.ApplyResources(this.ulPower, "ulPower");
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ulPower.Appearance = appearance14;
            this.ulPower.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "PowerDC", true, DataSourceUpdateMode.OnValidation, null, "0.00 W"));
            ((Control)this.ulPower).Name = "ulPower";
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ulPowerText.Appearance = appearance15;
            resources.ApplyResources(this.ulPowerText, "ulPowerText");
            ((Control)this.ulPowerText).Name = "ulPowerText";
            resources.ApplyResources(this.ulPostFluid, "ulPostFluid");
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "FontData|";
            this.ulPostFluid.Appearance = appearance16;
            this.ulPostFluid.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "TempFluidRPExt", true, DataSourceUpdateMode.OnValidation, "-", "0.0 °C"));
            ((Control)this.ulPostFluid).Name = "ulPostFluid";
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "FontData|";
            this.ulPostFluidText.Appearance = appearance17;
            resources.ApplyResources(this.ulPostFluidText, "ulPostFluidText");
            ((Control)this.ulPostFluidText).Name = "ulPostFluidText";
            resources.ApplyResources(this.ulPreFluidTemp, "ulPreFluidTemp");
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "FontData|";
            this.ulPreFluidTemp.Appearance = appearance18;
            this.ulPreFluidTemp.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "TempFluidFPExt", true, DataSourceUpdateMode.OnValidation, "-", "0.0 °C"));
            ((Control)this.ulPreFluidTemp).Name = "ulPreFluidTemp";
            resources.ApplyResources(appearance19, "appearance19");
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            appearance19.ForceApplyResources = "FontData|";
            this.ulPreFluidTempText.Appearance = appearance19;
            resources.ApplyResources(this.ulPreFluidTempText, "ulPreFluidTempText");
            ((Control)this.ulPreFluidTempText).Name = "ulPreFluidTempText";
            this.upbGreenLed.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbGreenLed.DefaultImage = Properties.Resources._091005_LED_aus_16t;
            resources.ApplyResources(this.upbGreenLed, "upbGreenLed");
            ((Control)this.upbGreenLed).Name = "upbGreenLed";
            this.upbRedLed.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbRedLed.DefaultImage = Properties.Resources._091005_LED_aus_16t;
            resources.ApplyResources(this.upbRedLed, "upbRedLed");
            ((Control)this.upbRedLed).Name = "upbRedLed";
            resources.ApplyResources(appearance20, "appearance20");
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            appearance20.ForceApplyResources = "FontData|";
            this.ulLedStatus.Appearance = appearance20;
            resources.ApplyResources(this.ulLedStatus, "ulLedStatus");
            ((Control)this.ulLedStatus).Name = "ulLedStatus";
            resources.ApplyResources(this.ulVoltage, "ulVoltage");
            resources.ApplyResources(appearance21, "appearance21");
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            appearance21.ForceApplyResources = "FontData|";
            this.ulVoltage.Appearance = appearance21;
            this.ulVoltage.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "VoltageDC", true, DataSourceUpdateMode.OnValidation, null, "0.00 V"));
            ((Control)this.ulVoltage).Name = "ulVoltage";
            resources.ApplyResources(this.ulFluidTemp, "ulFluidTemp");
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = "FontData|";
            this.ulFluidTemp.Appearance = appearance22;
            this.ulFluidTemp.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "TempFluidMot", true, DataSourceUpdateMode.OnValidation, "-", "0.0 °C"));
            ((Control)this.ulFluidTemp).Name = "ulFluidTemp";
            resources.ApplyResources(this.ulMotorSpeed, "ulMotorSpeed");
            resources.ApplyResources(appearance23, "appearance23");
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            appearance23.ForceApplyResources = "FontData|";
            this.ulMotorSpeed.Appearance = appearance23;
            this.ulMotorSpeed.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "MotorActualSpeedVisible", true, DataSourceUpdateMode.OnValidation, "-", "0 U/min"));
            ((Control)this.ulMotorSpeed).Name = "ulMotorSpeed";
            this.ulMotorSpeed.UseAppStyling = false;
            resources.ApplyResources(this.ulMotorRefSpeed, "ulMotorRefSpeed");
            resources.ApplyResources(appearance24, "appearance24");
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            appearance24.ForceApplyResources = "FontData|";
            this.ulMotorRefSpeed.Appearance = appearance24;
            this.ulMotorRefSpeed.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "MotorReferenceSpeed", true, DataSourceUpdateMode.OnValidation, null, "0 U/min"));
            ((Control)this.ulMotorRefSpeed).Name = "ulMotorRefSpeed";
            resources.ApplyResources(appearance25, "appearance25");
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            appearance25.ForceApplyResources = "FontData|";
            this.ulVoltageText.Appearance = appearance25;
            resources.ApplyResources(this.ulVoltageText, "ulVoltageText");
            ((Control)this.ulVoltageText).Name = "ulVoltageText";
            resources.ApplyResources(appearance26, "appearance26");
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            appearance26.ForceApplyResources = "FontData|";
            this.ulFluidTempText.Appearance = appearance26;
            resources.ApplyResources(this.ulFluidTempText, "ulFluidTempText");
            ((Control)this.ulFluidTempText).Name = "ulFluidTempText";
            resources.ApplyResources(appearance27, "appearance27");
            resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
            appearance27.ForceApplyResources = "FontData|";
            this.ulMotorSpeedText.Appearance = appearance27;
            resources.ApplyResources(this.ulMotorSpeedText, "ulMotorSpeedText");
            ((Control)this.ulMotorSpeedText).Name = "ulMotorSpeedText";
            resources.ApplyResources(appearance28, "appearance28");
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            appearance28.ForceApplyResources = "FontData|";
            this.ulMotorRefSpeedText.Appearance = appearance28;
            resources.ApplyResources(this.ulMotorRefSpeedText, "ulMotorRefSpeedText");
            ((Control)this.ulMotorRefSpeedText).Name = "ulMotorRefSpeedText";
            resources.ApplyResources(this.ulOperatingHour, "ulOperatingHour");
            resources.ApplyResources(appearance33, "appearance33");
            resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
            appearance33.ForceApplyResources = "FontData|";
            this.ulOperatingHour.Appearance = appearance33;
            this.ulOperatingHour.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "OperatingHours", true));
            ((Control)this.ulOperatingHour).Name = "ulOperatingHour";
            resources.ApplyResources(this.ulSoftwareversion, "ulSoftwareversion");
            resources.ApplyResources(appearance31, "appearance31");
            resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
            appearance31.ForceApplyResources = "FontData|";
            this.ulSoftwareversion.Appearance = appearance31;
            this.ulSoftwareversion.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "SoftwareVersionFormatted", true));
            ((Control)this.ulSoftwareversion).Name = "ulSoftwareversion";
            resources.ApplyResources(this.ulSerialNo, "ulSerialNo");
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ulSerialNo.Appearance = appearance5;
            this.ulSerialNo.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "SerialNumberHex", true));
            ((Control)this.ulSerialNo).Name = "ulSerialNo";
            resources.ApplyResources(appearance34, "appearance34");
            resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
            appearance34.ForceApplyResources = "FontData|";
            this.ulOperatingHourText.Appearance = appearance34;
            resources.ApplyResources(this.ulOperatingHourText, "ulOperatingHourText");
            ((Control)this.ulOperatingHourText).Name = "ulOperatingHourText";
            resources.ApplyResources(appearance32, "appearance32");
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            appearance32.ForceApplyResources = "FontData|";
            this.ulSoftwareversionText.Appearance = appearance32;
            resources.ApplyResources(this.ulSoftwareversionText, "ulSoftwareversionText");
            ((Control)this.ulSoftwareversionText).Name = "ulSoftwareversionText";
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulSerialNoText.Appearance = appearance9;
            resources.ApplyResources(this.ulSerialNoText, "ulSerialNoText");
            ((Control)this.ulSerialNoText).Name = "ulSerialNoText";
            resources.ApplyResources(this.ulHeaterCircuit, "ulHeaterCircuit");
            resources.ApplyResources(appearance38, "appearance38");
            resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
            appearance38.ForceApplyResources = "FontData|";
            this.ulHeaterCircuit.Appearance = appearance38;
            this.ulHeaterCircuit.DataBindings.Add(new Binding("Text", this.pumpBindingSource, "HeaterCircuitName", true));
            ((Control)this.ulHeaterCircuit).Name = "ulHeaterCircuit";
            resources.ApplyResources(appearance39, "appearance39");
            resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
            appearance39.ForceApplyResources = "FontData|";
            this.ulHeaterCircuitText.Appearance = appearance39;
            resources.ApplyResources(this.ulHeaterCircuitText, "ulHeaterCircuitText");
            ((Control)this.ulHeaterCircuitText).Name = "ulHeaterCircuitText";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pScroll);
            base.Name = "PumpIbnStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((ISupportInitialize)this.inboxControlStyler1).EndInit();
            ((Control)this.pScroll.ClientArea).ResumeLayout(false);
            this.pScroll.ResumeLayout(false);
            ((ISupportInitialize)this.pumpBindingSource).EndInit();
            base.ResumeLayout(false);
        }
    }
}
