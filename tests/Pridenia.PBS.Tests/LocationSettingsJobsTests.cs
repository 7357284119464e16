/*
 * Each test drives the shell's UI as a Service user on PBS-EAST. Open selects a tree node, shows a
 * detail tab and returns a named view. The test then changes the view's controls, presses Apply
 * and checks the written data points with AssertDevice. Relog logs out and back in, so a second
 * Open shows what was saved rather than what was just typed. Tick, MoveRoom and Click imitate user
 * clicks by calling Control's protected mouse and click handlers through reflection. Tests that
 * change shared device values or ObjectAmountManager.RoomGroupCount set them back, in finally
 * blocks or at their end, so later tests find the same plant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// LocationModule's settings and room-management jobs
    /// done as a Service user on PBS-EAST; each save is read back from the device stand-in after
    /// logging out and in again.
    /// </summary>
    public partial class LocationJobsTests
    {
        [Fact]
        public void ARoomGroupsOwnHeatOffOptimisationIsSavedAndReadBackAfterLoggingInAgain()
        {
            // Open works under the Heating ribbon by default; the view type is the third argument
            // and the ribbon the fourth.
            var view = Open("First floor", "Settings", "HeatOffOptimizationView");
            var inherit = Control<UltraCheckEditor>(view, "chInherit");
            var check = Control<UltraCheckEditor>(view, "uceInformation");
            // This is the precondition: the value is inherited from the object, so the group's own
            // check box is disabled until inherit is cleared.
            _shell.WaitFor(() => inherit.Visible && inherit.Checked && !check.Enabled, "the heat-off optimisation taken from the object");
            _shell.Ui(() => inherit.Checked = false);
            _shell.WaitFor(() => check.Enabled, "the room group's own heat-off optimisation");
            _shell.Ui(() => check.Checked = true);
            Apply(view);
            // Instance 2 of the RG_ points is First floor; the move test below restores that group
            // by the same index.
            AssertDevice("RG_OptiHeatOff_Active_Inherit", 2, false);
            AssertDevice("RG_OptiHeatOff_Active", 2, true);

            Relog();
            view = Open("First floor", "Settings", "HeatOffOptimizationView");
            inherit = Control<UltraCheckEditor>(view, "chInherit");
            check = Control<UltraCheckEditor>(view, "uceInformation");
            _shell.WaitFor(() => !inherit.Checked && check.Checked, "the saved heat-off optimisation");
            // Inherit is turned back on so the group ends in the state the first wait expects.
            _shell.Ui(() => inherit.Checked = true);
            Apply(view);
            AssertDevice("RG_OptiHeatOff_Active_Inherit", 2, true);
        }

        [Fact]
        public void FlowTemperatureOptimisationOfARoomIsSavedAndReadBackAfterLoggingInAgain()
        {
            var view = Open("Office 1.02", "Settings", "FlowTempOptimizationView");
            var check = Control<UltraCheckEditor>(view, "uceInformation");
            // The room's optimisation must start off; a run that left it on would time out here.
            _shell.WaitFor(() => check.Visible && !check.Checked, "the flow temperature optimisation check box");
            _shell.Ui(() => check.Checked = true);
            Apply(view);
            // Office 1.02 is instance 4 of the Room_ points throughout the file.
            AssertDevice("Room_OptiFlowTemp_Active", 4, true);

            Relog();
            view = Open("Office 1.02", "Settings", "FlowTempOptimizationView");
            check = Control<UltraCheckEditor>(view, "uceInformation");
            _shell.WaitFor(() => check.Checked, "the saved flow temperature optimisation");
            _shell.Ui(() => check.Checked = false);
            Apply(view);
            AssertDevice("Room_OptiFlowTemp_Active", 4, false);
        }

        [Fact]
        public void ARoomGroupExcludedFromCentralCommandsIsSavedAndReadBackAfterLoggingInAgain()
        {
            var view = Open("First floor", "Settings", "ExcludeFromGlobalView");
            var check = Control<UltraCheckEditor>(view, "chkExclude");
            // The group must start not excluded; the second half of the test clears the tick
            // again.
            _shell.WaitFor(() => check.Visible && !check.Checked, "the exclude check box");
            _shell.Ui(() => check.Checked = true);
            Apply(view);
            AssertDevice("RG_Exclude_From_Global", 2, true);

            Relog();
            view = Open("First floor", "Settings", "ExcludeFromGlobalView");
            check = Control<UltraCheckEditor>(view, "chkExclude");
            _shell.WaitFor(() => check.Checked, "the saved exclusion");
            _shell.Ui(() => check.Checked = false);
            Apply(view);
            AssertDevice("RG_Exclude_From_Global", 2, false);
        }

        [Fact]
        public void AfterTheConfirmARoomIsResetToItsPresetValues()
        {
            // The business object is changed and saved directly on the UI thread, without a view,
            // once Load sees it inheriting; this gives the reset something to undo.
            var level = Load(() => TemperatureLevel.Get(RoomKey(1)), t => t.InheritActive);
            _shell.Ui(() => { level.InheritActive = false; level.ComfortTemp = 23.5f; level.Save(); });
            AssertDevice("Room_Comfort_Temp_Heating", 1, 23.5f);

            var view = Open("Reception", "Settings", "PresetDetailView");
            var ok = Control<UltraButton>(view, "ubOK");
            // OK lies in the button strip inside the box.
            Assert.True(_shell.Ui(() => ok.Visible && ok.Parent.Parent.Bottom <= view.Height));
            // The click is posted rather than run through Ui, so the test can go on and answer the
            // confirmation it raises.
            _shell.Post(() => ok.PerformClick());
            _shell.AnswerDialog("Yes");
            // After Yes, the comfort temperature goes back from 23.5 to 21.
            AssertDevice("Room_Comfort_Temp_Heating", 1, 21f);

            Relog();
            // After the reset the room keeps values of its own (inherit still off), now holding
            // 21.
            level = Load(() => TemperatureLevel.Get(RoomKey(1)), t => !t.InheritActive && t.ComfortTemp == 21f);
            _shell.Ui(() => { level.InheritActive = true; level.Save(); });
            AssertDevice("Room_Min_Temp_Inherit", 1, true);
        }

        [Fact]
        public void ARoomsSettingIsCopiedToSingleRoomsOfTheOtherGroups()
        {
            var east = East;
            // Reception (instance 1) gets a schedule of its own under the device lock, so the copy
            // has a non-inherited setting to pass on.
            lock (Pridenia.Gdv.Simulation.Device.Sync) east.Set("Room_Schedule_Inherit", 1, false);
            try
            {
                var view = Open("Reception", "Copy", "CopyConfigurationView");
                Tick(view, "schedule");
                // The rooms stand below their groups: one room of each group is ticked.
                Tick(view, "Meeting room");
                Tick(view, "Office 1.01");
                Apply(view);
                // Rooms 2 and 3 (Meeting room and Office 1.01) took over the non-inherited
                // schedule; room 4, which was not ticked, still inherits.
                AssertDevice("Room_Schedule_Inherit", 2, false);
                AssertDevice("Room_Schedule_Inherit", 3, false);
                AssertDevice("Room_Schedule_Inherit", 4, true);
                // The first click on a setting the grid shows only in part ticks that one; a second takes it off.
                Func<DataGridViewRow, string> name = r => System.ComponentModel.TypeDescriptor.GetProperties(r.DataBoundItem)["Name"].GetValue(r.DataBoundItem) as string;
                // In the grid that lists schedule, the first row is taken that starts inside the
                // client area and ends below it. With a client height of 200, a row spanning 190
                // to 212 is taken. First throws if no row is cut.
                string cut = _shell.Ui(() => ShellSession.All<DataGridView>(view).Where(g => g.Rows.Cast<DataGridViewRow>().Any(r => name(r) == "schedule"))
                    .SelectMany(g => g.Rows.Cast<DataGridViewRow>().Where(r => g.GetRowDisplayRectangle(r.Index, false).Top < g.ClientSize.Height && g.GetRowDisplayRectangle(r.Index, false).Bottom > g.ClientSize.Height))
                    .Select(name).First());
                // The tick, then the untick, check that clicks on the visible strip toggle the
                // cell each time.
                Tick(view, cut);
                Tick(view, cut, false);
            }
            finally
            {
                // Rooms 1 to 3 go back to inheriting; room 4 never changed.
                lock (Pridenia.Gdv.Simulation.Device.Sync)
                    for (uint room = 1; room <= 3; room++) east.Set("Room_Schedule_Inherit", room, true);
            }
        }

        /// <summary>Clicks the shown part of the check cell of the row with this name in the view's grids (a child row too), as a user ticks it.</summary>
        private void Tick(Control view, string name, bool ticked = true)
        {
            // cell is assigned inside the wait lambda, so the cell found last is the one clicked
            // afterwards.
            DataGridViewCell cell = null;
            // Every DataGridView in the view is searched, child grids included. A row is taken
            // when it is visible and its bound Name equals the given name, and its first visible
            // cell bound to Selected is used.
            _shell.WaitFor(() => (cell = ShellSession.All<DataGridView>(view).SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                .Where(r => r.Visible && r.DataBoundItem != null && Equals(System.ComponentModel.TypeDescriptor.GetProperties(r.DataBoundItem)["Name"]?.GetValue(r.DataBoundItem), name))
                .Select(r => r.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible && c.OwningColumn.DataPropertyName == "Selected")).FirstOrDefault(c => c != null)) != null, name + " to tick");
            // The cell is cut to the grid's client rectangle, so the click lands on its shown
            // part. A cell spanning 190 to 212 in a client 200 high becomes 190 to 200, and Click
            // aims at 195.
            _shell.Ui(() => Click(cell.DataGridView, System.Drawing.Rectangle.Intersect(cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false), cell.DataGridView.ClientRectangle)));
            // The wait passes only when the cell holds the wanted state, so an untick is checked
            // as strictly as a tick.
            _shell.WaitFor(() => Equals(cell.Value, ticked), name + (ticked ? " ticked" : " unticked"));
        }

        [Fact]
        public void ARoomMovedToAnotherGroupStaysThereAfterLoggingInAgain()
        {
            MoveRoom("Office 1.02", "Ground floor");
            // Ground floor is group 1; the reference is stored as a byte, so the expected value is
            // typed as byte.
            AssertDevice("Room_Roomgroup_Ref_ID", 4, (byte)1);

            Relog();
            // The from argument finds Office 1.02 only under Ground floor, which proves the move
            // survived the new login before it is moved back.
            MoveRoom("Office 1.02", "First floor", "Ground floor");
            AssertDevice("Room_Roomgroup_Ref_ID", 4, (byte)2);
        }

        [Fact]
        public void AMoveNeedsAFreeNameInTheNewGroupAndAConfirmWhenTheOldGroupsLastRoomLeaves()
        {
            var name = Load(() => NameDescription.Get(RoomKey(4)), n => n.Name == "Office 1.02");
            // Save returns the object that the later rename back is made on.
            _shell.Ui(() => { name.Name = "Reception"; name = name.Save(); });
            AssertDevice("Room_Name", 4, "Reception");
            // Ground floor already has a Reception: the room stays where it is.
            string text = MoveRoom("Reception", "Ground floor", "First floor", "OK");
            Assert.Contains("Reception", text);
            AssertDevice("Room_Roomgroup_Ref_ID", 4, (byte)2);
            _shell.Ui(() => { name.Name = "Office 1.02"; name.Save(); });
            AssertDevice("Room_Name", 4, "Office 1.02");

            // Once Office 1.01 has left, Office 1.02 is the first floor's last room; No keeps it there.
            MoveRoom("Office 1.01", "Ground floor");
            // Office 1.01 is instance 3.
            AssertDevice("Room_Roomgroup_Ref_ID", 3, (byte)1);
            // The first floor counts one room once the program has read the move back, as its tree shows.
            _shell.WaitFor(() => Nodes().Any(n => n.Text.EndsWith(": Office 1.01") && n.Parent.Text.EndsWith(": Ground floor")), "Office 1.01 in the ground floor");
            MoveRoom("Office 1.02", "Ground floor", answer: "No");
            AssertDevice("Room_Roomgroup_Ref_ID", 4, (byte)2);
            // Yes moves it, and the controller deletes the emptied group.
            MoveRoom("Office 1.02", "Ground floor", answer: "Yes");
            // An inactive RG_ point at instance 2 shows that the emptied First floor was deleted.
            AssertDevice("RG_Active", 2, false);
            // The device gets the first floor back as the plant has it, for the tests that follow.
            lock (Pridenia.Gdv.Simulation.Device.Sync)
            {
                var east = East;
                east.Set("RG_Name", 2, "First floor");
                east.Set("RG_Description", 2, "Offices");
                east.Set("RG_Active", 2, true);
                east.Set("Room_Roomgroup_Ref_ID", 3, (byte)2);
                east.Set("Room_Roomgroup_Ref_ID", 4, (byte)2);
            }
        }

        [Fact]
        public void NoRoomGroupIsCreatedBeyondTheLimitOfTheObjectModel()
        {
            // RoomGroupCount is static, so the old limit is kept here and restored in finally for
            // the other tests.
            uint limit = ObjectAmountManager.RoomGroupCount;
            // With Ground floor and First floor already there, a limit of 2 leaves no room for a
            // third group.
            ObjectAmountManager.RoomGroupCount = 2;
            try
            {
                var view = Open("Office building East", "Functions", "CreateRoomGroupView", "Room management");
                var grid = Control<UltraGrid>(view, "ugRooms");
                UltraGrid rooms = null;
                // The wait is for the inner grid that lists exactly the two Ground floor rooms.
                _shell.WaitFor(() => (rooms = All<UltraGrid>(grid).FirstOrDefault(g => g.Visible && g.Rows.Count == 2
                    && g.Rows.All(r => ((Room)r.ListObject).RoomGroupName == "Ground floor"))) != null, "the rooms of the ground floor");
                // The rows are drawn by a DataGridView inside the UltraGrid; its first row's
                // CheckBox cell is clicked.
                var cells = _shell.Ui(() => _shell.Find<DataGridView>(rooms, v => true));
                _shell.Ui(() => Click(cells, cells.GetCellDisplayRectangle(cells.Columns["CheckBox"].Index, 0, false)));
                var create = Control<UltraButton>(view, "ubCreate");
                // The tick counts once its edit ends, as when the user leaves the cell.
                _shell.Ui(() => cells.EndEdit());
                _shell.WaitFor(() => create.Enabled, "Create");
                _shell.Post(() => create.PerformClick());
                // The refusal must state the limit of 2.
                Assert.Contains("2", _shell.AnswerDialog("OK"));
                // Group instance 3 stays inactive: no group was created.
                Assert.False((bool)Api.GetDataPointValue(new Pridenia.Gdv.Core.DataPoint("RG_Active", 3)).Value);
            }
            finally
            {
                ObjectAmountManager.RoomGroupCount = limit;
            }
        }

        [Fact]
        public void TheBuildingAndInstallerInformationIsSavedAndReadBackAfterLoggingInAgain()
        {
            var view = Open("Office building East", "Settings", "ExtendedObjectInfoView");
            var customer = Control<UltraTextEditor>(view, "txtCustomer");
            var order = Control<UltraTextEditor>(view, "txtOrderNumber");
            // This is the starting customer; the test writes it back at its end.
            _shell.WaitFor(() => customer.Text == "East Office Ltd.", "the customer");
            _shell.Ui(() => { customer.Value = "East Office Holding"; order.Value = "A-2025-001"; });
            Apply(view);
            AssertDevice("GLB_Customer", 1, "East Office Holding");
            AssertDevice("GLB_OrderNo", 1, "A-2025-001");

            Relog();
            view = Open("Office building East", "Settings", "ExtendedObjectInfoView");
            customer = Control<UltraTextEditor>(view, "txtCustomer");
            order = Control<UltraTextEditor>(view, "txtOrderNumber");
            _shell.WaitFor(() => customer.Text == "East Office Holding" && order.Text == "A-2025-001", "the saved customer and order number");
            _shell.Ui(() => { customer.Value = "East Office Ltd."; order.Value = "A-2024-017"; });
            Apply(view);
            AssertDevice("GLB_Customer", 1, "East Office Ltd.");
        }

        /// <summary>
        /// Picks the room group in the room's move box and presses OK; answers the dialog that follows,
        /// if one is named, and returns its text.
        /// </summary>
        private string MoveRoom(string room, string group, string from = null, string answer = null)
        {
            // Room management is the ribbon here. from restricts the node search to one parent
            // group, because the same room name can stand in two groups.
            var view = Open(room, "Functions", "MoveRoomView", "Room management", from);
            var grid = Control<UltraGrid>(view, "ugMoveRoom");
            UltraGridRow row = null;
            _shell.WaitFor(() => (row = grid.Rows.Cast<UltraGridRow>().FirstOrDefault(r => !r.Hidden && ((RoomGroup)r.ListObject).Name == group)) != null, "the group " + group + " to move to");
            // A click on the group's cell ticks it (one still ticked from a move not made stays), and the tick shows.
            DataGridView rows = _shell.Ui(() => ShellSession.All<DataGridView>(grid).First());
            // The DataGridView row is matched to the UltraGrid row by their shared bound object.
            DataGridViewCell tick = _shell.Ui(() => rows.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem == row.ListObject).Cells["Selected"]);
            // A click toggles the tick, so it is only made when the group is not ticked yet.
            _shell.Ui(() => { if (!Equals(tick.Value, true)) Click(rows, rows.GetCellDisplayRectangle(tick.ColumnIndex, tick.RowIndex, false)); });
            // Value, FormattedValue and EditedFormattedValue are all checked, so the tick counts
            // as committed and not merely being edited.
            _shell.WaitFor(() => Equals(tick.Value, true) && Equals(tick.FormattedValue, true) && !Equals(tick.EditedFormattedValue, false), "the group ticked");
            var ok = Control<UltraButton>(view, "ubOk");
            _shell.WaitFor(() => ok.Enabled, "OK");
            // Without an answer no dialog is expected, and the click runs through Ui.
            if (answer == null)
            {
                _shell.Ui(() => ok.PerformClick());
                return null;
            }
            _shell.Post(() => ok.PerformClick());
            return _shell.AnswerDialog(answer);
        }

        private static void Click(Control control, System.Drawing.Rectangle r)
        {
            // The click aims at the rectangle's centre: Rectangle(100, 40, 30, 20) gives (115,
            // 50).
            var args = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The handlers run in the order of a real click; OnClick takes EventArgs.Empty, the
            // others the mouse arguments.
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick", "OnClick" })
                typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { handler == "OnClick" ? EventArgs.Empty : args });
        }

        private void LogOut()
        {
            // The Start ribbon is shown first, as in the first file's log-out.
            _shell.ClickRibbon("Start");
            _shell.LogOut();
        }

        private void Relog()
        {
            LogOut();
            // The same site and role are used again, so the other tests' instance numbers stay
            // valid.
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
        }

        /// <summary>Selects the tree node, shows the ribbon context and detail tab, and returns the view, its box expanded.</summary>
        private Control Open(string node, string tab, string type, string ribbon = "Heating", string group = null)
        {
            // Object management comes first, then the context ribbon, so the tree is shown.
            _shell.ClickRibbon("Object management");
            _shell.ClickRibbon(ribbon);
            UltraTreeNode found = null;
            // Tree node texts end with ": " and the name; group further requires the parent's text
            // to end with ": " and the group.
            _shell.WaitFor(() => (found = Nodes().FirstOrDefault(n => n.Text.EndsWith(": " + node) && (group == null || n.Parent.Text.EndsWith(": " + group)))) != null, "the tree node " + node);
            _shell.Ui(() => found.Selected = true);
            // The wait until the detail name shows the node makes sure the tab and view that
            // follow belong to it.
            WaitForText("DetailInfoNameView", node);
            ClickTab(tab);
            return View(type);
        }

    }
}
