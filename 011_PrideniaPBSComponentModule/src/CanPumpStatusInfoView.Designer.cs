namespace Pridenia.PBS.ComponentModule
{
	partial class CanPumpStatusInfoView
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanPumpStatusInfoView));
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			this.ulOperatingHour = new Infragistics.Win.Misc.UltraLabel();
			this.bscrCanPump = new System.Windows.Forms.BindingSource(this.components);
			this.ulSoftwareversion = new Infragistics.Win.Misc.UltraLabel();
			this.ulSerialNo = new Infragistics.Win.Misc.UltraLabel();
			this.ulOperatingHourText = new Infragistics.Win.Misc.UltraLabel();
			this.ulSoftwareversionText = new Infragistics.Win.Misc.UltraLabel();
			this.ulSerialNoText = new Infragistics.Win.Misc.UltraLabel();
			this.ulDefaultSpeed = new Infragistics.Win.Misc.UltraLabel();
			this.ulDefaultSpeedText = new Infragistics.Win.Misc.UltraLabel();
			this.upbGreenLed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.upbRedLed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ulLedStatus = new Infragistics.Win.Misc.UltraLabel();
			this.ulVoltage = new Infragistics.Win.Misc.UltraLabel();
			this.ulFluidTemp = new Infragistics.Win.Misc.UltraLabel();
			this.ulMotorSpeed = new Infragistics.Win.Misc.UltraLabel();
			this.ulMotorRefSpeed = new Infragistics.Win.Misc.UltraLabel();
			this.ulVoltageText = new Infragistics.Win.Misc.UltraLabel();
			this.ulFluidTempText = new Infragistics.Win.Misc.UltraLabel();
			this.ulMotorSpeedText = new Infragistics.Win.Misc.UltraLabel();
			this.ulMotorRefSpeedText = new Infragistics.Win.Misc.UltraLabel();
			this.ulElectricity = new Infragistics.Win.Misc.UltraLabel();
			this.ulElectricityText = new Infragistics.Win.Misc.UltraLabel();
			this.ulPower = new Infragistics.Win.Misc.UltraLabel();
			this.ulPowerText = new Infragistics.Win.Misc.UltraLabel();
			this.ulPostFluid = new Infragistics.Win.Misc.UltraLabel();
			this.ulPostFluidText = new Infragistics.Win.Misc.UltraLabel();
			this.ulPreFluidTemp = new Infragistics.Win.Misc.UltraLabel();
			this.ulPreFluidTempText = new Infragistics.Win.Misc.UltraLabel();
			this.ulHardwareVersionText = new Infragistics.Win.Misc.UltraLabel();
			this.ulHardwareVersion = new Infragistics.Win.Misc.UltraLabel();
			this.ulGreenLedStateText = new Infragistics.Win.Misc.UltraLabel();
			this.ulRedLedStateText = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bscrCanPump)).BeginInit();
			this.SuspendLayout();
			// 
			// ulOperatingHour
			// 
			resources.ApplyResources(this.ulOperatingHour, "ulOperatingHour");
			resources.ApplyResources(appearance31, "appearance31");
			resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
			appearance31.ForceApplyResources = "FontData|";
			this.ulOperatingHour.Appearance = appearance31;
			this.ulOperatingHour.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "OperatingHours", true));
			this.ulOperatingHour.Name = "ulOperatingHour";
			// 
			// bscrCanPump
			// 
			this.bscrCanPump.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.CanPump);
			// 
			// ulSoftwareversion
			// 
			resources.ApplyResources(this.ulSoftwareversion, "ulSoftwareversion");
			resources.ApplyResources(appearance1, "appearance1");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			appearance1.ForceApplyResources = "FontData|";
			this.ulSoftwareversion.Appearance = appearance1;
			this.ulSoftwareversion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "SoftwareVersionFormatted", true));
			this.ulSoftwareversion.Name = "ulSoftwareversion";
			// 
			// ulSerialNo
			// 
			resources.ApplyResources(this.ulSerialNo, "ulSerialNo");
			resources.ApplyResources(appearance33, "appearance33");
			resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
			appearance33.ForceApplyResources = "FontData|";
			this.ulSerialNo.Appearance = appearance33;
			this.ulSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "SerialNumberHex", true));
			this.ulSerialNo.Name = "ulSerialNo";
			// 
			// ulOperatingHourText
			// 
			resources.ApplyResources(appearance34, "appearance34");
			resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
			appearance34.ForceApplyResources = "FontData|";
			this.ulOperatingHourText.Appearance = appearance34;
			resources.ApplyResources(this.ulOperatingHourText, "ulOperatingHourText");
			this.ulOperatingHourText.Name = "ulOperatingHourText";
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
			// ulDefaultSpeed
			// 
			resources.ApplyResources(this.ulDefaultSpeed, "ulDefaultSpeed");
			resources.ApplyResources(appearance37, "appearance37");
			resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
			appearance37.ForceApplyResources = "FontData|";
			this.ulDefaultSpeed.Appearance = appearance37;
			this.ulDefaultSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "DefaultSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0 U/min"));
			this.ulDefaultSpeed.Name = "ulDefaultSpeed";
			// 
			// ulDefaultSpeedText
			// 
			resources.ApplyResources(appearance38, "appearance38");
			resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
			appearance38.ForceApplyResources = "FontData|";
			this.ulDefaultSpeedText.Appearance = appearance38;
			resources.ApplyResources(this.ulDefaultSpeedText, "ulDefaultSpeedText");
			this.ulDefaultSpeedText.Name = "ulDefaultSpeedText";
			// 
			// upbGreenLed
			// 
			this.upbGreenLed.BorderShadowColor = System.Drawing.Color.Empty;
			this.upbGreenLed.DefaultImage = global::Pridenia.PBS.ComponentModule.Properties.Resources._091005_LED_aus_16t;
			resources.ApplyResources(this.upbGreenLed, "upbGreenLed");
			this.upbGreenLed.Name = "upbGreenLed";
			// 
			// upbRedLed
			// 
			this.upbRedLed.BorderShadowColor = System.Drawing.Color.Empty;
			this.upbRedLed.DefaultImage = global::Pridenia.PBS.ComponentModule.Properties.Resources._091005_LED_aus_16t;
			resources.ApplyResources(this.upbRedLed, "upbRedLed");
			this.upbRedLed.Name = "upbRedLed";
			// 
			// ulLedStatus
			// 
			resources.ApplyResources(appearance20, "appearance20");
			resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
			appearance20.ForceApplyResources = "FontData|";
			this.ulLedStatus.Appearance = appearance20;
			resources.ApplyResources(this.ulLedStatus, "ulLedStatus");
			this.ulLedStatus.Name = "ulLedStatus";
			// 
			// ulVoltage
			// 
			resources.ApplyResources(this.ulVoltage, "ulVoltage");
			resources.ApplyResources(appearance21, "appearance21");
			resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
			appearance21.ForceApplyResources = "FontData|";
			this.ulVoltage.Appearance = appearance21;
			this.ulVoltage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "VoltageDc", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.00 V"));
			this.ulVoltage.Name = "ulVoltage";
			// 
			// ulFluidTemp
			// 
			resources.ApplyResources(this.ulFluidTemp, "ulFluidTemp");
			resources.ApplyResources(appearance22, "appearance22");
			resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
			appearance22.ForceApplyResources = "FontData|";
			this.ulFluidTemp.Appearance = appearance22;
			this.ulFluidTemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "TempFluidMot", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "-", "0.0 °C"));
			this.ulFluidTemp.Name = "ulFluidTemp";
			// 
			// ulMotorSpeed
			// 
			resources.ApplyResources(this.ulMotorSpeed, "ulMotorSpeed");
			resources.ApplyResources(appearance23, "appearance23");
			resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
			appearance23.ForceApplyResources = "FontData|";
			this.ulMotorSpeed.Appearance = appearance23;
			this.ulMotorSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "MotorActualSpeedVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "-", "0 U/min"));
			this.ulMotorSpeed.Name = "ulMotorSpeed";
			// 
			// ulMotorRefSpeed
			// 
			resources.ApplyResources(this.ulMotorRefSpeed, "ulMotorRefSpeed");
			resources.ApplyResources(appearance24, "appearance24");
			resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
			appearance24.ForceApplyResources = "FontData|";
			this.ulMotorRefSpeed.Appearance = appearance24;
			this.ulMotorRefSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "MotorReferenceSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0 U/min"));
			this.ulMotorRefSpeed.Name = "ulMotorRefSpeed";
			// 
			// ulVoltageText
			// 
			resources.ApplyResources(appearance25, "appearance25");
			resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
			appearance25.ForceApplyResources = "FontData|";
			this.ulVoltageText.Appearance = appearance25;
			resources.ApplyResources(this.ulVoltageText, "ulVoltageText");
			this.ulVoltageText.Name = "ulVoltageText";
			// 
			// ulFluidTempText
			// 
			resources.ApplyResources(appearance26, "appearance26");
			resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
			appearance26.ForceApplyResources = "FontData|";
			this.ulFluidTempText.Appearance = appearance26;
			resources.ApplyResources(this.ulFluidTempText, "ulFluidTempText");
			this.ulFluidTempText.Name = "ulFluidTempText";
			// 
			// ulMotorSpeedText
			// 
			resources.ApplyResources(appearance27, "appearance27");
			resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
			appearance27.ForceApplyResources = "FontData|";
			this.ulMotorSpeedText.Appearance = appearance27;
			resources.ApplyResources(this.ulMotorSpeedText, "ulMotorSpeedText");
			this.ulMotorSpeedText.Name = "ulMotorSpeedText";
			// 
			// ulMotorRefSpeedText
			// 
			resources.ApplyResources(appearance28, "appearance28");
			resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
			appearance28.ForceApplyResources = "FontData|";
			this.ulMotorRefSpeedText.Appearance = appearance28;
			resources.ApplyResources(this.ulMotorRefSpeedText, "ulMotorRefSpeedText");
			this.ulMotorRefSpeedText.Name = "ulMotorRefSpeedText";
			// 
			// ulElectricity
			// 
			resources.ApplyResources(this.ulElectricity, "ulElectricity");
			resources.ApplyResources(appearance12, "appearance12");
			resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
			appearance12.ForceApplyResources = "FontData|";
			this.ulElectricity.Appearance = appearance12;
			this.ulElectricity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "CurrentDc", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.00 A"));
			this.ulElectricity.Name = "ulElectricity";
			// 
			// ulElectricityText
			// 
			resources.ApplyResources(appearance13, "appearance13");
			resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
			appearance13.ForceApplyResources = "FontData|";
			this.ulElectricityText.Appearance = appearance13;
			resources.ApplyResources(this.ulElectricityText, "ulElectricityText");
			this.ulElectricityText.Name = "ulElectricityText";
			// 
			// ulPower
			// 
			resources.ApplyResources(this.ulPower, "ulPower");
			resources.ApplyResources(appearance14, "appearance14");
			resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
			appearance14.ForceApplyResources = "FontData|";
			this.ulPower.Appearance = appearance14;
			this.ulPower.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "PowerDc", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.00 W"));
			this.ulPower.Name = "ulPower";
			// 
			// ulPowerText
			// 
			resources.ApplyResources(appearance15, "appearance15");
			resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
			appearance15.ForceApplyResources = "FontData|";
			this.ulPowerText.Appearance = appearance15;
			resources.ApplyResources(this.ulPowerText, "ulPowerText");
			this.ulPowerText.Name = "ulPowerText";
			// 
			// ulPostFluid
			// 
			resources.ApplyResources(this.ulPostFluid, "ulPostFluid");
			resources.ApplyResources(appearance16, "appearance16");
			resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
			appearance16.ForceApplyResources = "FontData|";
			this.ulPostFluid.Appearance = appearance16;
			this.ulPostFluid.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "TempFluidRPExt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "-", "0.00 °C"));
			this.ulPostFluid.Name = "ulPostFluid";
			// 
			// ulPostFluidText
			// 
			resources.ApplyResources(appearance17, "appearance17");
			resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
			appearance17.ForceApplyResources = "FontData|";
			this.ulPostFluidText.Appearance = appearance17;
			resources.ApplyResources(this.ulPostFluidText, "ulPostFluidText");
			this.ulPostFluidText.Name = "ulPostFluidText";
			// 
			// ulPreFluidTemp
			// 
			resources.ApplyResources(this.ulPreFluidTemp, "ulPreFluidTemp");
			resources.ApplyResources(appearance18, "appearance18");
			resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
			appearance18.ForceApplyResources = "FontData|";
			this.ulPreFluidTemp.Appearance = appearance18;
			this.ulPreFluidTemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "TempFluidFPExt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "-", "0.00 °C"));
			this.ulPreFluidTemp.Name = "ulPreFluidTemp";
			// 
			// ulPreFluidTempText
			// 
			resources.ApplyResources(appearance19, "appearance19");
			resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
			appearance19.ForceApplyResources = "FontData|";
			this.ulPreFluidTempText.Appearance = appearance19;
			resources.ApplyResources(this.ulPreFluidTempText, "ulPreFluidTempText");
			this.ulPreFluidTempText.Name = "ulPreFluidTempText";
			// 
			// ulHardwareVersionText
			// 
			resources.ApplyResources(this.ulHardwareVersionText, "ulHardwareVersionText");
			resources.ApplyResources(appearance32, "appearance32");
			resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
			appearance32.ForceApplyResources = "FontData|";
			this.ulHardwareVersionText.Appearance = appearance32;
			this.ulHardwareVersionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrCanPump, "HardwareVersionNumberFormatted", true));
			this.ulHardwareVersionText.Name = "ulHardwareVersionText";
			// 
			// ulHardwareVersion
			// 
			resources.ApplyResources(appearance35, "appearance35");
			resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
			appearance35.ForceApplyResources = "FontData|";
			this.ulHardwareVersion.Appearance = appearance35;
			resources.ApplyResources(this.ulHardwareVersion, "ulHardwareVersion");
			this.ulHardwareVersion.Name = "ulHardwareVersion";
			// 
			// ulGreenLedStateText
			// 
			resources.ApplyResources(this.ulGreenLedStateText, "ulGreenLedStateText");
			this.ulGreenLedStateText.Name = "ulGreenLedStateText";
			// 
			// ulRedLedStateText
			// 
			resources.ApplyResources(this.ulRedLedStateText, "ulRedLedStateText");
			this.ulRedLedStateText.Name = "ulRedLedStateText";
			// 
			// CanPumpStatusInfoView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ulGreenLedStateText);
			this.Controls.Add(this.ulRedLedStateText);
			this.Controls.Add(this.ulHardwareVersionText);
			this.Controls.Add(this.ulHardwareVersion);
			this.Controls.Add(this.ulElectricity);
			this.Controls.Add(this.ulElectricityText);
			this.Controls.Add(this.ulPower);
			this.Controls.Add(this.ulPowerText);
			this.Controls.Add(this.ulPostFluid);
			this.Controls.Add(this.ulPostFluidText);
			this.Controls.Add(this.ulPreFluidTemp);
			this.Controls.Add(this.ulPreFluidTempText);
			this.Controls.Add(this.upbGreenLed);
			this.Controls.Add(this.upbRedLed);
			this.Controls.Add(this.ulLedStatus);
			this.Controls.Add(this.ulVoltage);
			this.Controls.Add(this.ulFluidTemp);
			this.Controls.Add(this.ulMotorSpeed);
			this.Controls.Add(this.ulMotorRefSpeed);
			this.Controls.Add(this.ulVoltageText);
			this.Controls.Add(this.ulFluidTempText);
			this.Controls.Add(this.ulMotorSpeedText);
			this.Controls.Add(this.ulMotorRefSpeedText);
			this.Controls.Add(this.ulDefaultSpeed);
			this.Controls.Add(this.ulDefaultSpeedText);
			this.Controls.Add(this.ulOperatingHour);
			this.Controls.Add(this.ulSoftwareversion);
			this.Controls.Add(this.ulSerialNo);
			this.Controls.Add(this.ulOperatingHourText);
			this.Controls.Add(this.ulSoftwareversionText);
			this.Controls.Add(this.ulSerialNoText);
			this.MinimumSize = new System.Drawing.Size(0, 308);
			this.Name = "CanPumpStatusInfoView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bscrCanPump)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel ulOperatingHour;
		private Infragistics.Win.Misc.UltraLabel ulSoftwareversion;
		private Infragistics.Win.Misc.UltraLabel ulSerialNo;
		private Infragistics.Win.Misc.UltraLabel ulOperatingHourText;
		private Infragistics.Win.Misc.UltraLabel ulSoftwareversionText;
		private Infragistics.Win.Misc.UltraLabel ulSerialNoText;
		private Infragistics.Win.Misc.UltraLabel ulDefaultSpeed;
		private Infragistics.Win.Misc.UltraLabel ulDefaultSpeedText;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox upbGreenLed;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox upbRedLed;
		private Infragistics.Win.Misc.UltraLabel ulLedStatus;
		private Infragistics.Win.Misc.UltraLabel ulVoltage;
		private Infragistics.Win.Misc.UltraLabel ulFluidTemp;
		private Infragistics.Win.Misc.UltraLabel ulMotorSpeed;
		private Infragistics.Win.Misc.UltraLabel ulMotorRefSpeed;
		private Infragistics.Win.Misc.UltraLabel ulVoltageText;
		private Infragistics.Win.Misc.UltraLabel ulFluidTempText;
		private Infragistics.Win.Misc.UltraLabel ulMotorSpeedText;
		private Infragistics.Win.Misc.UltraLabel ulMotorRefSpeedText;
		private Infragistics.Win.Misc.UltraLabel ulElectricity;
		private Infragistics.Win.Misc.UltraLabel ulElectricityText;
		private Infragistics.Win.Misc.UltraLabel ulPower;
		private Infragistics.Win.Misc.UltraLabel ulPowerText;
		private Infragistics.Win.Misc.UltraLabel ulPostFluid;
		private Infragistics.Win.Misc.UltraLabel ulPostFluidText;
		private Infragistics.Win.Misc.UltraLabel ulPreFluidTemp;
		private Infragistics.Win.Misc.UltraLabel ulPreFluidTempText;
		private System.Windows.Forms.BindingSource bscrCanPump;
		private Infragistics.Win.Misc.UltraLabel ulHardwareVersionText;
		private Infragistics.Win.Misc.UltraLabel ulHardwareVersion;
		private Infragistics.Win.Misc.UltraLabel ulGreenLedStateText;
		private Infragistics.Win.Misc.UltraLabel ulRedLedStateText;
	}
}
