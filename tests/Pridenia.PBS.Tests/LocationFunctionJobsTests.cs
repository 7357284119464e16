/*
 * Drives LocationModule's settings and administration panels through the running shell and checks
 * each save twice: first on the device's data points through AssertDevice, then by loading the
 * business object afresh through Load. RoomKey builds the keys those business objects take.
 * OpenRoom and Apply are the navigation and confirm steps that most tests share, while View,
 * Control, WaitForText and Select come from the other half of this partial class. Tests that write
 * device points directly hold Device.Sync, call Tick after the writes, and put the old values back
 * in a finally block so later tests start from the same state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Simulation;
using Xunit;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// The settings and administration jobs of LocationModule's detail panels,
    /// tried on PBS-EAST as a Service user; each save is read back from the device stand-in.
    /// </summary>
    public partial class LocationJobsTests
    {
        /// <summary>
        /// Joins the numeric DataObjectType.Room value and the room's id with a dot; the tests use
        /// id 3 for Office 1.01 and id 4 for Office 1.02, the same instance numbers they pass to
        /// AssertDevice for those rooms.
        /// </summary>
        private static string RoomKey(uint id)
        {
            // The cast to int puts the enum's number, not its name, in front of the dot.
            return (int)DataObjectType.Room + "." + id;
        }

        /// <summary>Selects a room in the tree and shows the detail tab named.</summary>
        private void OpenRoom(string room, string tab, string ribbon = "Object management")
        {
            // Object management is clicked first in every case so the tree and tab headers start
            // from a known context; any other ribbon, such as Room management for the name tests,
            // is clicked after it.
            _shell.ClickRibbon("Object management");
            if (ribbon != "Object management")
                _shell.ClickRibbon(ribbon);
            // Waiting for the name panel to show the room makes sure the detail tabs belong to it
            // before ClickTab looks for the header.
            Select(room);
            WaitForText("DetailInfoNameView", room);
            ClickTab(tab);
        }

        /// <summary>
        /// Clicks the confirm button of a panel, ubAccept unless another name is given.
        /// </summary>
        private void Apply(Control view, string button = "ubAccept")
        {
            var b = Control<UltraButton>(view, button);
            // The wait keeps the click from being made before the panel offers the button, which
            // would leave the following device check waiting for a save that never came.
            _shell.WaitFor(() => b.Enabled, button + " enabled");
            _shell.Ui(() => b.PerformClick());
        }

        /// <summary>
        /// Sets the controller clock to 22:30 today, then checks the object's and two rooms'
        /// set-temperature lines, and finally the Service tab's error text and component count.
        /// </summary>
        [Fact]
        public void ARoomsStatusTellsTheNextSwitchingTimeAndThePumpsError()
        {
            // At 22:30 the object's schedule (21 °C from 06:00 to 22:00) has ended: its line tells the economy 18 °C
            // until tomorrow's 06:00, date and time shown whole.
            SetDeviceClock(DateTime.Today.AddHours(22.5));
            // OpenObject waits for the object's status to load before it clicks the Functions tab.
            OpenObject("Heating");
            // The label must both hold the text and fit it: TextRenderer measures the text
            // word-wrapped at the label's width, and the height needed must not exceed the label's
            // height, so a date cut off at the bottom fails the wait.
            _shell.WaitFor(() => Views("ObjectStatusInformationView").Any(v => Shown(v) && ShellSession.All<Control>(v).Any(c => c.Name == "lblSetTemp" && c.Visible
                && c.Text.StartsWith("18.0 °C until ") && c.Text.EndsWith("06:00") && TextRenderer.MeasureText(c.Text, c.Font, new System.Drawing.Size(c.Width, 0), TextFormatFlags.WordBreak).Height <= c.Height)), "the object's set temperature until tomorrow's 06:00, whole");
            // Under the central schedule a room with its own week profile (22 °C all day) takes its own slot.
            var east = East;
            // These five schedule points of room 3 are read before they are overwritten so the
            // finally block can restore them.
            string[] points = { "Room_Schedule_Inherit", "Room_Schedule_TimeRangeActive", "Room_Schedule_Time_Start", "Room_Schedule_Time_End", "Room_Schedule_Temperature_Heating" };
            object[] before;
            // The snapshot and the writes happen under one lock, so other code locking Device.Sync
            // cannot interleave between them.
            lock (Device.Sync)
            {
                before = points.Select(p => east.Get(p, 3)).ToArray();
                // The arrays are indexed [day, slot]: seven days with three slots each, and only
                // slot 0 of each day is made active.
                var active = new bool[7, 3];
                var midnight = new DateTime[7, 3];
                var warm = new float[7, 3];
                // Start and end of slot 0 both carry 00:00, and its heating temperature is 22 °C
                // on every day.
                for (int d = 0; d < 7; d++) { active[d, 0] = true; midnight[d, 0] = new DateTime(1984, 1, 1); warm[d, 0] = 22f; }
                // The values line up with points by position: inherit off, then the active flags,
                // start times, end times and heating temperatures.
                object[] own = { false, active, midnight, midnight, warm };
                for (int i = 0; i < points.Length; i++) east.Set(points[i], 3, own[i]);
                east.Tick();
            }
            // Restoring in finally keeps a failed wait from leaving room 3 on its own profile for
            // the tests that follow.
            try
            {
                OpenRoom("Office 1.01", "Functions");
                WaitForText("RoomStatusInformationView", "22.0 °C until ");
            }
            finally
            {
                lock (Device.Sync) { for (int i = 0; i < points.Length; i++) east.Set(points[i], 3, before[i]); east.Tick(); }
            }
            // The set temperature line is filled from its format, never the format's own words: a room that inherits
            // takes the object's schedule.
            OpenRoom("Office 1.02", "Functions");
            // Office 1.02 still inherits, so its line must read the same economy text as the
            // object's line; only the formatted start and end of the text are checked.
            _shell.WaitFor(() => Views("RoomStatusInformationView").Any(v => ShellSession.All<Control>(v).Any(c => c.Visible
                && c.Text.StartsWith("18.0 °C until ") && c.Text.EndsWith("06:00"))), "the set temperature until the next switching time");
            // On the Service tab the pump's current event shows as the room's error.
            _shell.ClickRibbon("Service");
            // The error panel is matched by its type name, so only a visible ErrorTextPanel inside
            // a shown status view counts.
            _shell.WaitFor(() => Views("RoomStatusInformationView").Any(v => Shown(v) && ShellSession.All<Control>(v).Any(c => c.Visible && c.GetType().Name == "ErrorTextPanel")), "the room's error text");
            // The same status view also counts the room's planned components, and the wait passes
            // once that count reads 2.
            WaitForText("RoomStatusInformationView", "Planned components: 2");
        }

        /// <summary>
        /// Switches on room assign mode, checks that the planned-components tree and the
        /// commissioning table are laid out in full, and switches the mode off again.
        /// </summary>
        [Fact]
        public void RoomAssignmentShowsTheLocationsToPickAfterActivate()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Room assign mode");
            Button activate = null;
            // The Activate button is polled until it is both visible and enabled, then clicked on
            // the UI thread.
            _shell.WaitFor(() => (activate = _shell.Find<Button>(_shell.Shell, b => b.Text == "Activate" && b.Visible && b.Enabled)) != null, "Activate");
            _shell.Ui(() => activate.PerformClick());
            // The planned-components tree shows the object and its rooms, inside its panel.
            UltraTreeNode room = null;
            // The node, its parent and its grandparent must all be visible, so a room inside a
            // collapsed or hidden branch does not count.
            _shell.WaitFor(() => (room = Nodes().FirstOrDefault(n => n.Text == "Room: Office 1.02" && n.Visible && n.Parent.Visible && n.Parent.Parent.Visible)) != null, "the room in the assignment tree");
            var tree = _shell.Ui(() => room.Control);
            // Both containers above the tree must be taller than 100 pixels, which fails if the
            // panel is squeezed flat.
            Assert.True(_shell.Ui(() => tree.Parent.Parent.Height > 100 && tree.Parent.Parent.Parent.Height > 100), "the tree's panel is laid out");
            _shell.Ui(() => room.Selected = true);
            var status = View("LocationIbnStatusInfoView");
            // Climbs from the status view through its parents until it reaches the one whose type
            // name is FlowWorkspace, the area the table is measured against.
            var flow = _shell.Ui(() => { Control p = status; while (p.GetType().Name != "FlowWorkspace") p = p.Parent; return p; });
            // Whole checks the grid against every parent up to the flow workspace, and more than
            // one row is required before the table counts as filled.
            _shell.WaitFor(() => ShellSession.All<DataGridView>(status).Any(g => g.Visible && g.Rows.Count > 1 && Whole(g, flow)), "the commissioning status table, shown whole");
            // Deactivate is clicked at the end so the assign mode does not carry over.
            _shell.Ui(() => _shell.Find<Button>(_shell.Shell, b => b.Text == "Deactivate" && b.Visible).PerformClick());
        }

        [Fact]
        public void ARoomsOwnTemperatureLevelsAreSavedOnceItStopsInheriting()
        {
            OpenRoom("Office 1.01", "Settings");
            var view = View("TemperatureLevelView");
            var inherit = Control<UltraCheckEditor>(view, "chInherit");
            // A height over 15 pixels rules out a check box that is present but squeezed to
            // nothing.
            _shell.WaitFor(() => inherit.Visible && inherit.Checked && inherit.Height > 15, "the inherit check box");
            // Unchecking inherit is what makes the room's own level editors editable, as the next
            // wait shows.
            _shell.Ui(() => inherit.Checked = false);
            // The numeric editor sits inside the control named comfortTemp, so Find takes the
            // first UltraNumericEditor below it.
            var comfort = _shell.Ui(() => _shell.Find<UltraNumericEditor>(Control<Control>(view, "comfortTemp"), c => true));
            _shell.WaitFor(() => comfort.Enabled, "the comfort temperature editable");
            _shell.Ui(() => comfort.Value = 22.5);
            // A comfort level above 30 typed in is refused: leaving the editor brings back 22.5.
            _shell.Ui(() => { comfort.Text = "35"; comfort.Modified = true; ((UserControl)view).ValidateChildren(); });
            Assert.Equal("22.5", _shell.Ui(() => comfort.Text));
            Apply(view);
            // The comparisons use float literals because Equals on a boxed float and a boxed
            // double returns false even when their values match.
            AssertDevice("Room_Min_Temp_Inherit", 3, v => Equals(v, false));
            AssertDevice("Room_Comfort_Temp_Heating", 3, v => Equals(v, 22.5f));
            // A fresh load of room 3 must show own levels with comfort 22.5 once the device's
            // values arrive.
            Load(() => TemperatureLevel.Get(RoomKey(3)), t => !t.InheritActive && t.ComfortTemp == 22.5f);
            // Inheriting again takes the room group's levels.
            _shell.Ui(() => inherit.Checked = true);
            Apply(view);
            AssertDevice("Room_Min_Temp_Inherit", 3, v => Equals(v, true));
        }

        [Fact]
        public void HeatUpOptimisationOfTheObjectIsSwitchedOffAndOn()
        {
            OpenObject("Heating", "Settings");
            var view = View("HeatOptimizationView");
            var check = Control<UltraCheckEditor>(view, "uceInformation");
            _shell.WaitFor(() => check.Visible && check.Checked, "the heat-up optimisation check box");
            // Nothing of the box lies under its button strip.
            var strip = Control<UltraButton>(view, "ubAccept").Parent.Parent;
            // The failure message lists the box's bounds, the strip's bounds and the view's
            // bounds, all read on the UI thread.
            Assert.True(_shell.Ui(() => check.Parent.Parent.Bottom <= strip.Top), _shell.Ui(() => check.Parent.Parent.Bounds + " above " + strip.Bounds + " in " + view.Bounds));
            _shell.Ui(() => check.Checked = false);
            Apply(view);
            // The object's optimisation flag sits on instance 1 of its point.
            AssertDevice("GLB_OptiHeatOn_Active", 1, v => Equals(v, false));
            _shell.Ui(() => check.Checked = true);
            Apply(view);
            AssertDevice("GLB_OptiHeatOn_Active", 1, v => Equals(v, true));
        }

        [Fact]
        public void ExcludeFromCoolingIsOfferedWhereCoolingIsPossibleOnly()
        {
            // Office 1.01 reports cooling possible (heater circuit 2 has cooling); Office 1.02 has no pumps for it.
            OpenRoom("Office 1.01", "Settings");
            // View waits until the panel is shown, so a missing panel makes this test time out
            // rather than fail an assert.
            View("ExcludeFromCoolingView");
            WaitForText("ExcludeFromCoolingView", "Exclude this room from cooling");
            OpenRoom("Office 1.02", "Settings");
            // Waiting for TemperatureLevelView first makes sure Office 1.02's settings tab is
            // built before the test checks that no exclude panel is shown there.
            View("TemperatureLevelView");
            Assert.DoesNotContain(Views("ExcludeFromCoolingView"), v => _shell.Ui(() => Shown(v)));
        }

        [Fact]
        public void ARoomExcludedFromCoolingIsSavedOnTheDevice()
        {
            OpenRoom("Office 1.01", "Settings");
            var view = View("ExcludeFromCoolingView");
            var check = Control<UltraCheckEditor>(view, "chkExclude");
            // The room is expected not to be excluded at the start.
            _shell.WaitFor(() => check.Visible && !check.Checked, "the exclude check box");
            _shell.Ui(() => check.Checked = true);
            Apply(view);
            AssertDevice("Room_Exclude_From_Cooling", 3, v => Equals(v, true));
            // CoolingExclution is loaded afresh for room 3 and must report the room as excluded.
            Load(() => CoolingExclution.Get(RoomKey(3)), c => c.ExcludedFromCooling == true);
            // Unchecking and saving again puts the device point back to false.
            _shell.Ui(() => check.Checked = false);
            Apply(view);
            AssertDevice("Room_Exclude_From_Cooling", 3, v => Equals(v, false));
        }

        [Fact]
        public void WeekProfileSlotsAreCopiedUpToThreeADayRemovedAndCompressed()
        {
            // Mondays to Fridays: 06-08 at 20 °C and 14-22 at 22 °C; Saturday and Sunday: 08-22 at 23 °C.
            var profile = WeekProfile.TestGetWeekProfile();
            // Days are indexed from 0 for Monday, so 5 is Saturday; GetTimeSlot takes a day and a
            // slot index, and GenerateGuiTimeSlot gives the slot object that the profile's methods
            // take.
            var saturday = profile.GetWeekDay(5);
            var early = profile.GetTimeSlot(0, 0).GenerateGuiTimeSlot();
            // Monday's 06-08 slot ends where Saturday's 08-22 slot begins, so the copy fits
            // without overlap.
            Assert.True(profile.IsCopyPossible(early, 5));
            profile.CopyTimeSlot(early, 5);
            // The copied 14-22 slot cuts Saturday's 08-22 slot back to 08-14; the day is then full.
            profile.CopyTimeSlot(profile.GetTimeSlot(0, 1).GenerateGuiTimeSlot(), 5);
            // Slots renders each active slot as its start and end hours.
            Assert.Equal(new[] { "06-08", "08-14", "14-22" }, Slots(saturday));
            // The day now holds three slots, so no new slot may be added.
            Assert.False(saturday.IsNewTimeSlotPossible);
            // A full day still takes a slot covering one of its own, but not one that only overlaps.
            var other = profile.GetTimeSlot(1, 0).GenerateGuiTimeSlot();
            // Tuesday's first slot is 06-08, the same as a slot Saturday already holds, so it may
            // still be copied.
            Assert.True(profile.IsCopyPossible(other, 5));
            // Shifted an hour earlier to 05-07, the slot only overlaps 06-08, and the copy is
            // refused.
            other.Start = other.Start.AddHours(-1);
            other.End = other.End.AddHours(-1);
            Assert.False(profile.IsCopyPossible(other, 5));
            // Removing a slot frees its place.
            var late = saturday.GetActiveSortedTimeSlots()[2].GenerateGuiTimeSlot();
            late.IsDeleted = true;
            profile.UpdateTimeSlotsForDeselekt(late);
            Assert.Equal(new[] { "06-08", "08-14" }, Slots(saturday));
            Assert.True(saturday.IsNewTimeSlotPossible);
            // Neighbours merge only at the same temperature; Monday's slots, apart, stay too.
            profile.Compress();
            Assert.Equal(new[] { "06-08", "08-14" }, Slots(saturday));
            var first = saturday.GetActiveSortedTimeSlots()[0].GenerateGuiTimeSlot();
            // Raising the first slot to 23 °C makes it match 08-14, so after
            // UpdateTimeSlotsForEdit, Compress merges the two into 06-14.
            first.Temp = 23f;
            profile.UpdateTimeSlotsForEdit(first);
            profile.Compress();
            Assert.Equal(new[] { "06-14" }, Slots(saturday));
            // Monday's 06-08 and 14-22 slots are not adjacent, so Compress leaves both in place.
            Assert.Equal(new[] { "06-08", "14-22" }, Slots(profile.GetWeekDay(0)));
        }

        [Fact]
        public void InheritingTemperatureLevelsShowsTheGroupsAndKeepsTheRoomsOwn()
        {
            // Room 4 starts out inheriting, with the group's comfort level of 21 °C.
            var level = Load(() => TemperatureLevel.Get(RoomKey(4)), t => t.InheritActive && t.ComfortTemp == 21f);
            // Save returns the object to keep working with, so level is reassigned to it.
            _shell.Ui(() => { level.InheritActive = false; level.ComfortTemp = 23.5f; level = level.Save(); });
            AssertDevice("Room_Comfort_Temp_Heating", 4, v => Equals(v, 23.5f));
            level = Load(() => TemperatureLevel.Get(RoomKey(4)), t => !t.InheritActive && t.ComfortTemp == 23.5f);
            // Inheriting again shows the room group's level at once; saving stores only the flag.
            _shell.Ui(() => level.InheritActive = true);
            // Turning inherit on shows the group's 21 °C at once, before any save.
            Assert.Equal(21f, _shell.Ui(() => level.ComfortTemp));
            _shell.Ui(() => level = level.Save());
            AssertDevice("Room_Min_Temp_Inherit", 4, v => Equals(v, true));
            // The device still holds 23.5, because a save with inherit on writes only the flag.
            AssertDevice("Room_Comfort_Temp_Heating", 4, v => Equals(v, 23.5f));
            // A fresh load shows 21 again, since the room now inherits.
            Load(() => TemperatureLevel.Get(RoomKey(4)), t => t.InheritActive && t.ComfortTemp == 21f);
            // Leaving inheritance brings the room's own level back.
            _shell.Ui(() => level.InheritActive = false);
            // The room's own 23.5 is still held by the object and comes back when inherit is
            // turned off.
            Assert.Equal(23.5f, _shell.Ui(() => level.ComfortTemp));
            // Cleanup saves comfort 21 with inherit off, then saves inherit on, which leaves room
            // 4 as the test found it.
            _shell.Ui(() => { level.ComfortTemp = 21f; level = level.Save(); level.InheritActive = true; level.Save(); });
        }

        private static string[] Slots(WeekDay day)
        {
            // A slot from 14:00 to 22:00 becomes "14-22"; minutes are not shown.
            return day.GetActiveSortedTimeSlots().Select(t => t.Start.ToString("HH") + "-" + t.End.ToString("HH")).ToArray();
        }

        [Fact]
        public void ARoomsNameAndDescriptionAreSaved()
        {
            // The Name and description tab is reached through the Room management ribbon.
            OpenRoom("Office 1.02", "Name and description", "Room management");
            var view = View("NameDescriptionDetailView");
            // The name editor's Name is Value.
            var name = Control<UltraTextEditor>(view, "Value");
            var description = Control<UltraTextEditor>(view, "uteDescriptionValue");
            _shell.Ui(() => { name.Text = "Office 1.02 east"; description.Text = "Corner office"; });
            Apply(view);
            AssertDevice("Room_Name", 4, v => Equals(v, "Office 1.02 east"));
            AssertDevice("Room_Description", 4, v => Equals(v, "Corner office"));
            // The second save restores the name and clears the description, but only the name is
            // checked afterwards.
            _shell.Ui(() => { name.Text = "Office 1.02"; description.Text = string.Empty; });
            Apply(view);
            AssertDevice("Room_Name", 4, v => Equals(v, "Office 1.02"));
        }

        [Fact]
        public void ADescriptionWithACommaIsSavedAsTheDeviceHoldsIt()
        {
            // The comma-holding description is written straight to room 4 before the panel opens.
            lock (Device.Sync) { East.Set("Room_Description", 4, "Corner office, east wing"); East.Tick(); }
            try
            {
                OpenRoom("Office 1.02", "Name and description", "Room management");
                var view = View("NameDescriptionDetailView");
                var name = Control<UltraTextEditor>(view, "Value");
                var description = Control<UltraTextEditor>(view, "uteDescriptionValue");
                // The test waits until the editor shows the description exactly as the device
                // holds it, comma included, before it edits the name.
                _shell.WaitFor(() => _shell.Ui(() => description.Text) == "Corner office, east wing", "the description");
                _shell.Ui(() => name.Text = "Office 1.02 east");
                Apply(view);
                AssertDevice("Room_Name", 4, v => Equals(v, "Office 1.02 east"));
                // Saving only a new name must leave the device's description as it was.
                AssertDevice("Room_Description", 4, v => Equals(v, "Corner office, east wing"));
            }
            finally
            {
                // Both points are reset in finally, whether or not the asserts passed.
                lock (Device.Sync) { East.Set("Room_Name", 4, "Office 1.02"); East.Set("Room_Description", 4, string.Empty); East.Tick(); }
            }
        }
    }
}
