using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
    public partial class AttendanceView
    {
        #region Designer Part

        private IContainer components;
        private UltraCheckEditor chkRoom;
        private UltraLabel lblDayDegree;
        private UltraNumericEditor uneDayTemp;
        private UltraLabel lblDayTemp;
        private UltraLabel lblEndClock;
        private UltraDateTimeEditor dtEndTime;
        private UltraLabel lblEnd;
        private ErrorProvider mainErrorProvider;
        private UltraDateTimeEditor dtEndDate;
        private UltraDateTimeEditor dtNightTimeEnd;
        private UltraDateTimeEditor dtDayTimeEnd;
        private UltraLabel lblNightDegree;
        private UltraNumericEditor uneNightTemp;
        private UltraLabel lblNightTemp;
        private UltraLabel lblNightTimeEnd;
        private UltraLabel lblDayTimeEnd;
        private UltraLabel lblNightTimeClock;
        private UltraLabel lblDayTimeClock;
        private BindingSource bsrcAttendance;
        private UltraLabel ulbInfoText;
        private UltraPanel pnlOffline;

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AttendanceView));
            chkRoom = new UltraCheckEditor();
            bsrcAttendance = new BindingSource(components);
            lblDayDegree = new UltraLabel();
            uneDayTemp = new UltraNumericEditor();
            lblDayTemp = new UltraLabel();
            lblEndClock = new UltraLabel();
            dtEndTime = new UltraDateTimeEditor();
            lblEnd = new UltraLabel();
            mainErrorProvider = new ErrorProvider(components);
            dtEndDate = new UltraDateTimeEditor();
            lblNightDegree = new UltraLabel();
            uneNightTemp = new UltraNumericEditor();
            lblNightTemp = new UltraLabel();
            dtDayTimeEnd = new UltraDateTimeEditor();
            dtNightTimeEnd = new UltraDateTimeEditor();
            lblDayTimeClock = new UltraLabel();
            lblNightTimeClock = new UltraLabel();
            lblDayTimeEnd = new UltraLabel();
            lblNightTimeEnd = new UltraLabel();
            ulbInfoText = new UltraLabel();
            pnlOffline = new UltraPanel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            inboxControlStyler1.BeginInit();
            ((ISupportInitialize)chkRoom).BeginInit();
            ((ISupportInitialize)bsrcAttendance).BeginInit();
            ((ISupportInitialize)uneDayTemp).BeginInit();
            ((ISupportInitialize)dtEndTime).BeginInit();
            ((ISupportInitialize)mainErrorProvider).BeginInit();
            ((ISupportInitialize)dtEndDate).BeginInit();
            ((ISupportInitialize)uneNightTemp).BeginInit();
            ((ISupportInitialize)dtDayTimeEnd).BeginInit();
            ((ISupportInitialize)dtNightTimeEnd).BeginInit();
            pnlOffline.ClientArea.SuspendLayout();
            pnlOffline.SuspendLayout();
            SuspendLayout();
            // 
            // ubActivateChange
            // 
            this.ubActivateChange.Click += new EventHandler(btnActivate_Click);
            // 
            // ubStop
            // 
            this.ubStop.Click += new EventHandler(btnStop_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new EventHandler(btnCancel_Click);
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
            chkRoom.DataBindings.Add(new Binding("CheckedValue", bsrcAttendance, "PresentWithRoomSettings", true, DataSourceUpdateMode.OnPropertyChanged));
            chkRoom.DataBindings.Add(new Binding("Visible", bsrcAttendance, "HasRoomSettings", true, DataSourceUpdateMode.Never));
            resources.ApplyResources(chkRoom, "chkRoom");
            chkRoom.Name = "chkRoom";
            // 
            // BindingSource
            // 
            bsrcAttendance.DataSource = typeof(Core.BusinessObjects.Present);
            // 
            // lblDayDegree
            // 
            resources.ApplyResources(lblDayDegree, "lblDayDegree");
            lblDayDegree.Name = "lblDayDegree";
            // 
            // uneDayTemp
            // 
            uneDayTemp.DataBindings.Add(new Binding("Value", bsrcAttendance, "PresentDayTemp", true, DataSourceUpdateMode.OnPropertyChanged));
            uneDayTemp.DataBindings.Add(new Binding("Enabled", bsrcAttendance, "AreSettingsEnabled", true, DataSourceUpdateMode.Never));
            uneDayTemp.DataBindings.Add(new Binding("MaxValue", bsrcAttendance, "MaxTemp", true));
            uneDayTemp.DataBindings.Add(new Binding("MinValue", bsrcAttendance, "MinTemp", true));
            resources.ApplyResources(uneDayTemp, "uneDayTemp");
            uneDayTemp.MaskInput = "{LOC}nn.n";
            uneDayTemp.MaxValue = 100;
            uneDayTemp.MinValue = -100;
            uneDayTemp.Name = "uneDayTemp";
            uneDayTemp.NumericType = NumericType.Double;
            uneDayTemp.PromptChar = ' ';
            uneDayTemp.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            uneDayTemp.SpinIncrement = 0.5;
            // 
            // lblDayTemp
            // 
            resources.ApplyResources(lblDayTemp, "lblDayTemp");
            lblDayTemp.Name = "lblDayTemp";
            // 
            // lblEndClock
            // 
            resources.ApplyResources(lblEndClock, "lblEndClock");
            lblEndClock.Name = "lblEndClock";
            // 
            // dtEndTime
            // 
            dtEndTime.AutoFillDate = AutoFillDate.MonthAndYear;
            dtEndTime.DataBindings.Add(new Binding("Value", bsrcAttendance, "PresentEnd", true, DataSourceUpdateMode.OnPropertyChanged));
            dtEndTime.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
            resources.ApplyResources(dtEndTime, "dtEndTime");
            dtEndTime.MaskInput = "{LOC}hh:mm";
            dtEndTime.Name = "dtEndTime";
            dtEndTime.PromptChar = ' ';
            dtEndTime.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            dtEndTime.SpinWrap = true;
            dtEndTime.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // lblEnd
            // 
            resources.ApplyResources(lblEnd, "lblEnd");
            lblEnd.Name = "lblEnd";
            // 
            // mainErrorProvider
            // 
            mainErrorProvider.ContainerControl = this;
            mainErrorProvider.DataSource = bsrcAttendance;
            // 
            // dtEndDate
            // 
            dtEndDate.DataBindings.Add(new Binding("Value", bsrcAttendance, "PresentEnd", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(dtEndDate, "dtEndDate");
            dtEndDate.MaskInput = "{date}";
            dtEndDate.Name = "dtEndDate";
            dtEndDate.PromptChar = ' ';
            dtEndDate.SpinWrap = true;
            dtEndDate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // lblNightDegree
            // 
            resources.ApplyResources(lblNightDegree, "lblNightDegree");
            lblNightDegree.Name = "lblNightDegree";
            // 
            // uneNightTemp
            // 
            uneNightTemp.DataBindings.Add(new Binding("Value", bsrcAttendance, "PresentNightTemp", true, DataSourceUpdateMode.OnPropertyChanged));
            uneNightTemp.DataBindings.Add(new Binding("Enabled", bsrcAttendance, "AreSettingsEnabled", true, DataSourceUpdateMode.Never));
            uneNightTemp.DataBindings.Add(new Binding("MaxValue", bsrcAttendance, "MaxTemp", true));
            uneNightTemp.DataBindings.Add(new Binding("MinValue", bsrcAttendance, "MinTemp", true));
            resources.ApplyResources(uneNightTemp, "uneNightTemp");
            uneNightTemp.MaskInput = "{LOC}nn.n";
            uneNightTemp.MaxValue = 100;
            uneNightTemp.MinValue = -100;
            uneNightTemp.Name = "uneNightTemp";
            uneNightTemp.NumericType = NumericType.Double;
            uneNightTemp.PromptChar = ' ';
            uneNightTemp.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            uneNightTemp.SpinIncrement = 0.5;
            // 
            // lblNightTemp
            // 
            resources.ApplyResources(lblNightTemp, "lblNightTemp");
            lblNightTemp.Name = "lblNightTemp";
            // 
            // dtDayTimeEnd
            // 
            dtDayTimeEnd.AutoFillDate = AutoFillDate.MonthAndYear;
            dtDayTimeEnd.DataBindings.Add(new Binding("Value", bsrcAttendance, "PresentDayEnd", true, DataSourceUpdateMode.OnPropertyChanged));
            dtDayTimeEnd.DataBindings.Add(new Binding("Enabled", bsrcAttendance, "AreSettingsEnabled", true, DataSourceUpdateMode.Never));
            dtDayTimeEnd.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
            resources.ApplyResources(dtDayTimeEnd, "dtDayTimeEnd");
            dtDayTimeEnd.MaskInput = "{LOC}hh:mm";
            dtDayTimeEnd.Name = "dtDayTimeEnd";
            dtDayTimeEnd.PromptChar = ' ';
            dtDayTimeEnd.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            dtDayTimeEnd.SpinWrap = true;
            dtDayTimeEnd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // dtNightTimeEnd
            // 
            dtNightTimeEnd.AutoFillDate = AutoFillDate.MonthAndYear;
            dtNightTimeEnd.DataBindings.Add(new Binding("Value", bsrcAttendance, "PresentNightEnd", true, DataSourceUpdateMode.OnPropertyChanged));
            dtNightTimeEnd.DataBindings.Add(new Binding("Enabled", bsrcAttendance, "AreSettingsEnabled", true, DataSourceUpdateMode.Never));
            dtNightTimeEnd.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
            resources.ApplyResources(dtNightTimeEnd, "dtNightTimeEnd");
            dtNightTimeEnd.MaskInput = "{LOC}hh:mm";
            dtNightTimeEnd.Name = "dtNightTimeEnd";
            dtNightTimeEnd.PromptChar = ' ';
            dtNightTimeEnd.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            dtNightTimeEnd.SpinWrap = true;
            dtNightTimeEnd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // lblDayTimeClock
            // 
            resources.ApplyResources(lblDayTimeClock, "lblDayTimeClock");
            lblDayTimeClock.Name = "lblDayTimeClock";
            // 
            // lblNightTimeClock
            // 
            resources.ApplyResources(lblNightTimeClock, "lblNightTimeClock");
            lblNightTimeClock.Name = "lblNightTimeClock";
            // 
            // lblDayTimeEnd
            // 
            resources.ApplyResources(lblDayTimeEnd, "lblDayTimeEnd");
            lblDayTimeEnd.Name = "lblDayTimeEnd";
            // 
            // lblNightTimeEnd
            // 
            resources.ApplyResources(lblNightTimeEnd, "lblNightTimeEnd");
            lblNightTimeEnd.Name = "lblNightTimeEnd";
            // 
            // ulbInfoText
            // 
            resources.ApplyResources(ulbInfoText, "ulbInfoText");
            ulbInfoText.Name = "ulbInfoText";
            // 
            // pnlOffline
            // 
            pnlOffline.ClientArea.Controls.Add(dtDayTimeEnd);
            pnlOffline.ClientArea.Controls.Add(uneDayTemp);
            pnlOffline.ClientArea.Controls.Add(uneNightTemp);
            pnlOffline.ClientArea.Controls.Add(dtNightTimeEnd);
            resources.ApplyResources(pnlOffline, "pnlOffline");
            pnlOffline.Name = "pnlOffline";
            // 
            // AttendanceView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ulbInfoText);
            Controls.Add(pnlOffline);
            Controls.Add(lblNightTimeEnd);
            Controls.Add(lblDayTimeEnd);
            Controls.Add(lblNightTimeClock);
            Controls.Add(lblDayTimeClock);
            Controls.Add(lblNightDegree);
            Controls.Add(lblNightTemp);
            Controls.Add(lblDayDegree);
            Controls.Add(lblDayTemp);
            Controls.Add(lblEnd);
            Controls.Add(dtEndDate);
            Controls.Add(chkRoom);
            Controls.Add(lblEndClock);
            Controls.Add(dtEndTime);
            Name = "AttendanceView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(DefaultableBoolean.Default));
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(dtEndTime, 0);
            Controls.SetChildIndex(lblEndClock, 0);
            Controls.SetChildIndex(chkRoom, 0);
            Controls.SetChildIndex(dtEndDate, 0);
            Controls.SetChildIndex(lblEnd, 0);
            Controls.SetChildIndex(lblDayTemp, 0);
            Controls.SetChildIndex(lblDayDegree, 0);
            Controls.SetChildIndex(lblNightTemp, 0);
            Controls.SetChildIndex(lblNightDegree, 0);
            Controls.SetChildIndex(lblDayTimeClock, 0);
            Controls.SetChildIndex(lblNightTimeClock, 0);
            Controls.SetChildIndex(lblDayTimeEnd, 0);
            Controls.SetChildIndex(lblNightTimeEnd, 0);
            Controls.SetChildIndex(pnlOffline, 0);
            Controls.SetChildIndex(ulbInfoText, 0);
            Controls.SetChildIndex(ulInfoText, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            inboxControlStyler1.EndInit();
            ((ISupportInitialize)chkRoom).EndInit();
            ((ISupportInitialize)bsrcAttendance).EndInit();
            ((ISupportInitialize)uneDayTemp).EndInit();
            ((ISupportInitialize)dtEndTime).EndInit();
            ((ISupportInitialize)mainErrorProvider).EndInit();
            ((ISupportInitialize)dtEndDate).EndInit();
            ((ISupportInitialize)uneNightTemp).EndInit();
            ((ISupportInitialize)dtDayTimeEnd).EndInit();
            ((ISupportInitialize)dtNightTimeEnd).EndInit();
            pnlOffline.ClientArea.ResumeLayout(false);
            pnlOffline.ClientArea.PerformLayout();
            pnlOffline.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Designer Part
    }
}
