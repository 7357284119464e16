/*
 * Drives the Service tab of the running shell through its own controls and checks each effect on
 * the device East, whose data points are read and written under the Device.Sync lock. Tests reach
 * their views through helpers. OpenSystemSettings, OpenServerIo, OpenList, SelectListRow and
 * FunctionBox click ribbon entries or radio buttons, find a view by its type name or control name,
 * expand each UltraExpandableGroupBox above it and wait until it is shown. Device values, the
 * simulation's minute length and card files that a test changes are put back in finally blocks or
 * at its end. This matters because xUnit runs the tests of the "Shell server" collection one after
 * another on the same session. Presenters are reached through their private _presenter field by
 * reflection, and Mouse raises the WinForms mouse handlers by reflection too.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Pridenia.Gdv.Simulation;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// The server module's jobs on the Service tab, after a Service login to PBS-EAST, checked on
    /// the device stand-in.
    /// </summary>
    [Collection("Shell server")]
    public partial class ServerJobsTests : ServiceLoginTests
    {

        /// <summary>
        /// Sets the server clock by typing into the date and time editors of the system settings,
        /// then checks the moment the device received and its running clock.
        /// </summary>
        [Fact]
        public void TheServerClockIsSetFromTheSystemSettings()
        {
            Control view = OpenSystemSettings("EditDateTimeView");
            var time = new DateTime(2031, 3, 4, 5, 6, 0);
            // The typed text is read day first: "04032031" must give 4 March 2031 and "0506"
            // 05:06, the same moment as time, or the SetTime assertion below fails.
            _shell.Type(Child<UltraDateTimeEditor>(view, "udtDate"), "04032031");
            _shell.Type(Child<UltraDateTimeEditor>(view, "udtTime"), "0506");
            Click(view, "ubAccept");
            // SetTime must hold exactly the typed moment, seconds 0 included.
            AssertDevice("GLB_SetTime_TimeOfDay", 1, time);
            // The running clock only has to lie within one minute of the set time on either side,
            // because Duration makes the difference absolute while the device keeps counting.
            AssertDevice("GLB_CurrentTime_TimeOfDay", 1, v => v is DateTime && ((DateTime)v - time).Duration() < TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Checks both directions for the summer/winter mode: the view writes it to the device, and
        /// a value written to the device shows up in the view.
        /// </summary>
        [Fact]
        public void SummerModeIsSavedToTheHeatingCircuitsAndReadBack()
        {
            Control view = OpenSystemSettings("SummerWinterModeView");
            UltraComboEditor mode = Child<UltraComboEditor>(view, "ceMode");
            // The number behind "Summer" is taken from the combo's own item, so the device check
            // below compares with whatever value the view maps summer to.
            object summer = _shell.Ui(() => mode.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == "Summer").DataValue);
            _shell.Ui(() => mode.Value = summer);
            Click(view, "ubAccept");
            AssertDevice("HC_CtrlHeatingCoolingMode", 1, Convert.ToUInt16(summer));
            // Writing 0 straight through Api, outside the view, tests the read-back path: the
            // combo must then show 0.
            Api.WriteDataPointValue(new DataPoint("HC_CtrlHeatingCoolingMode", 1), (ushort)0);
            _shell.WaitFor(() => Convert.ToUInt16(mode.Value) == 0, "the device's mode in the view");
        }

        /// <summary>
        /// Starting max speed writes the operation mode and switches the pumps' output on. Stopping
        /// is checked through the operation mode only.
        /// </summary>
        [Fact]
        public void AllPumpsRunAtMaxSpeedUntilStopped()
        {
            Control view = OpenSystemSettings("PumpsMaxSpeedView");
            Click(view, "ubStart");
            AssertDevice("GLB_OperationMode", 1, (ushort)5102);
            AssertDevice("GLB_OutputSignal_Pumps_On", 1, (byte)1);
            // Stop is clicked only after the view has enabled it, and Start must be enabled again
            // afterwards, so the buttons follow the device's state.
            _shell.WaitFor(() => Child<UltraButton>(view, "ubStop").Enabled, "the stop button");
            Click(view, "ubStop");
            AssertDevice("GLB_OperationMode", 1, (ushort)5101);
            _shell.WaitFor(() => Child<UltraButton>(view, "ubStart").Enabled, "the start button");
        }

        /// <summary>
        /// Activation must raise both the run mode point and the output signal to 1, and Stop must
        /// bring both back to 0.
        /// </summary>
        [Fact]
        public void ChimneySweepModeIsSwitchedOnTheDevice()
        {
            Control view = OpenSystemSettings("ChimneySweepView");
            Click(view, "ubActivate");
            AssertDevice("GLB_FKT_RunmodeChimneySweep", 1, (byte)1);
            AssertDevice("GLB_OutputSignal_ChimneySweep", 1, (byte)1);
            _shell.WaitFor(() => Child<UltraButton>(view, "ubStop").Enabled, "the stop button");
            Click(view, "ubStop");
            AssertDevice("GLB_FKT_RunmodeChimneySweep", 1, (byte)0);
            AssertDevice("GLB_OutputSignal_ChimneySweep", 1, (byte)0);
            _shell.WaitFor(() => Child<UltraButton>(view, "ubActivate").Enabled, "the activate button");
        }

        /// <summary>
        /// Walks the commissioning wizard to its tests step and checks the window contact list, the
        /// server I/O list, the pump power test and a help tooltip. The finally block closes the
        /// window contact and stops the wizard whatever fails.
        /// </summary>
        [Fact]
        public void TheWizardsTestStepListsTheDevicesWindowContactsAndIOs()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Commissioning wizard");
            Control briefing = null;
            // The lambda assigns briefing as a side effect, so the found view is kept for the
            // Start, Next and Stop clicks.
            _shell.WaitFor(() => (briefing = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "CommissioningBriefingView" && c.Visible)) != null, "the wizard");
            Click(briefing, "btnStart");
            try
            {
                // Steps 1 to 3 are passed on to the tests step, as a user does with their buttons.
                for (int step = 0; step < 3; step++)
                    _shell.Ui(() => _shell.Find<UltraButton>(briefing, b => b.Name == "btnNext" && b.Visible).PerformClick());
                // The wait ends only when both grids are visible at once, which the test takes as
                // the tests step being reached.
                UltraGrid contacts = null, ios = null;
                _shell.WaitFor(() => (contacts = _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugWindoContacts" && g.Visible)) != null
                    && (ios = _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugServerIO" && g.Visible)) != null, "the tests step");
                // The pump power test gives its answer itself: its Yes and No boxes take no click.
                Control pumpTest = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "CommissioningPumpPowerTestView" && c.Visible);
                // Every CheckBox under the pump power test view must be disabled.
                Assert.False(_shell.Ui(() => ShellSession.All<CheckBox>(pumpTest).Any(b => b.Enabled)));
                // First throws when no row has the ParentName, so a room unit missing from the
                // list fails the test rather than returning null.
                Func<string, UltraGridRow> contact = name => contacts.Rows.Cast<UltraGridRow>().First(r => (string)r.Cells["ParentName"].Value == name);
                // Assert.Equal compares as object here, so the cell must hold a boxed bool false.
                Assert.Equal(false, _shell.Ui(() => contact("Room unit 1.01").Cells["WindowOpen"].Value));
                // Opening the contact on the device must reach the list without any click.
                lock (Device.Sync) East.Set("RUI_Window_Open", 1, true);
                _shell.WaitFor(() => Equals(contact("Room unit 1.01").Cells["WindowOpen"].Value, true), "the open window in the list");
                // Compared as object, the cell must hold a boxed float 4.5; a double 4.5 would not
                // be equal.
                Assert.Equal(4.5f, _shell.Ui(() => ios.Rows.Cast<UltraGridRow>().First(r => (string)r.Cells["KeyName"].Value == "OutDoorTempSensor").Cells["Value"].Value));
                // Both lists show their designed columns side by side, the last one taking the room left, each value whole.
                foreach (var list in new[] { contacts, ios })
                    Assert.True(_shell.Ui(() => ShellSession.ColumnsWhole(list)), list.Name + " shows its columns whole");
                // A test's help mark shows its tooltip and hides it again (without user32 under Mono).
                _shell.Ui(() =>
                {
                    // Takes the first visible help mark in the shell.
                    SpecialHelpProvider mark = _shell.Find<SpecialHelpProvider>(_shell.Shell, h => h.Visible);
                    // The using block disposes the tooltip form even when an assertion inside
                    // fails.
                    using (var tip = new SpecialToolTipForm())
                    {
                        tip.ShowSpecialToolTip(mark.SpecialToolTip, mark);
                        Assert.True(tip.Visible);
                        tip.HideSpecialToolTip();
                        Assert.False(tip.Visible);
                    }
                });
            }
            finally
            {
                // Restores the contact closed, the state the start of the test asserted.
                lock (Device.Sync) East.Set("RUI_Window_Open", 1, false);
                // Stop is posted rather than run through Ui, and AnswerDialog then answers the
                // dialog that follows with No.
                _shell.Post(() => _shell.Find<UltraButton>(briefing, b => b.Name == "btnStop").PerformClick());
                _shell.AnswerDialog("No");
            }
        }

        /// <summary>
        /// Sets the device's error output to 1, then 2, then 0, and checks the error LED's picture
        /// for each value.
        /// </summary>
        [Fact]
        public void TheFrontPanelShowsEachLedAsTheDeviceSetsIt()
        {
            Control panel = OpenServerIo("ServerStatusView");
            // This picture box is the error LED. It must be hidden while the error output is 0.
            PictureBox error = Child<PictureBox>(panel, "pbWarningRight");
            Assert.False(_shell.Ui(() => error.Visible));
            Assert.True(_shell.Ui(() => Child<PictureBox>(panel, "pbTriangleAuto").Visible));
            try
            {
                // The two LED images are told apart by the green channel of one pixel: below 100
                // for value 1 and above 200 for value 2.
                SetDevice("GLB_OutputSignal_Error", (byte)1);
                _shell.WaitFor(() => error.Visible && ((Bitmap)error.Image).GetPixel(44, 43).G < 100, "the red error LED");
                SetDevice("GLB_OutputSignal_Error", (byte)2);
                _shell.WaitFor(() => error.Visible && ((Bitmap)error.Image).GetPixel(44, 43).G > 200, "the blinking error LED");
            }
            finally
            {
                // The output goes back to 0 even when a wait fails, and only then must the LED
                // disappear.
                SetDevice("GLB_OutputSignal_Error", (byte)0);
            }
            _shell.WaitFor(() => !error.Visible, "the error LED off");
        }

        /// <summary>
        /// Checks the status summary against the device's values and then switches the heater
        /// output off and back on.
        /// </summary>
        [Fact]
        public void TheStatusSummaryShowsTheSdCardHeaterAndOutputsOfTheDevice()
        {
            Control status = OpenServerIo("ServerStatusInfoView");
            // The label texts are the view's formatting of the device's analog outputs, "3.55" and
            // "4.2", so a change in rounding or format breaks this wait.
            _shell.WaitFor(() => Child<Control>(status, "ulbExistingGSD").Visible && Child<Control>(status, "ulHeaterOn").Visible
                && Child<Control>(status, "ulAnalogOutMixer1").Text == "3.55" && Child<Control>(status, "ulAnalogOutHeater").Text == "4.2", "the device's status");
            try
            {
                // With the heater output false, the Off label must replace the On label.
                SetDevice("GLB_OutputSignal_DigitalOut_Heater", false);
                _shell.WaitFor(() => Child<Control>(status, "ulHeaterOff").Visible && !Child<Control>(status, "ulHeaterOn").Visible, "the heater off");
            }
            finally
            {
                // Puts the heater back on, the state the first wait expected, so later tests start
                // from it.
                SetDevice("GLB_OutputSignal_DigitalOut_Heater", true);
            }
        }

        /// <summary>
        /// Selects the server in the element list and checks that the Tree view shows its status
        /// and a name panel reading "Server".
        /// </summary>
        [Fact]
        public void TheServersMiddlePanelIsHeadedWithItsName()
        {
            SelectListRow("Server");
            // The server's functions count as shown once a RebootServerView sits in a group box
            // whose box and parents are all visible.
            _shell.WaitFor(() => ShellSession.All<Control>(_shell.Shell).Any(c => c.GetType().Name == "RebootServerView" && InBox(c) && Shown(BoxOf(c))), "the server's functions");
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Tree" && b.Visible).PerformClick());
            // Here Shown(BoxOf(c)) has no InBox guard, and Shown of null is true, so a
            // ServerIbnStatusInfoView outside any box also matches.
            _shell.WaitFor(() => ShellSession.All<Control>(_shell.Shell).Any(c => c.GetType().Name == "ServerIbnStatusInfoView" && Shown(BoxOf(c)))
                && ShellSession.All<Control>(_shell.Shell).Any(c => c.GetType().Name == "DetailInfoNameView" && Shown(c) && ShellSession.All<Control>(c).Any(l => l.Text == "Server")), "the server's middle panel");
        }

        /// <summary>
        /// Forces the heater's digital output off for a test time and checks that the original
        /// value is shown beside it and that the device takes over when the time runs out.
        /// </summary>
        [Fact]
        public void AnIoTestForcesTheValueForItsTimeBesideTheOriginal()
        {
            Control list = OpenServerIo("ServerInOutView");
            // Single throws unless the view holds exactly one DataGridView.
            DataGridView grid = _shell.Ui(() => ShellSession.All<DataGridView>(list).Single());
            _shell.WaitFor(() => grid.Rows.Count > 0, "the I/O list");
            // The heater's digital output is projected from the start, so its row shows it projected.
            Assert.True(_shell.Ui(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.DataBoundItem is Pridenia.PBS.Core.BusinessObjects.ServerIO io
                && io.KeyName == "DigitalOutHeater" && io.Projected)));
            // The analog output is read from the device under its lock, and the grid must show
            // that same boxed value in the row's ListValue.
            object heater;
            lock (Device.Sync) heater = East.Get("GLB_OutputSignal_AnalogOut_Heater", 1);
            _shell.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.DataBoundItem is Pridenia.PBS.Core.BusinessObjects.ServerIO io
                && io.KeyName == "AnalogOutHeater" && Equals(io.ListValue, heater)), "the heater's analog output as the device sets it");
            // Any cell formatted as "Heater (3-level)" picks the row. The first visible cell is
            // used because DataGridView refuses a hidden cell as CurrentCell.
            _shell.Ui(() => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Heater (3-level)"))).Cells.Cast<DataGridViewCell>().First(c => c.Visible));
            Control test = null;
            // Several test views can exist, so the one wanted is told apart by its ulName label.
            _shell.WaitFor(() => (test = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == "ServerInOutTestView" && Child<Control>(c, "ulName")?.Text == "Heater (3-level)")) != null, "the I/O test of the heater");
            Expand(test);
            // MinuteMs is shortened to 1500 so that a timeout of 1 runs out within the asserts'
            // waits. The old value comes back in finally.
            int minute = Device.Plant.MinuteMs;
            Device.Plant.MinuteMs = 1500;
            try
            {
                _shell.Ui(() =>
                {
                    // The test value is off while the heater output is on, so test value and
                    // original value differ and both can be seen.
                    Child<UltraCheckEditor>(test, "uceValue").Checked = false;
                    Child<UltraNumericEditor>(test, "unTimeout").Value = 1;
                });
                _shell.WaitFor(() => Child<UltraButton>(test, "ubActivate").Enabled, "the activate button");
                Click(test, "ubActivate");
                // Activation puts manual control at 2 and the output signal at false, while
                // GLB_DigitalOut_Heater keeps true, the original value.
                AssertDevice("GLB_DigitalOut_Heater_ManualCtrl", 1, (byte)2);
                AssertDevice("GLB_OutputSignal_DigitalOut_Heater", 1, false);
                AssertDevice("GLB_DigitalOut_Heater", 1, true);
                _shell.WaitFor(() => Child<UltraCheckEditor>(test, "uceOriginalValue").Checked, "the original value beside the test value");
                // When the test time is over the device takes over again.
                AssertDevice("GLB_DigitalOut_Heater_ManualCtrl", 1, (byte)0);
                // These asserts pass only after the test time has run out and the device has reset
                // manual control to 0 and the output signal to true.
                AssertDevice("GLB_OutputSignal_DigitalOut_Heater", 1, true);
            }
            finally
            {
                Device.Plant.MinuteMs = minute;
            }
        }

        /// <summary>
        /// Only Available items of all tool strips count, so hidden tools are treated as not
        /// offered.
        /// </summary>
        [Fact]
        public void TheServerAndFailureLogsAreNotOfferedToTheServiceRole()
        {
            _shell.ClickRibbon("Service");
            // The texts are gathered from every ToolStrip in the shell after the Service tab has
            // been clicked.
            string[] tools = _shell.Ui(() => ShellSession.All<ToolStrip>(_shell.Shell).SelectMany(t => t.Items.Cast<ToolStripItem>()).Where(i => i.Available).Select(i => i.Text).ToArray());
            Assert.Contains("Error info", tools);
            Assert.DoesNotContain("Server log", tools);
            Assert.DoesNotContain("Failure log", tools);
        }

        /// <summary>
        /// Saves the error list to the card and checks for one file there and none left in the temp
        /// folder, then loads it from the card into a zip file.
        /// </summary>
        [Fact]
        public void TheErrorListIsSavedToTheSdCardAndFromThereToAFile()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Error info");
            Control view = null;
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == "ErrorListView" && Shown(c))) != null, "the error list");
            // SdPath gives the local folder that holds the device card's root, so the card's files
            // can be checked with File and Directory.
            string folder = Device.SdPath(East, "/");
            // The test starts with no saved list on the card, so one list is downloaded.
            foreach (string old in Directory.GetFiles(folder, "*_errorlist.txt", SearchOption.AllDirectories))
                File.Delete(old);
            // After the old lists are deleted the card holds none, so exactly saved + 1 files must
            // match after the save.
            int saved = 0;
            _shell.WaitFor(() => Child<UltraButton>(view, "btnSaveToGsd").Enabled && Child<UltraButton>(view, "btnSaveToDisk").Enabled, "the save buttons");
            // Posted because the save shows a dialog, which AnswerDialog then confirms with OK and
            // returns its text.
            _shell.Post(() => Child<UltraButton>(view, "btnSaveToGsd").PerformClick());
            Assert.Contains("saved to the SD card", _shell.AnswerDialog("OK"));
            Assert.Equal(saved + 1, Directory.GetFiles(folder, "*errorlist*", SearchOption.AllDirectories).Length);
            // The save must leave no copy of the list in the temp folder.
            Assert.Empty(Directory.GetFiles(Path.GetTempPath(), "*_errorlist*"));
            string zip = Path.Combine(Path.GetTempPath(), "srv-errors.zip");
            // File.Delete does nothing when the file is missing, so the later size check sees only
            // a new zip.
            File.Delete(zip);
            // LoadFromGsd is called on the presenter with a path of the test's choosing, reached
            // through the view's private _presenter field.
            object presenter = view.GetType().GetField("_presenter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            _shell.Post(() => presenter.GetType().GetMethod("LoadFromGsd").Invoke(presenter, new object[] { zip }));
            // The dialog must name the zip path, and the file must have content.
            Assert.Contains(zip, _shell.AnswerDialog("OK"));
            Assert.True(new FileInfo(zip).Length > 0);
        }

        /// <summary>Opens the system settings from the Service tab and returns the shown view of the type named.</summary>
        private Control OpenSystemSettings(string viewType)
        {
            // The ribbon is clicked first so that the System settings tool can be found.
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("System settings");
            Control view = null;
            // Only controls inside a visible SystemSettingsLayoutView are searched, and the first
            // of the named type is taken.
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).Where(c => c.GetType().Name == "SystemSettingsLayoutView" && c.Visible)
                .SelectMany(l => ShellSession.All<Control>(l)).FirstOrDefault(c => c.GetType().Name == viewType)) != null, viewType);
            // Each function is a collapsed group, opened by its header as a user does.
            _shell.Ui(() =>
            {
                // Walks from the view up through its parents and expands each group box, so a view
                // nested in several boxes opens completely.
                for (Control c = view; c != null; c = c.Parent)
                    if (c is UltraExpandableGroupBox)
                        ((UltraExpandableGroupBox)c).Expanded = true;
            });
            // The view is returned only once it is visible, so callers can find and click its
            // children.
            _shell.WaitFor(() => view.Visible, viewType + " open");
            return view;
        }

        /// <summary>
        /// Browses the card's root, opens the firmware folder with a double click, creates a folder
        /// there and checks the message for a folder that has gone missing.
        /// </summary>
        [Fact]
        public void TheSdCardIsBrowsedAndAFolderCreatedOnIt()
        {
            SelectListRow("Device information");
            Control view = FunctionBox("GSDBrowseView");
            UltraGrid grid = Child<UltraGrid>(view, "ugDirList");
            // Each row's ListObject is a DirEntry, and names reads the row names fresh on every
            // call, so later waits see reloaded lists.
            Func<string[]> names = () => _shell.Ui(() => grid.Rows.Cast<UltraGridRow>().Select(r => ((Pridenia.PBS.Core.Contract.DirEntry)r.ListObject).Name).ToArray());
            _shell.WaitFor(() => names().Contains("service.txt") && names().Contains("firmware"), "the card's root folder");
            // A folder shows ">>" before its name; a double click on its row, selected already, opens it, no cell editor.
            int row = Array.IndexOf(names(), "firmware");
            Assert.Equal(">>firmware", _shell.Ui(() => grid.Rows[row].Cells["Name"].Text));
            // The first DataGridView inside the UltraGrid is taken and receives the mouse events.
            var cells = _shell.Ui(() => _shell.Find<DataGridView>(grid, v => true));
            // The cell's rectangle is in client coordinates, and the cursor is moved to its middle
            // in screen coordinates to match the events.
            Rectangle cell = _shell.Ui(() => cells.GetCellDisplayRectangle(cells.Columns["Name"].Index, row, false));
            _shell.Ui(() => Cursor.Position = cells.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2)));
            // Two single clicks: the first selects the row, the second hits a selected row and
            // still must not open a cell editor.
            foreach (int clicks in new[] { 1, 1 })
                _shell.Ui(() => Mouse(cells, cell, clicks));
            Assert.False(_shell.Ui(() => cells.IsCurrentCellInEditMode));
            _shell.Ui(() => Mouse(cells, cell, 2));
            _shell.WaitFor(() => names().Contains("package_V080102.gpf"), "the firmware folder");
            string folder = Path.Combine(Device.SdPath(East, "/firmware"), "old");
            // A folder left by an earlier run is removed. Directory.Delete without recursion
            // throws when it isn't empty.
            if (Directory.Exists(folder)) Directory.Delete(folder);
            _shell.Ui(() => Child<UltraTextEditor>(view, "uteNewDirectory").Text = "old");
            _shell.WaitFor(() => Child<UltraButton>(view, "btnCreateDir").Enabled, "the create button");
            Click(view, "btnCreateDir");
            _shell.WaitFor(() => Directory.Exists(folder) && names().Contains("old"), "the new folder");
            // Deleting on disk while the list still shows the folder sets up the missing-folder
            // case below.
            Directory.Delete(folder);
            // A folder gone from the card meanwhile can't be looked into for its delete: the program says so.
            row = Array.IndexOf(names(), "old");
            // row is looked up again because the list was reloaded after the folder was created.
            _shell.Ui(() => grid.ActiveRow = grid.Rows[row]);
            _shell.Post(() => Child<UltraButton>(view, "btnDelete").PerformClick());
            Assert.Contains("No such folder on the SD card", _shell.AnswerDialog("OK"));
        }

        /// <summary>
        /// Starts from a new login and checks that the card's status label is fully inside each
        /// panel around it. It then runs the card test and checks its result.
        /// </summary>
        [Fact]
        public void TheSdCardTestReportsItsResult()
        {
            LogInAfresh();
            SelectListRow("Device information");
            // The card's state shows in the status box, inside each panel around it.
            Control status = MiddleBox("GSDStatusInfoView");
            _shell.WaitFor(() =>
            {
                Control label = Child<Control>(status, "ulbExistingGSD");
                Rectangle shown = label.RectangleToScreen(label.ClientRectangle);
                // Every parent up to the FlowWorkspace must contain the label's screen rectangle.
                // If any panel clips it the condition stays false and the wait goes on.
                for (Control c = label.Parent; c != null && c.GetType().Name != "FlowWorkspace"; c = c.Parent)
                    if (!c.RectangleToScreen(c.ClientRectangle).Contains(shown)) return false;
                return Shown(label);
            }, "the SD card's state in its status box");
            Control view = FunctionBox("GSDTestView");
            _shell.WaitFor(() => Child<UltraButton>(view, "btnStartTest").Enabled, "the test button");
            Click(view, "btnStartTest");
            // The device's card test point must read 2 after the start, and the dialog must report
            // success.
            AssertDevice("GLB_SD_CARD_TEST", 1, (byte)2);
            Assert.Contains("successful", _shell.AnswerDialog("OK"));
        }

        [Fact]
        public void TheHeaterCircuitListShowsTheValuesOfEachCircuitsControl()
        {
            // Equals compares the boxed cell values with their exact types: float 58.5, 35.5 and
            // 65, and int 35. A value of another numeric type would fail.
            UltraGrid grid = OpenList("Heater circuits", "HeaterCircuitListView");
            _shell.WaitFor(() => grid.Rows.Cast<UltraGridRow>().Any(r => Equals(r.Cells["Name"].Value, "Radiators (1)") && Equals(r.Cells["TempPrimary"].Value, 58.5f)
                && Equals(r.Cells["ValveStrokePercentage"].Value, 35) && Equals(r.Cells["AnalogOutValue"].Value, 35.5f) && Equals(r.Cells["HeaterTemp"].Value, 65f)), "the radiator circuit's control values");
        }

        [Fact]
        public void CoolingParticipationIsOfferedWhereACircuitHasMoreThanRadiators()
        {
            // FunctionBox waits for the participation view to be shown for floor heating.
            SelectListRow("Floor heating (2)");
            FunctionBox("HeaterCircuitCoolingModeParticipationView");
            SelectListRow("Radiators (1)");
            // After switching to radiators no participation view may sit in a shown box.
            _shell.WaitFor(() => !ShellSession.All<Control>(_shell.Shell).Any(c => c.GetType().Name == "HeaterCircuitCoolingModeParticipationView" && Shown(BoxOf(c))), "no participation for radiators");
        }

        /// <summary>
        /// Selects GLB_FP_Temp in the data point editor, reads it, writes 12.5 and reads back a
        /// value changed on the device. The point is restored to 8 at the end.
        /// </summary>
        [Fact]
        public void ADataPointIsWrittenAndReadBack()
        {
            Control view = OpenSystemSettings("EditDatapointEntryView");
            _shell.Ui(() =>
            {
                UltraComboEditor points = Child<UltraComboEditor>(view, "uceDatapointInfo");
                points.Value = points.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == "GLB_FP_Temp").DataValue;
            });
            _shell.WaitFor(() => Child<Control>(view, "uteTypeDatapoint").Text == "SSM_FLOAT", "the point's type");
            Click(view, "ubRead");
            // "8" is the value the test sets back at its end, so repeated runs start from it.
            _shell.WaitFor(() => Child<Control>(view, "uteValueDatapoint").Text == "8", "the point's value");
            _shell.Ui(() => Child<UltraTextEditor>(view, "uteValueDatapoint").Text = "12.5");
            Click(view, "ubSave");
            // Save must write the typed text as the float 12.5.
            AssertDevice("GLB_FP_Temp", 1, 12.5f);
            SetDevice("GLB_FP_Temp", 9.5f);
            // Read shows the value last received from the device: pressed again until the new one has come.
            _shell.WaitFor(() => { Click(view, "ubRead"); return Child<Control>(view, "uteValueDatapoint").Text == "9.5"; }, "the value read back");
            // Restores the starting value that the read above expects.
            SetDevice("GLB_FP_Temp", 8f);
        }

        [Fact]
        public void TheComponentAndWindowContactListsHaveARowEach()
        {
            // The bus components must number six and the window contacts two.
            UltraGrid components = OpenList("Components", "ComponentListView");
            _shell.WaitFor(() => components.Rows.Count == 6, "the six bus components");
            // OperatingHours is compared as a boxed uint 4123, so the cell must hold that exact
            // type.
            _shell.WaitFor(() => components.Rows.Cast<UltraGridRow>().Any(r => Equals(r.Cells["RoomName"].Value, "Reception") && Equals(r.Cells["RoomGroupName"].Value, "Ground floor")
                && Equals(r.Cells["OperatingHours"].Value, 4123u) && Equals(r.Cells["CANVersionNumberFormatted"].Value, "V1.001")), "the reception pump's room, group, hours and CAN version");
            // The SerialNumberHex column must be captioned "Serial number".
            Assert.Equal("Serial number", _shell.Ui(() => components.DisplayLayout.Bands[0].Columns["SerialNumberHex"].Header.Caption));
            UltraGrid contacts = OpenList("Window contacts", "WindowContactListView");
            _shell.WaitFor(() => contacts.Rows.Count == 2, "the two window contacts");
        }

        /// <summary>
        /// Calls UpdateFirmware on the presenter twice. It must refuse a text file named like a
        /// package and accept a renamed copy of a real package, placing it in the card's firmware
        /// folder.
        /// </summary>
        [Fact]
        public void AFirmwareUpdateRefusesAFileThatIsNoPackageAndUploadsAPackage()
        {
            SelectListRow("Server");
            Control view = FunctionBox("FirmwareUpdateView");
            object presenter = view.GetType().GetField("_presenter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            // Both files have package-like names in the temp folder, so only their content tells
            // them apart.
            string text = Path.Combine(Path.GetTempPath(), "package_none.gpf"), package = Path.Combine(Path.GetTempPath(), "package_V080103.gpf");
            File.WriteAllText(text, "no package");
            // Posted because the refusal shows a dialog, which AnswerDialog confirms and returns
            // for the check.
            _shell.Post(() => presenter.GetType().GetMethod("UpdateFirmware").Invoke(presenter, new object[] { text }));
            Assert.Contains("not a valid", _shell.AnswerDialog("OK"));
            string firmware = Device.SdPath(East, "/firmware");
            // The copy overwrites a file left by an earlier run.
            File.Copy(Path.Combine(firmware, "package_V080102.gpf"), package, true);
            _shell.Post(() => presenter.GetType().GetMethod("UpdateFirmware").Invoke(presenter, new object[] { package }));
            Assert.Contains("next restart", _shell.AnswerDialog("OK"));
            Assert.True(File.Exists(Path.Combine(firmware, "package_V080103.gpf")));
            // The uploaded package is removed from the card so the firmware folder's contents stay
            // as the browse test expects.
            File.Delete(Path.Combine(firmware, "package_V080103.gpf"));
        }

        [Fact]
        public void TheChimneySweepRuntimeIsCountedByTheDevice()
        {
            Control view = OpenSystemSettings("ChimneySweepView");
            Click(view, "ubActivate");
            AssertDevice("GLB_FKT_RunmodeChimneySweep", 1, (byte)1);
            // The device counts from the cycle that first sees the sweep: two cycles 1.1 s apart.
            var server = East;
            // Each Tick runs under the device lock. The sleep of 1.1 s in real time between them
            // lets the runtime count at least one.
            lock (Device.Sync) server.Tick();
            System.Threading.Thread.Sleep(1100);
            lock (Device.Sync) server.Tick();
            // The runtime must be a boxed uint of at least 1.
            AssertDevice("GLB_ChimneySweepCurrentRuntime", 1, v => v is uint && (uint)v >= 1);
            _shell.WaitFor(() => Child<UltraButton>(view, "ubStop").Enabled, "the stop button");
            Click(view, "ubStop");
            AssertDevice("GLB_FKT_RunmodeChimneySweep", 1, (byte)0);
        }

        /// <summary>Shows a list of the Lists tab by its name in the combo and returns its grid.</summary>
        private UltraGrid OpenList(string name, string viewType)
        {
            // The Service tab is clicked first so the Lists radio button can be found.
            _shell.ClickRibbon("Service");
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Lists" && b.Visible).PerformClick());
            UltraComboEditor combo = null;
            _shell.WaitFor(() => (combo = _shell.Find<UltraComboEditor>(_shell.Shell, c => c.Name == "uceDataObjectType" && c.Visible)) != null, "the list combo");
            // First throws when the combo has no item with that display text.
            _shell.Ui(() => combo.Value = combo.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == name).DataValue);
            Control view = null;
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == viewType && Shown(c))) != null, viewType);
            // The grid named ugList inside the shown view is returned.
            return Child<UltraGrid>(view, "ugList");
        }

        /// <summary>Opens the function box of the selected element that holds the view named.</summary>
        private Control FunctionBox(string viewType)
        {
            // Waits for a view of the type inside a group box whose box and parents are all
            // visible, then expands the boxes above it. Only after that must the view itself be
            // shown.
            Control view = null;
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == viewType && InBox(c) && Shown(BoxOf(c)))) != null, viewType);
            Expand(view);
            _shell.WaitFor(() => Shown(view), viewType + " open");
            return view;
        }

        /// <summary>Opens Server I/O on the Service tab and returns its shown view of the type named.</summary>
        private Control OpenServerIo(string viewType)
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Server I/O");
            Control view = null;
            // The && binds tighter than ||, so a view of the type matches when it is shown or when
            // it sits in a group box, even a collapsed one.
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == viewType && Shown(c) || c.GetType().Name == viewType && InBox(c))) != null, viewType);
            Expand(view);
            _shell.WaitFor(() => Shown(view), viewType + " open");
            return view;
        }

        /// <summary>Selects the row of the Service tab's all-elements list that names the element.</summary>
        private void SelectListRow(string name)
        {
            // Clicks Service, then Using system, then Lists, in that order, so that the element
            // list is shown.
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Using system");
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Lists" && b.Visible).PerformClick());
            // The tab keeps the list an earlier test chose: the element is looked for among all elements.
            _shell.Ui(() => _shell.Find<UltraOptionSet>(_shell.Shell, o => o.Name == "uloAllOrSpecialListSelect" && o.Visible).Value = 0);
            DataGridView grid = null;
            // Rows are matched by the formatted value of their second column, index 1, in any
            // shown DataGridView.
            _shell.WaitFor(() => (grid = ShellSession.All<DataGridView>(_shell.Shell).FirstOrDefault(g => Shown(g) && g.Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells[1].FormattedValue, name)))) != null, "the row " + name);
            // Making that cell current is what selects the element for the later waits.
            _shell.Ui(() => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[1].FormattedValue, name)).Cells[1]);
        }

        /// <summary>
        /// Expands every group box from the view up through its parents. For a view inside no box,
        /// or a null view, it changes nothing.
        /// </summary>
        private void Expand(Control view)
        {
            _shell.Ui(() =>
            {
                for (Control c = view; c != null; c = c.Parent)
                    if (c is UltraExpandableGroupBox)
                        ((UltraExpandableGroupBox)c).Expanded = true;
            });
        }

        private static bool InBox(Control c) => BoxOf(c) != null;

        /// <summary>
        /// Returns the nearest UltraExpandableGroupBox, the control itself included, or null when
        /// there is none.
        /// </summary>
        private static Control BoxOf(Control c)
        {
            for (; c != null; c = c.Parent)
                if (c is UltraExpandableGroupBox)
                    return c;
            return null;
        }

        /// <summary>
        /// True only when the control and each of its parents are Visible. A null control gives
        /// true.
        /// </summary>
        private static bool Shown(Control c)
        {
            for (; c != null; c = c.Parent)
                if (!c.Visible)
                    return false;
            return true;
        }

        /// <summary>
        /// Writes index 1 of the named point on East under the device lock.
        /// </summary>
        private static void SetDevice(string name, object value)
        {
            lock (Device.Sync) East.Set(name, 1, value);
        }

        /// <summary>Clicks a tab or a tool of the ribbon.</summary>
        private T Child<T>(Control parent, string name) where T : Control
        {
            // Returns the control of type T named name under parent, as _shell.Find gives it.
            return _shell.Ui(() => _shell.Find<T>(parent, c => c.Name == name));
        }

        private void Click(Control view, string button)
        {
            // The button is looked up by name each time, then clicked through PerformClick.
            _shell.Ui(() => Child<UltraButton>(view, button).PerformClick());
        }

        /// <summary>A left click (clicks 2: a double click's second click) in the middle of the rectangle of the control, as the mouse gives it.</summary>
        private static void Mouse(Control control, Rectangle r, int clicks)
        {
            // The point is the middle of the rectangle, in the control's client coordinates, with
            // no wheel delta.
            var args = new MouseEventArgs(MouseButtons.Left, clicks, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // A single click raises down, up, mouse click and click. A double click, given clicks
            // 2, raises down, double click, mouse double click and up. Handlers with "Mouse" in
            // their name get the MouseEventArgs, and OnClick and OnDoubleClick get
            // EventArgs.Empty.
            foreach (string handler in clicks == 1 ? new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick", "OnClick" } : new[] { "OnMouseDown", "OnDoubleClick", "OnMouseDoubleClick", "OnMouseUp" })
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { handler.Contains("Mouse") ? args : EventArgs.Empty });
        }
    }
}
