namespace Pridenia.PBS.LocationModule
{
    partial class AttendanceView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttendanceView));
            this.chkRoom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bsrcAttendance = new System.Windows.Forms.BindingSource(this.components);
            this.lblDayTemp = new Infragistics.Win.Misc.UltraLabel();
            this.lblEndClock = new Infragistics.Win.Misc.UltraLabel();
            this.dtEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblEnd = new Infragistics.Win.Misc.UltraLabel();
            this.mainErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dtEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblNightTemp = new Infragistics.Win.Misc.UltraLabel();
            this.dtDayTimeEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtNightTimeEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDayTimeClock = new Infragistics.Win.Misc.UltraLabel();
            this.lblNightTimeClock = new Infragistics.Win.Misc.UltraLabel();
            this.lblDayTimeEnd = new Infragistics.Win.Misc.UltraLabel();
            this.lblNightTimeEnd = new Infragistics.Win.Misc.UltraLabel();
            this.ulbInfoText = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.nightTempCooling = new Pridenia.PBS.LocationModule.Controls.CoolingTempInput();
            this.dayTempCooling = new Pridenia.PBS.LocationModule.Controls.CoolingTempInput();
            this.nightTemp = new Pridenia.PBS.LocationModule.Controls.HeatingTempInput();
            this.dayTemp = new Pridenia.PBS.LocationModule.Controls.HeatingTempInput();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayTimeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNightTimeEnd)).BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubActivateChange
            // 
            this.ubActivateChange.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // chkRoom
            // 
            this.chkRoom.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bsrcAttendance, "PresentWithRoomSettings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRoom.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsrcAttendance, "HasRoomSettings", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.chkRoom, "chkRoom");
            this.chkRoom.Name = "chkRoom";
            // 
            // bsrcAttendance
            // 
            this.bsrcAttendance.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Present);
            // 
            // lblDayTemp
            // 
            resources.ApplyResources(this.lblDayTemp, "lblDayTemp");
            this.lblDayTemp.Name = "lblDayTemp";
            // 
            // lblEndClock
            // 
            resources.ApplyResources(this.lblEndClock, "lblEndClock");
            this.lblEndClock.Name = "lblEndClock";
            // 
            // dtEndTime
            // 
            this.dtEndTime.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.dtEndTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcAttendance, "PresentEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtEndTime, "dtEndTime");
            this.dtEndTime.MaskInput = "{LOC}hh:mm";
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.PromptChar = ' ';
            this.dtEndTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtEndTime.SpinWrap = true;
            this.dtEndTime.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // lblEnd
            // 
            resources.ApplyResources(this.lblEnd, "lblEnd");
            this.lblEnd.Name = "lblEnd";
            // 
            // mainErrorProvider
            // 
            this.mainErrorProvider.ContainerControl = this;
            this.mainErrorProvider.DataSource = this.bsrcAttendance;
            // 
            // dtEndDate
            // 
            this.dtEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcAttendance, "PresentEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.dtEndDate, "dtEndDate");
            this.dtEndDate.MaskInput = "{date}";
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.PromptChar = ' ';
            this.dtEndDate.SpinWrap = true;
            this.dtEndDate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // lblNightTemp
            // 
            resources.ApplyResources(this.lblNightTemp, "lblNightTemp");
            this.lblNightTemp.Name = "lblNightTemp";
            // 
            // dtDayTimeEnd
            // 
            this.dtDayTimeEnd.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.dtDayTimeEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcAttendance, "PresentDayEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtDayTimeEnd.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcAttendance, "AreSettingsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtDayTimeEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtDayTimeEnd, "dtDayTimeEnd");
            this.dtDayTimeEnd.MaskInput = "{LOC}hh:mm";
            this.dtDayTimeEnd.Name = "dtDayTimeEnd";
            this.dtDayTimeEnd.PromptChar = ' ';
            this.dtDayTimeEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtDayTimeEnd.SpinWrap = true;
            this.dtDayTimeEnd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // dtNightTimeEnd
            // 
            this.dtNightTimeEnd.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.dtNightTimeEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcAttendance, "PresentNightEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtNightTimeEnd.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcAttendance, "AreSettingsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtNightTimeEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtNightTimeEnd, "dtNightTimeEnd");
            this.dtNightTimeEnd.MaskInput = "{LOC}hh:mm";
            this.dtNightTimeEnd.Name = "dtNightTimeEnd";
            this.dtNightTimeEnd.PromptChar = ' ';
            this.dtNightTimeEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtNightTimeEnd.SpinWrap = true;
            this.dtNightTimeEnd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // lblDayTimeClock
            // 
            resources.ApplyResources(this.lblDayTimeClock, "lblDayTimeClock");
            this.lblDayTimeClock.Name = "lblDayTimeClock";
            // 
            // lblNightTimeClock
            // 
            resources.ApplyResources(this.lblNightTimeClock, "lblNightTimeClock");
            this.lblNightTimeClock.Name = "lblNightTimeClock";
            // 
            // lblDayTimeEnd
            // 
            resources.ApplyResources(this.lblDayTimeEnd, "lblDayTimeEnd");
            this.lblDayTimeEnd.Name = "lblDayTimeEnd";
            // 
            // lblNightTimeEnd
            // 
            resources.ApplyResources(this.lblNightTimeEnd, "lblNightTimeEnd");
            this.lblNightTimeEnd.Name = "lblNightTimeEnd";
            // 
            // ulbInfoText
            // 
            resources.ApplyResources(this.ulbInfoText, "ulbInfoText");
            this.ulbInfoText.Name = "ulbInfoText";
            // 
            // pnlOffline
            // 
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            // 
            // pnlOffline.ClientArea
            // 
            this.pnlOffline.ClientArea.Controls.Add(this.nightTempCooling);
            this.pnlOffline.ClientArea.Controls.Add(this.dayTempCooling);
            this.pnlOffline.ClientArea.Controls.Add(this.nightTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.dayTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.dtDayTimeEnd);
            this.pnlOffline.ClientArea.Controls.Add(this.dtNightTimeEnd);
            this.pnlOffline.Name = "pnlOffline";
            // 
            // nightTempCooling
            // 
            this.nightTempCooling.CanBeDisabled = true;
            this.nightTempCooling.CoolingTemp = 0F;
            this.nightTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.bsrcAttendance, "PresentNightTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nightTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.bsrcAttendance, "DefaultNightTempCooling", true));
            this.nightTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.bsrcAttendance, "AreCoolingSettingsEnabled", true));
            this.nightTempCooling.DefaultCoolingTemp = 0F;
            this.nightTempCooling.InputEnabled = true;
            resources.ApplyResources(this.nightTempCooling, "nightTempCooling");
            this.nightTempCooling.MaxValue = 100F;
            this.nightTempCooling.MinValue = 0F;
            this.nightTempCooling.Name = "nightTempCooling";
            // 
            // dayTempCooling
            // 
            this.dayTempCooling.CanBeDisabled = true;
            this.dayTempCooling.CoolingTemp = 0F;
            this.dayTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.bsrcAttendance, "PresentDayTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dayTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.bsrcAttendance, "DefaultDayTempCooling", true));
            this.dayTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.bsrcAttendance, "AreCoolingSettingsEnabled", true));
            this.dayTempCooling.DefaultCoolingTemp = 0F;
            this.dayTempCooling.InputEnabled = true;
            resources.ApplyResources(this.dayTempCooling, "dayTempCooling");
            this.dayTempCooling.MaxValue = 100F;
            this.dayTempCooling.MinValue = 0F;
            this.dayTempCooling.Name = "dayTempCooling";
            // 
            // nightTemp
            // 
            this.nightTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.bsrcAttendance, "PresentNightTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nightTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.bsrcAttendance, "AreSettingsEnabled", true));
            this.nightTemp.HeatingTemp = 0F;
            this.nightTemp.InputEnabled = true;
            resources.ApplyResources(this.nightTemp, "nightTemp");
            this.nightTemp.MaxValue = 100F;
            this.nightTemp.MinValue = 0F;
            this.nightTemp.Name = "nightTemp";
            // 
            // dayTemp
            // 
            this.dayTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.bsrcAttendance, "PresentDayTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dayTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.bsrcAttendance, "AreSettingsEnabled", true));
            this.dayTemp.HeatingTemp = 0F;
            this.dayTemp.InputEnabled = true;
            resources.ApplyResources(this.dayTemp, "dayTemp");
            this.dayTemp.MaxValue = 30F;
            this.dayTemp.MinValue = 3F;
            this.dayTemp.Name = "dayTemp";
            // 
            // AttendanceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNightTimeClock);
            this.Controls.Add(this.lblDayTimeClock);
            this.Controls.Add(this.ulbInfoText);
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this.lblNightTimeEnd);
            this.Controls.Add(this.lblDayTimeEnd);
            this.Controls.Add(this.lblNightTemp);
            this.Controls.Add(this.lblDayTemp);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtEndDate);
            this.Controls.Add(this.chkRoom);
            this.Controls.Add(this.lblEndClock);
            this.Controls.Add(this.dtEndTime);
            this.Name = "AttendanceView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dtEndTime, 0);
            this.Controls.SetChildIndex(this.lblEndClock, 0);
            this.Controls.SetChildIndex(this.chkRoom, 0);
            this.Controls.SetChildIndex(this.dtEndDate, 0);
            this.Controls.SetChildIndex(this.lblEnd, 0);
            this.Controls.SetChildIndex(this.lblDayTemp, 0);
            this.Controls.SetChildIndex(this.lblNightTemp, 0);
            this.Controls.SetChildIndex(this.lblDayTimeEnd, 0);
            this.Controls.SetChildIndex(this.lblNightTimeEnd, 0);
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.Controls.SetChildIndex(this.ulbInfoText, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.lblDayTimeClock, 0);
            this.Controls.SetChildIndex(this.lblNightTimeClock, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayTimeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNightTimeEnd)).EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ClientArea.PerformLayout();
            this.pnlOffline.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRoom;
        private Infragistics.Win.Misc.UltraLabel lblDayTemp;
        private Infragistics.Win.Misc.UltraLabel lblEndClock;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEndTime;
        private Infragistics.Win.Misc.UltraLabel lblEnd;
        private System.Windows.Forms.ErrorProvider mainErrorProvider;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEndDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtNightTimeEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDayTimeEnd;
        private Infragistics.Win.Misc.UltraLabel lblNightTemp;
        private Infragistics.Win.Misc.UltraLabel lblNightTimeEnd;
        private Infragistics.Win.Misc.UltraLabel lblDayTimeEnd;
        private Infragistics.Win.Misc.UltraLabel lblNightTimeClock;
        private Infragistics.Win.Misc.UltraLabel lblDayTimeClock;
        private System.Windows.Forms.BindingSource bsrcAttendance;
        private Infragistics.Win.Misc.UltraLabel ulbInfoText;
        private Infragistics.Win.Misc.UltraPanel pnlOffline;
        private Pridenia.PBS.LocationModule.Controls.HeatingTempInput nightTemp;
        private Pridenia.PBS.LocationModule.Controls.HeatingTempInput dayTemp;
        private Pridenia.PBS.LocationModule.Controls.CoolingTempInput nightTempCooling;
        private Pridenia.PBS.LocationModule.Controls.CoolingTempInput dayTempCooling;
    }
}
