using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Simulation;
using Pridenia.PBS.Core.BusinessObjects;
using Xunit;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// LocationModule's room functions and week profiles, tried on PBS-EAST as a
    /// Service user; each save is read back from the device stand-in.
    /// </summary>
    public partial class LocationJobsTests
    {
        [Fact]
        public void ARoomsComponentsBlinkUntilStopped()
        {
            OpenRoom("Office 1.01", "Functions");
            _shell.ClickRibbon("Service");
            var view = View("ComponentBlinkView");
            // The buttons lie below the info text, inside the box.
            Assert.True(_shell.Ui(() => Control<UltraButton>(view, "ubStart").Parent.Parent.Top >= 40 && view.Height >= 71));
            Apply(view, "ubStart");
            AssertDevice("Pump_IF_LED_MODE", 3, v => (Convert.ToInt32(v) & 12) >> 2 == 2);
            AssertDevice("RUI_Commissioning_DeviceCheck", 1, true);
            Apply(view, "ubStop");
            AssertDevice("Pump_IF_LED_MODE", 3, v => (Convert.ToInt32(v) & 12) == 0);
            AssertDevice("RUI_Commissioning_DeviceCheck", 1, false);
        }

        [Fact]
        public void OverdriveRaisesTheObjectAndARoomUntilStoppedAndIsNotOfferedToRoomsThatCannotCool()
        {
            OpenObject("Heating");
            var view = View("OverdriveView");
            _shell.Ui(() => Control<UltraNumericEditor>(view, "uneTemp").Value = 2);
            Apply(view, "ubActivateChange");
            AssertDevice("GLB_Exception_Active", 1, true);
            AssertDevice("GLB_Exception_IsRelative", 1, true);
            AssertDevice("GLB_Exception_Temp", 1, 2f);
            Apply(view, "ubStop");
            AssertDevice("GLB_Exception_Active", 1, false);

            // A room's overdrive sets an absolute temperature, the object's raises it relatively.
            OpenRoom("Office 1.01", "Functions");
            view = View("OverdriveView");
            _shell.Ui(() => Control<UltraNumericEditor>(view, "uneTemp").Value = 23.5);
            Apply(view, "ubActivateChange");
            AssertDevice("Room_Exception_Active", 3, true);
            AssertDevice("Room_Exception_IsRelative", 3, false);
            AssertDevice("Room_Exception_Temp", 3, 23.5f);
            WaitForText("RoomStatusInformationView", "23.5 °C until ");
            Load(() => Overdrive.Get(RoomKey(3)), o => o.OverdriveActive && !o.IsOverdriveRelative && o.OverdriveTemp == 23.5f);
            // The room list names it as the panels do.
            WaitForListCell("Rooms", "Office 1.01", "HeatingMode", "Overdrive");
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Tree" && b.Tag is Infragistics.Win.UltraWinTabControl.UltraTab).PerformClick());
            OpenRoom("Office 1.01", "Functions");
            view = View("OverdriveView");
            // Once the controller's clock passes its end the overdrive ends by itself, and Stop is no longer offered.
            DateTime end;
            lock (Device.Sync) end = (DateTime)East.Get("Room_Exception_End", 3);
            SetDeviceClock(end.AddMinutes(1));
            AssertDevice("Room_Exception_Active", 3, false);
            var stop = Control<UltraButton>(view, "ubStop");
            _shell.WaitFor(() => !stop.Enabled, "Stop no longer offered");

            // While the system cools, a room without cooling is told overdrive is not available;
            // the views follow the device's change without a new login.
            Api.WriteDataPointValue(new DataPoint("GLB_CtrlHeatingCoolingStatus", 1), (ushort)OperationModes.Cooling);
            try
            {
                OpenObject("Heating");
                WaitForText("ObjectStatusInformationView", "Operation mode: Cooling mode");
                OpenRoom("Office 1.02", "Functions");
                View("FunctionNotAvailableView");
                Assert.DoesNotContain(Views("OverdriveView"), v => _shell.Ui(() => Shown(v)));
            }
            finally
            {
                Api.WriteDataPointValue(new DataPoint("GLB_CtrlHeatingCoolingStatus", 1), (ushort)OperationModes.Heating);
            }
            View("OverdriveView");
        }

        [Fact]
        public void PresentAndAbsentRunUntilTheEnteredEndTime()
        {
            OpenRoom("Office 1.02", "Functions");
            // Tomorrow 18:30 on the controller's clock (another test may have set it).
            var clock = new DataPoint("GLB_CurrentTime_TimeOfDay", 1);
            Api.SubscribeDataPoint(new DataPointSubscriptionRequest(clock, UpdateRate.Event, Ignore));
            var now = (DateTime)Api.GetDataPointValue(clock).Value;
            var end = now.Date.AddDays(1).AddHours(18).AddMinutes(30);
            foreach (var job in new[] { "AttendanceView", "AbsentView" })
            {
                var view = View(job);
                var time = Control<UltraDateTimeEditor>(view, "dtEndTime");
                _shell.Ui(() => { Control<UltraDateTimeEditor>(view, "dtEndDate").Value = end.Date; time.Value = end; });
                // The time editor shows hours and minutes.
                Assert.Equal("18:30", _shell.Ui(() => time.Text));
                Apply(view, "ubActivateChange");
                var point = job == "AttendanceView" ? "Room_Present_" : "Room_Absent_";
                AssertDevice(point + "Active", 4, true);
                AssertDevice(point + "End", 4, v => v is DateTime && (DateTime)v == end);
                // The room's status tells the mode's temperature until its end; the room list and the group count a present room.
                if (job == "AbsentView")
                    WaitForText("RoomStatusInformationView", "18.0 °C until ");
                WaitForText("RoomStatusInformationView", "18:30");
                if (job == "AttendanceView")
                {
                    WaitForListCell("Rooms", "Office 1.02", "HeatingMode", "Present");
                    _shell.ClickRibbon("Object management");
                    _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Tree" && b.Tag is Infragistics.Win.UltraWinTabControl.UltraTab).PerformClick());
                    Select("First floor");
                    _shell.WaitFor(() => Views("RoomGroupStatusInformationView").Any(v => Shown(v) && ShellSession.All<Control>(v).Any(c => c.Name == "lblPresent" && c.Text == "1/2")), "one of the group's two rooms present");
                    OpenRoom("Office 1.02", "Functions");
                    view = View(job);
                }
                // Read back as loaded afresh; Stop then starts from the running function.
                if (job == "AttendanceView")
                    Load(() => Present.Get(RoomKey(4)), p => p.PresentActive && p.PresentEnd == end);
                else
                    Load(() => Absent.Get(RoomKey(4)), a => a.AbsentActive && a.AbsentEnd == end);
                Apply(view, "ubStop");
                AssertDevice(point + "Active", 4, false);
            }
        }

        [Fact]
        public void AWeekProfileSlotAddedOnSaturdayIsSavedAndReadBackAfterLoggingInAgain()
        {
            OpenRoom("Office 1.02", "Week profile");
            var view = View("WeekProfileView");
            var inherit = Control<UltraCheckEditor>(view, "chInherit");
            _shell.WaitFor(() => inherit.Visible, "the inherit check box");
            _shell.Ui(() => inherit.Checked = false);
            // All seven day tabs lie inside the control; Saturday is picked as a click does.
            var days = _shell.Ui(() => ShellSession.All<RadioButton>(view).Where(r => r.Visible && r.Tag is Infragistics.Win.UltraWinTabControl.UltraTab).ToList());
            Assert.Equal(7, days.Count);
            Assert.All(days, d => Assert.True(_shell.Ui(() => d.Right <= d.Parent.ClientSize.Width && d.Bottom <= d.Parent.ClientSize.Height), d.Text));
            _shell.Ui(() => days[5].PerformClick());
            Func<int> slots = () => _shell.Ui(() => ShellSession.All<Control>(view).Count(c => c.GetType().Name == "WeekProfileSlot" && c.Visible));
            int before = slots();
            Apply(view, "ubNewTimeSlot");
            _shell.WaitFor(() => slots() == before + 1, "the new slot");
            // A click on its link offers to copy it to other days.
            var link = _shell.Ui(() => ShellSession.All<Control>(view).First(c => c.Name == "uflTimeSlotAction" && c.Visible && c.Text == "Copy to other days"));
            _shell.Post(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty }));
            _shell.AnswerDialog("Cancel");
            // A second slot follows the first on the same day (saving joins the two).
            Apply(view, "ubNewTimeSlot");
            _shell.WaitFor(() => slots() == before + 2, "the second slot");
            // The new slot shows whole, and the week diagram (24 h at 6 px an hour) stays in view above the buttons.
            Assert.True(_shell.Ui(() => ShellSession.All<Control>(view).Where(c => c.GetType().Name == "WeekProfileSlot" && c.Visible).All(c => c.Controls[0].Width == c.Width)));
            // Its times show on the 24-hour clock.
            Assert.All(_shell.Ui(() => ShellSession.All<UltraDateTimeEditor>(view).Where(e => e.Visible && e.Name == "udtStart").ToList()),
                e => Assert.Equal(_shell.Ui(() => ((DateTime)e.Value).ToString("HH:mm")), _shell.Ui(() => e.Text)));
            var diagram = Control<Control>(view, "diagram");
            Func<Control, System.Drawing.Rectangle> inView = c => view.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
            var shown = _shell.Ui(() => inView(diagram));
            var scrolled = _shell.Ui(() => inView(diagram.Parent.Parent));
            int buttons = _shell.Ui(() => inView(Control<UltraButton>(view, "ubAccept")).Top);
            Assert.True(shown.Height >= 150 && scrolled.Contains(shown) && scrolled.Bottom <= buttons && scrolled.Right <= view.ClientSize.Width, shown + " in " + scrolled + " above " + buttons);
            Apply(view);
            AssertDevice("Room_Schedule_Inherit", 4, false);

            _shell.ClickRibbon("Start");
            _shell.LogOut();
            _shell.LogIn("PBS-EAST", Core.General.UserRole.Service, "service");
            var profile = Load(() => WeekProfile.Get(RoomKey(4)), p => !p.InheritActive && p.GetWeekDay(5).GetActiveSortedTimeSlots().Count == before + 1
                && p.GetWeekDay(5).GetActiveSortedTimeSlots().All(t => !t.IsEndSmallerThenStart));
            _shell.Ui(() => { profile.InheritActive = true; profile.Save(); });
            AssertDevice("Room_Schedule_Inherit", 4, true);
        }

        [Fact]
        public void TheCentralWeekProfileIsStoppedAndActivated()
        {
            OpenObject("Heating");
            var view = View("WeekProfileCentralView");
            var stop = Control<UltraButton>(view, "ubStop");
            // Activate and Stop show whole inside the box: their strip keeps its 31 px.
            Assert.True(_shell.Ui(() => stop.Visible && stop.Height == 23 && stop.Parent.Parent.Height == 31 && stop.Parent.Parent.Bottom <= stop.Parent.Parent.Parent.ClientSize.Height));
            Apply(view, "ubStop");
            AssertDevice("GLB_Schedule_Active", 1, false);
            Apply(view, "ubActivateChange");
            AssertDevice("GLB_Schedule_Active", 1, true);
        }
    }
}
