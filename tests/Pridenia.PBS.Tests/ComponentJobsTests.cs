/*
 * UI-level tests that drive the shell's component detail panels through their controls and then
 * check the simulated device's data points. Each test reaches its view in one of two ways. Open
 * and OpenAll select a node in the component tree and search every work item whose ObjectKey state
 * matches that node's key for a smart part of the named view type. ShowList and OpenGateway go
 * through the Lists tab instead. Control access, clicks and polling go through _shell.Ui,
 * _shell.Post and _shell.WaitFor, and device values go through Api and AssertDevice. Several tests
 * put shared device values or the simulation's static MinuteMs back in finally blocks or by
 * switching the pump back to automatic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// ComponentModule's jobs as a user does them: log in as Service on PBS-EAST, open the Service
    /// tab, select the component in Home's tree and work the detail panel the module shows for it.
    /// </summary>
    [Collection("Shell component")]
    public class ComponentJobsTests : ServiceLoginTests
    {

        [Fact]
        public void ManualPumpModeRunsThePumpAtTheSetSpeedAndStopsIt()
        {
            // Key 11.1 of this pump pairs with device index 1 in the data points checked below;
            // the same pairing holds for 11.2 with 2 and 11.4 with 4 in later tests.
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "ManualPumpModeView", "Functions");
            _shell.Ui(() =>
            {
                // Mode and speed are both set before Start, so the click sends the pair together.
                Find<UltraComboEditor>(view, "uceMode").Value = PumpManualModes.Speed;
                Find<UltraNumericEditor>(view, "uneSpeed").Value = 1500;
            });
            // The click goes through Post, and the dialog it raises is answered with OK before any
            // device value is checked.
            _shell.Post(() => Find<UltraButton>(view, "ubStart").PerformClick());
            _shell.AnswerDialog("OK");
            AssertDevice("Pump_SpeedRef_ManualValue", 1, 1500f);
            // The manual control point carries the enum value cast to a byte, not the speed.
            AssertDevice("Pump_SpeedRef_ManualCtrl", 1, (byte)PumpManualModes.Speed);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStop").Enabled, "Stop");
            // The object is fetched once and then polled, so the wait passes only when that same
            // instance takes on the device's values.
            PumpManualMode read = _shell.Ui(() => PumpManualMode.Get("11.1"));
            _shell.WaitFor(() => read.ManualMode == PumpManualModes.Speed && read.ManualModeSpeed == 1500f, "the speed read back");

            // Stopping writes Auto to the control point, and Start must become usable again.
            _shell.Ui(() => Find<UltraButton>(view, "ubStop").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 1, (byte)PumpManualModes.Auto);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStart").Enabled, "Start again");
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void ShowDiagramAsksForThePumpsDiagramWhenTheDeviceReportsAnSdCard()
        {
            // The show button is enabled only once the view has what it needs, so the wait comes
            // before the subscription is made and the click is sent.
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "ShowDiagramView", "Diagrams");
            UltraButton show = Find<UltraButton>(view, "ubShow");
            _shell.WaitFor(() => show.Enabled, "the show button");
            EventTopic topic = _shell.Root.EventTopics["Eventtopic://ShowDiagram"];
            // ThreadOption.Publisher runs OnShowDiagram on the publishing thread, so _diagram is
            // already set when PerformClick returns and can be asserted at once.
            topic.AddSubscription(this, nameof(OnShowDiagram), _shell.Root, ThreadOption.Publisher);
            try
            {
                _shell.Ui(() => show.PerformClick());
                // FirstData is the object key and SecondData the enum, so "11.1" and
                // DataObjectType.Pump join to "11.1 Pump".
                Assert.Equal("11.1 " + DataObjectType.Pump, _diagram);
            }
            finally
            {
                // Removing the subscription in finally keeps later ShowDiagram publications from
                // reaching this test instance, even when the assertion fails.
                topic.RemoveSubscription(this, nameof(OnShowDiagram));
            }

        }

        /// <summary>
        /// Last key and type received from the ShowDiagram topic; it stays null until a publication
        /// arrives.
        /// </summary>
        private string _diagram;

        /// <summary>
        /// Subscriber named by string in AddSubscription, so renaming it breaks the subscription in
        /// the test above.
        /// </summary>
        public void OnShowDiagram(object sender, EventArgs<string, DataObjectType> e)
        {
            _diagram = e.FirstData + " " + e.SecondData;
        }

        [Fact]
        public void TheNtcSensorOfAPumpShowsTheTemperatureTheDeviceMeasures()
        {
            // NTC flow is the sensor at device index 3, below its pump.
            Control view = Open("NTC flow", "PumpNTCSensorDetailMiddleChildWI", "NTCSencorIbnStatusInfoView");
            AssertDevice("Pump_TEMP_FLUID_FP_EXT", 3, 34.5f);
            // The label must show the value with one decimal and a space before °C, as in "34.5
            // °C", and the view must be visible.
            _shell.WaitFor(() => view.Visible && Find<Control>(view, "ulTemperatur").Text == "34.5 °C", "the measured temperature");
        }

        [Fact]
        public void APercentalSpeedGoesOutAsAFractionAndReadsBackInPercent()
        {
            // This pump is key 11.2, device index 2.
            Control view = Open("Pump: Meeting room radiator", "PumpDetailChildWI", "ManualPumpModeView", "Functions");
            _shell.Ui(() =>
            {
                Find<UltraComboEditor>(view, "uceMode").Value = PumpManualModes.Percental;
                Find<UltraNumericEditor>(view, "unePercentalSpeed").Value = 45;
            });
            _shell.Post(() => Find<UltraButton>(view, "ubStart").PerformClick());
            _shell.AnswerDialog("OK");
            // A percentage goes to the device as a fraction: 45 in the editor is written as 0.45f.
            AssertDevice("Pump_SpeedRef_ManualValue", 2, 0.45f);
            AssertDevice("Pump_SpeedRef_ManualCtrl", 2, (byte)PumpManualModes.Percental);
            PumpManualMode read = _shell.Ui(() => PumpManualMode.Get("11.2"));
            // Reading back converts the other way, so 0.45 on the device shows as 45f in
            // ManualModeSpeedPercental.
            _shell.WaitFor(() => read.ManualMode == PumpManualModes.Percental && read.ManualModeSpeedPercental == 45f, "45 % read back");

            // Here Stop is awaited only after the read-back, unlike the speed test, where it is
            // awaited before.
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStop").Enabled, "Stop");
            _shell.Ui(() => Find<UltraButton>(view, "ubStop").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 2, (byte)PumpManualModes.Auto);
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void DiscardingAnEditedSpeedWritesNothingAndShowsTheFormerSpeed()
        {
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "ManualPumpModeView", "Functions");
            var speed = Find<UltraNumericEditor>(view, "uneSpeed");
            // The editor's value is kept as a boxed object, so the later comparison uses Equals
            // rather than ==.
            object before = _shell.Ui(() => speed.Value);
            // The device value is read straight through Api, not through the UI, to prove that
            // Discard writes nothing.
            object onDevice = Api.GetDataPointValue(new DataPoint("Pump_SpeedRef_ManualValue", 1)).Value;
            // An edit of 3000 makes Discard changes available without touching the device.
            _shell.Ui(() => speed.Value = 3000);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubCancel").Enabled, "Discard changes");
            _shell.Ui(() => Find<UltraButton>(view, "ubCancel").PerformClick());
            _shell.WaitFor(() => Equals(speed.Value, before), "the former speed");
            // The device must still hold the value read before the edit.
            AssertDevice("Pump_SpeedRef_ManualValue", 1, onDevice);
        }

        [Fact]
        public void TheNtcSensorOfAPumpNotTaughtInShowsNoStatus()
        {
            Control view = Open("NTC return", "PumpNTCSensorDetailMiddleChildWI", "NTCSencorIbnStatusInfoView");
            // The wait first makes sure the tree has placed the sensor below its pump, so the node
            // belongs to Office 1.02.
            _shell.WaitFor(() => Node("NTC return").Parent.Text == "Pump: Office 1.02 floor", "the sensor below its pump");
            // A hidden view can't be waited for, so a fixed pause gives the view time to show
            // before asserting that it stays hidden.
            Thread.Sleep(500);
            Assert.False(_shell.Ui(() => view.Visible));
        }

        [Fact]
        public void TheListsOfPumpsRoomUnitsSensorsAndGatewaysShowTheirComponents()
        {
            // Pump names must appear in exactly this order.
            Assert.Equal(new[] { "Reception radiator", "Meeting room radiator", "Office 1.01 floor", "Office 1.02 floor" }, ListNames("Pumps"));
            // The window contact's state shows whole in its column, which has no designed width.
            DataGridView pumps = ShowList("Pumps");
            // For each row with a non-empty formatted window state, compare the text's rendered
            // width in the grid font with its column width.
            var windows = _shell.Ui(() => pumps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IsWindowOpen"]).Where(c => !string.IsNullOrEmpty(c.FormattedValue as string))
                .Select(c => TextRenderer.MeasureText((string)c.FormattedValue, pumps.Font).Width < c.OwningColumn.Width).ToList());
            // Count > 0 matters because All over an empty list is true, which would let the check
            // pass with no state shown.
            Assert.True(windows.Count > 0 && windows.All(fits => fits), "the window contact's state whole");
            Assert.Equal(new[] { "Room unit 1.01", "Room unit 1.02", "Room sensor meeting room" }, ListNames("Room units"));
            Assert.Equal(new[] { "Room sensor meeting room" }, ListNames("Room temperature sensors"));
            DataGridView sensors = ShowList("Room temperature sensors");
            // The formatted hardware version is read through TypeDescriptor from the bound row
            // object, whatever its type.
            _shell.WaitFor(() => Equals(TypeDescriptor.GetProperties(sensors.Rows[0].DataBoundItem)["HardwareVersionNumberFormatted"].GetValue(sensors.Rows[0].DataBoundItem), "V1.10"), "the sensor's hardware version");
            Assert.Equal(new[] { "KNX gateway" }, ListNames("Gateways"));
        }

        [Fact]
        public void AGatewayRowOpensTheGatewayStatusWithItsValuesInTheValueColumn()
        {
            // The gateway is reached through the Gateways list row, not through the tree.
            Control view = OpenGateway("GatewayStatusInfoView");
            _shell.WaitFor(() => Find<Control>(view, "ulSoftwareversion").Text == "V01.03.00", "the software version from GW_FirmwareVersion");
            // The serial number shows as the uppercase hexadecimal form of the 64-bit value.
            AssertValue(view, "ulSerialNo", 70506487218177UL.ToString("X"));
            // Caption and value are found separately, the value by its binding to
            // PhysicalAddressFormatted.
            Control caption = _shell.Find<Control>(view, c => c.Text == "Physical address");
            Control value = _shell.Find<Control>(view, c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == "PhysicalAddressFormatted"));
            // Beside means starting right of the caption's right edge on the same top coordinate.
            Assert.True(_shell.Ui(() => value.Left > caption.Right && value.Top == caption.Top), "value beside its caption");
        }

        [Fact]
        public void TheGatewayStatusColoursTheBusStateAloneNotItsOtherValues()
        {
            Control view = OpenGateway("GatewayStatusInfoView");
            // The first SwitchLabel in the view is taken as the bus state.
            Control bus = _shell.Find<Pridenia.PBS.CommonModule.SwitchLabel>(view, c => true);
            Control address = _shell.Find<Control>(view, c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == "PhysicalAddressFormatted"));
            // Passes once the bus state's colour differs from that of an ordinary bound value.
            _shell.WaitFor(() => bus.ForeColor != address.ForeColor, "the bus state in its own colour");
        }

        [Fact]
        public void TheGroupAddressTableShowsTheGatewaysRoomsAndReadsThemAgain()
        {
            Control view = OpenGateway("GatewayGroupAddressTableStatusView");
            var grid = _shell.Find<DataGridView>(view, g => true);
            // The grid is expected to end at four rows.
            _shell.WaitFor(() => grid.Rows.Count == 4, "a row for each linked room");
            // Room names must appear in this order, taken from the KnxRoom cell values.
            Assert.Equal(new object[] { "Reception", "Meeting room", "Office 1.01", "Office 1.02" }, _shell.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["KnxRoom"].Value).ToArray()));
            Assert.Equal("KNX room", _shell.Ui(() => grid.Columns["KnxRoom"].HeaderText));
            // The device's first room name is kept so the finally block can put it back.
            string before = (string)Api.GetDataPointValue(new DataPoint("GW_KNX_Roomname_1", 1)).Value;
            Api.WriteDataPointValue(new DataPoint("GW_KNX_Roomname_1", 1), "Entrance");
            try
            {
                // ubTable reads the table again from the device, so the new name should replace
                // the old one in row 0.
                _shell.Ui(() => Find<UltraButton>(view, "ubTable").PerformClick());
                _shell.WaitFor(() => Equals(grid.Rows[0].Cells["KnxRoom"].Value, "Entrance"), "the room name read again");
            }
            finally
            {
                // Restoring runs even when the wait fails, so later tests see the original room
                // name.
                Api.WriteDataPointValue(new DataPoint("GW_KNX_Roomname_1", 1), before);
            }
        }

        [Fact]
        public void ThePowerInputTestRunsTheCanPumpsAndMarksThoseWhoseVoltageIsTooLow()
        {
            _shell.ClickRibbon("Service");
            // The toolbar button is searched in every ToolStrip of the shell, and only an
            // Available one is clicked.
            _shell.Ui(() => ShellSession.All<ToolStrip>(_shell.Shell).SelectMany(t => t.Items.OfType<ToolStripButton>()).First(b => b.Text == "Power input mode" && b.Available).PerformClick());
            Control view = null;
            // The view is matched by its type name among all visible controls of the shell.
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == "CanPumpListView" && c.Visible)) != null, "the power input test");
            var start = Find<UltraButton>(view, "ubStartPowerInputMode");
            var grid = Find<UltraGrid>(view, "ugCanPumpList");
            // Start must sit wholly above the grid: its bottom edge at or above the grid's top.
            Assert.True(_shell.Ui(() => start.Bottom <= grid.Top), "Start above the grid");
            // MinuteMs is static simulation state; the old value is kept so finally can restore it
            // for every later test.
            int minute = Pridenia.Gdv.Simulation.Device.Plant.MinuteMs;
            Pridenia.Gdv.Simulation.Device.Plant.MinuteMs = 5000;
            try
            {
                _shell.Ui(() => start.PerformClick());
                // Starting writes true to the all-pumps max-power command.
                AssertDevice("GLB_CMD_AllPumpsMaxPower", 1, true);
                // Three CAN pumps are listed, and Cancel becomes usable while the test runs.
                _shell.WaitFor(() => grid.Rows.Count == 3 && Find<UltraButton>(view, "ubCancelPowerInputMode").Enabled, "the CAN pumps under test");

                // The controller ends the test when its time is up (a minute lasting 5 s here).
                _shell.WaitFor(() => start.Enabled && Find<Control>(view, "ulLastResult").Visible && Find<Control>(view, "ulLastResult").Text.StartsWith("Last result: "), "the time of the result");
                // The third row's back colour must differ from the first row's, which marks that
                // pump as the one under test.
                _shell.WaitFor(() => grid.Rows[2].Appearance.BackColor != grid.Rows[0].Appearance.BackColor, "the pump with too low a voltage marked");
            }
            finally
            {
                // Restored even on failure, so later tests run with the original minute length.
                Pridenia.Gdv.Simulation.Device.Plant.MinuteMs = minute;
            }

            // A second run is started only to check that Cancel writes false and brings Start
            // back.
            _shell.Ui(() => start.PerformClick());
            AssertDevice("GLB_CMD_AllPumpsMaxPower", 1, true);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubCancelPowerInputMode").Enabled, "Cancel");
            _shell.Ui(() => Find<UltraButton>(view, "ubCancelPowerInputMode").PerformClick());
            AssertDevice("GLB_CMD_AllPumpsMaxPower", 1, false);
            _shell.WaitFor(() => start.Enabled, "Start again");
        }

        [Fact]
        public void PumpModeStateReadsTheRawManualModesOfTheDevice()
        {
            // Device index 4 is the pump with key 11.4.
            var ctrl = new DataPoint("Pump_SpeedRef_ManualCtrl", 4);
            var speed = new DataPoint("Pump_SpeedRef_ManualValue", 4);
            PumpModeState state = _shell.Ui(() => PumpModeState.Get("11.4"));
            try
            {
                // The speed is written before the mode, so the mode change already sees a speed of
                // 0.
                Api.WriteDataPointValue(speed, 0f);
                Api.WriteDataPointValue(ctrl, (byte)PumpManualModes.OFF);
                // Each poll fetches PumpModeState anew, unlike tests that poll one fetched
                // instance.
                _shell.WaitFor(() => (state = PumpModeState.Get("11.4")).Mode == Pumpstate.Off, "off at speed 0");
                Api.WriteDataPointValue(speed, 1200f);
                Api.WriteDataPointValue(ctrl, (byte)PumpManualModes.Speed);
                // A Speed control value with a speed of 1200 must read as ManualMode.
                _shell.WaitFor(() => (state = PumpModeState.Get("11.4")).Mode == Pumpstate.ManualMode, "a manual speed");
            }
            finally
            {
                // Auto goes back to the device even when a wait fails.
                Api.WriteDataPointValue(ctrl, (byte)PumpManualModes.Auto);
            }
            _shell.WaitFor(() => (state = PumpModeState.Get("11.4")).Mode == Pumpstate.Automatic, "automatic");
        }

        [Fact]
        public void WindowContactOnOffOfARoomUnitContactSwitchesTheRoomUnitsVentDetector()
        {
            // The parent argument picks the window contact below room unit 1.01 among the nodes of
            // the same name.
            Control view = Open("Window contact", "WindowContactRUIDetailChildWI", "WindowContactOnOffView", "Functions", parent: "Room unit: Room unit 1.01");
            var on = Find<UltraCheckEditor>(view, "uceWindowContactOnOff");
            // The contact must be on at the start, since the test switches it off first.
            _shell.WaitFor(() => on.Checked, "switched on");
            _shell.Ui(() => on.Checked = false);
            // Apply only becomes usable after an edit, so the wait comes before the click.
            _shell.WaitFor(() => Find<UltraButton>(view, "ubAccept").Enabled, "Apply");
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            AssertDevice("RUI_VentDetector_Active", 1, false);
            // After saving, the box must stay unchecked and Apply must be disabled again, showing
            // no pending edit.
            _shell.WaitFor(() => !on.Checked && !Find<UltraButton>(view, "ubAccept").Enabled, "the saved switch-off shown");
            _shell.Ui(() => on.Checked = true);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubAccept").Enabled, "Apply");
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            // The test ends with the detector active, as it began.
            AssertDevice("RUI_VentDetector_Active", 1, true);
        }

        [Fact]
        public void ACanSlotCountsAsAComponentOnlyWhileItsDeviceIsDiscovered()
        {
            // ComponentId 1 is the slot that IsActive is asked about below.
            var slots = new Pridenia.PBS.Core.ObjectModel.Components { ComponentId = 1 };
            // Each of these raw states must leave the slot inactive.
            foreach (byte status in new byte[] { 0, 2, 3 })
            {
                slots.State = status;
                Assert.False(slots.IsActive(1), "status " + status);
            }
            slots.State = (byte)CanBusState.Discover;
            // Only the Discover state, among those tried, makes slot 1 active.
            Assert.True(slots.IsActive(1));
        }

        /// <summary>Opens the Lists tab, picks the list as a user does and returns the names in its rows.</summary>
        private string[] ListNames(string list)
        {
            // Waits for rows, because the grid can be found before its data is bound.
            DataGridView grid = ShowList(list);
            _shell.WaitFor(() => grid.Rows.Count > 0, "the rows of " + list);
            // Names come from the bound objects' Name property through TypeDescriptor, so any row
            // type with a string Name works.
            return _shell.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)TypeDescriptor.GetProperties(r.DataBoundItem)["Name"].GetValue(r.DataBoundItem)).ToArray());
        }

        /// <summary>
        /// Opens the Lists tab, selects the list by its display text and returns the DataGridView
        /// inside the visible ugList grid.
        /// </summary>
        private DataGridView ShowList(string list)
        {
            _shell.ClickRibbon("Service");
            // The Lists button is a RadioButton whose Tag is an UltraTab; Text alone is not enough
            // to match it.
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Lists" && b.Tag is UltraTab).PerformClick());
            var combo = _shell.Find<UltraComboEditor>("uceDataObjectType");
            // The option set is set to 1 before the list type is chosen.
            _shell.Ui(() => _shell.Find<UltraOptionSet>("uloAllOrSpecialListSelect").Value = 1);
            // First throws when no item has that display text.
            _shell.Ui(() => combo.SelectedItem = combo.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == list));
            DataGridView grid = null;
            // The DataGridView is searched inside each visible UltraGrid named ugList, and the
            // first one found is used.
            _shell.WaitFor(() => (grid = ShellSession.All<UltraGrid>(_shell.Shell).Where(g => g.Visible && g.Name == "ugList").SelectMany(g => ShellSession.All<DataGridView>(g)).FirstOrDefault()) != null, "the list " + list);
            return grid;
        }

        /// <summary>Opens the gateway from the gateway list, as a click on its row does, and returns its view of the type named.</summary>
        private Control OpenGateway(string viewType)
        {
            DataGridView grid = ShowList("Gateways");
            // Row 0 is taken as the gateway.
            _shell.WaitFor(() => grid.Rows.Count > 0, "the gateway row");
            // The first visible cell is chosen, because DataGridView does not accept a cell in a
            // hidden column as CurrentCell.
            _shell.Ui(() => grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible));
            Control view = null;
            // Key 13.1 is the gateway's object key; every work item holding it is searched for a
            // smart part of the named type.
            _shell.WaitFor(() => (view = WorkItems(_shell.Root).Where(w => Equals(w.State["StateName://ObjectKey"], "13.1"))
                .SelectMany(w => w.SmartParts.Select(p => p.Value)).OfType<Control>().FirstOrDefault(c => c.GetType().Name == viewType)) != null, viewType);
            // Only the nearest enclosing box is expanded, and no tab is selected, unlike OpenAll.
            _shell.Ui(() => { if (Box(view) != null) Box(view).Expanded = true; });
            return view;
        }

        [Fact]
        public void UnteachingAPumpOrAGatewayFreesItsDeviceForTheNextTeachIn()
        {
            // The pump is taught in first, so its serial number is non-zero when unteaching checks
            // that it becomes 0.
            TeachIn("11.4");
            Unteach(Open("Pump: Office 1.02 floor", "PumpDetailMiddleChildWI", "UnTeachComponentView"), "Pump_Serial_No", 4);
            // The waiting pump that joined the bus with the teach-in leaves it again, as the plant has it.
            lock (Pridenia.Gdv.Simulation.Device.Sync) East.Set("CAN_Device_Status", 7, (byte)0);
            // The gateway's panels show in the middle once the Tree tab is back beside its list row.
            Control gateway = OpenGateway("UnTeachGatewayComponentView");
            // The Tree tab is chosen after the gateway view is found and before its unteach button
            // is used.
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Tree" && b.Tag is UltraTab).PerformClick());
            Unteach(gateway, "GW_Serial_No", 1);
            // Teaching the gateway in again puts back the serial number that other gateway tests
            // show.
            TeachIn("13.1");
            AssertDevice("GW_Serial_No", 1, 70506487218177UL);
        }

        /// <summary>
        /// Teaches in the component with this key through its Initiation object and disposes it
        /// once teach-in reports Successfull.
        /// </summary>
        private void TeachIn(string key)
        {
            Initiation teach = _shell.Ui(() => Initiation.Get(key));
            // InitTeachIn runs before TeachIn, in one Ui call.
            _shell.Ui(() => { teach.InitTeachIn(); teach.TeachIn(); });
            _shell.WaitFor(() => teach.TeachInState == TeachInStatus.Successfull, key + " taught in");
            _shell.Ui(() => teach.Dispose());
        }

        /// <summary>
        /// Unteaches through the view's ubUnAssign button and checks that the serial point of that
        /// device index is zeroed.
        /// </summary>
        private void Unteach(Control view, string serial, uint id)
        {
            var unassign = Find<UltraButton>(view, "ubUnAssign");
            // The button must be visible before it is clicked.
            _shell.WaitFor(() => unassign.Visible, "the unteach box");
            _shell.Ui(() => unassign.PerformClick());
            AssertDevice(serial, id, 0UL);
        }

        [Fact]
        public void ThePumpStatusShowsTheDeviceValuesBesideTheirCaptions()
        {
            // A null work item name lets any work item with the node's key supply the view.
            Control view = Open("Pump: Office 1.01 floor", null, "PumpIbnStatusInfoView");
            // The motor speed shows as a bare integer string, with no unit.
            _shell.WaitFor(() => Find<Control>(view, "ulMotorSpeed").Text == "1795", "the motor speed");
            AssertValue(view, "ulbHWVersion", "V1.002");
            AssertValue(view, "ulVoltage", "12");
            AssertValue(view, "ulWindowContact", "Open");
        }

        [Fact]
        public void ACanPumpShowsItsDeviceDataAndTheRoomOfThePumpTaughtInWithItsSerialNumber()
        {
            // The key 17.1 selects the CAN pump node directly, whatever its text.
            Control status = Open("Reception radiator", null, "CanPumpStatusInfoView", key: "17.1");
            _shell.WaitFor(() => Find<Control>(status, "ulVoltage").Text == "24", "the voltage");
            AssertValue(status, "ulSerialNo", 35202930835457UL.ToString("X"));
            AssertValue(status, "ulHardwareVersionText", "V1.002");
            Control assignment = Open("Reception radiator", null, "CanComponentAssignmentInfoView", key: "17.1");
            // The assignment text names the room and room group of the pump taught in with this
            // CAN pump's serial number.
            _shell.WaitFor(() => Find<Control>(assignment, "ulAssignmentInfo").Text == "Assigned to room Reception in room group Ground floor", "the room assignment");
        }

        [Fact]
        public void ACanRoomUnitOnTheBusShowsItsStatusUnderTheRoomUnits()
        {
            // Key 18.4 picks this room unit's CAN node from the others with the same name.
            Control status = Open("Room unit 1.01", null, "CanRUIStatusInfoView", key: "18.4");
            // Same serial value as the window contact status of room unit 1.01 checks below.
            _shell.WaitFor(() => Find<Control>(status, "ulSerialNo").Text == 52850146148353UL.ToString("X"), "the serial number");
        }

        [Fact]
        public void TheDesignSpeedIsSavedOnThePump()
        {
            Control view = Open("Pump: Meeting room radiator", "PumpDetailChildWI", "PumpDesignSpeedView", "Functions");
            // Editing the design speed makes Apply usable.
            _shell.Ui(() => Find<UltraNumericEditor>(view, "uneSpeed").Value = 3200);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubAccept").Enabled, "Apply");
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            // The design speed is stored as an unsigned 16-bit value in the maximum speed point of
            // device 2.
            AssertDevice("Pump_TempCtrlParamMaxSpeedRef", 2, (ushort)3200);
        }

        [Fact]
        public void PumpOffSwitchesThePumpOffAndAutomaticBackToTheControllersMode()
        {
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "PumpOffView", "Functions");
            var mode = Find<UltraOptionSet>(view, "uloAutomatikOffSetting");
            // The option set must offer exactly these three choices in this order.
            Assert.Equal(new[] { "Automatic", "Off", "Manual mode" }, _shell.Ui(() => mode.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).ToArray()));
            // The option set's value is the Pumpstate enum cast to int.
            _shell.Ui(() => mode.Value = (int)Pumpstate.Off);
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 1, (byte)PumpManualModes.OFF);
            // Off also writes a speed of 0f.
            AssertDevice("Pump_SpeedRef_ManualValue", 1, 0f);
            PumpModeState read = _shell.Ui(() => PumpModeState.Get("11.1"));
            _shell.WaitFor(() => read.Mode == Pumpstate.Off, "off read back");

            // Automatic on the same view writes only the Auto control value, which is what the
            // next assertion checks.
            _shell.Ui(() => mode.Value = (int)Pumpstate.Automatic);
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 1, (byte)PumpManualModes.Auto);
            // Here the state is fetched anew on each poll.
            _shell.WaitFor(() => PumpModeState.Get("11.1").Mode == Pumpstate.Automatic, "automatic read back");

            // The same pump under Teach-in: switched off there, it reads Off in the object tree too.
            view = Open("Reception radiator", null, "PumpOffView", "Functions", key: "17.1");
            mode = Find<UltraOptionSet>(view, "uloAutomatikOffSetting");
            // Off and then Automatic, so the pump ends in automatic.
            foreach (var state in new[] { Pumpstate.Off, Pumpstate.Automatic })
            {
                _shell.Ui(() => mode.Value = (int)state);
                // Each change must first enable Apply.
                _shell.WaitFor(() => Find<UltraButton>(view, "ubAccept").Enabled, "Apply");
                _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
                // Pump 11.1 in the object tree is checked for the state chosen on the CAN view
                // 17.1.
                _shell.WaitFor(() => PumpModeState.Get("11.1").Mode == state, state + " in the object tree");
            }
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void SinglePumpDeaerationStartsAndStopsThePumpAndShowsItsRunTime()
        {
            // Each pump deaerates for its own time. Under Teach-in a CAN pump runs the pump taught in with its serial:
            // the object tree's pump, opened while that run goes on, counts it too and stops it.
            Control Start(Control view, uint id)
            {
                _shell.WaitFor(() => Find<UltraButton>(view, "ubStart").Enabled, "Start");
                _shell.Ui(() => Find<UltraButton>(view, "ubStart").PerformClick());
                AssertDevice("Pump_FKT_RunmodePumpDeaeration", id, (byte)2);
                return view;
            }
            // The info text must end with " of " and the total time, and must not start with
            // 00:00:00, so the clock has moved on.
            void Counting(Control view, string total) => _shell.WaitFor(() => Find<UltraButton>(view, "ubStop").Enabled
                && Find<Control>(view, "ulInfoText").Text.EndsWith(" of " + total) && !Find<Control>(view, "ulInfoText").Text.StartsWith("00:00:00"), "the run time counting");
            // Clicks Stop, checks that the run-mode point reads 0 and waits until the view shows
            // Not running with Start usable.
            void Stop(Control view, uint id)
            {
                _shell.Ui(() => Find<UltraButton>(view, "ubStop").PerformClick());
                AssertDevice("Pump_FKT_RunmodePumpDeaeration", id, (byte)0);
                _shell.WaitFor(() => Find<UltraButton>(view, "ubStart").Enabled && Find<Control>(view, "ulInfoText").Text == "Not running", "stopped");
            }
            // The reception pump's run lasts ten minutes.
            Control reception = Start(Open("Pump: Reception radiator", "PumpDetailChildWI", "SinglePumpDeaerationView", "Functions"), 1);
            Counting(reception, "00:10:00");
            Stop(reception, 1);
            // The CAN pump 17.2 runs device 2, the meeting room pump, whose run lasts eight
            // minutes.
            Control can = Start(Open("Meeting room radiator", null, "SinglePumpDeaerationView", "Functions", key: "17.2"), 2);
            Counting(can, "00:08:00");
            // Opened while device 2 runs, the tree view must count the same eight-minute run.
            Control tree = Open("Pump: Meeting room radiator", "PumpDetailChildWI", "SinglePumpDeaerationView", "Functions");
            Counting(tree, "00:08:00");
            // Stopping from the tree view stops the run that the CAN view started.
            Stop(tree, 2);
            // While all pumps deaerate, neither view starts or stops the single pump; afterwards Start is offered again.
            foreach (byte all in new byte[] { 1, 0 })
            {
                // The global deaeration point is written first with 1 and then with 0.
                Api.WriteDataPointValue(new DataPoint("GLB_FKT_RunmodePumpDeaeration", 1), all);
                foreach (Control view in new[] { tree, can })
                    _shell.WaitFor(() => Find<UltraButton>(view, "ubStart").Enabled == (all == 0) && !Find<UltraButton>(view, "ubStop").Enabled, all == 1 ? "both barred" : "Start again");
            }
        }

        [Fact]
        public void TheGreenLedOfAPumpBlinksAndStops()
        {
            Control view = Open("Pump: Meeting room radiator", "PumpDetailChildWI", "LEDStatusView", "Functions");
            // The green LED combo offers exactly On and Blinking.
            var green = Find<UltraComboEditor>(view, "cegreenLedValue");
            Assert.Equal(new[] { "On", "Blinking" }, _shell.Ui(() => green.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).ToArray()));
            // Selecting by display text makes Change (ubStart) usable.
            _shell.Ui(() => green.SelectedItem = green.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == "Blinking"));
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStart").Enabled, "Change");
            _shell.Ui(() => Find<UltraButton>(view, "ubStart").PerformClick());
            // The green LED mode stands in bits 2 and 3 of the LED mode (012 PumpDetailInfo).
            AssertDevice("Pump_IF_LED_MODE", 2, v => (((ushort)v >> 2) & 3) == 2);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStop").Enabled, "Stop");
            _shell.Ui(() => Find<UltraButton>(view, "ubStop").PerformClick());
            // Stopping clears the whole LED mode to 0.
            AssertDevice("Pump_IF_LED_MODE", 2, (ushort)0);
        }

        [Fact]
        public void TheBacklightOfARoomUnitAndTheLedOfARoomSensorBlinkAndStop()
        {
            // The room unit shows the backlight box, the room sensor the LED box (views of one type).
            Control backlight = Visible(OpenAll("Room unit: Room unit 1.01", "RUIDetailChildWI", "BackLightStatusView", "Functions"));
            _shell.Ui(() => Find<UltraButton>(backlight, "ubActivate").PerformClick());
            // The room unit at device index 1 gets its device check set.
            AssertDevice("RUI_Commissioning_DeviceCheck", 1, true);
            _shell.WaitFor(() => Find<UltraButton>(backlight, "ubStop").Enabled, "Stop");
            _shell.Ui(() => Find<UltraButton>(backlight, "ubStop").PerformClick());
            AssertDevice("RUI_Commissioning_DeviceCheck", 1, false);

            // The room sensor is device index 3 and has its own view instance.
            Control led = Visible(OpenAll("Room unit: Room sensor meeting room", "RUIDetailChildWI", "BackLightStatusView", "Functions"));
            Assert.NotSame(backlight, led);
            _shell.Ui(() => Find<UltraButton>(led, "ubActivate").PerformClick());
            AssertDevice("RUI_Commissioning_DeviceCheck", 3, true);
            // Stop is clicked at once here, without waiting for it to become enabled as the
            // backlight part does.
            _shell.Ui(() => Find<UltraButton>(led, "ubStop").PerformClick());
            AssertDevice("RUI_Commissioning_DeviceCheck", 3, false);
        }

        [Fact]
        public void TheTemperatureCompensationOffsetOfARoomUnitIsSavedOrDiscarded()
        {
            Control view = Open("Room unit: Room unit 1.01", "RUIDetailChildWI", "RUITempCompensationOffsetView", "Functions");
            var offset = Find<UltraNumericEditor>(view, "uneOffset");
            // 1.5 goes in as a double and is expected on the device as 1.5f.
            _shell.Ui(() => offset.Value = 1.5);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubSave").Enabled, "Save");
            _shell.Ui(() => Find<UltraButton>(view, "ubSave").PerformClick());
            AssertDevice("RUI_TempCompensation_Offset", 1, 1.5f);
            // Save must be disabled again after saving.
            _shell.WaitFor(() => !Find<UltraButton>(view, "ubSave").Enabled, "saved");

            // -2.0 is only edited, then discarded.
            _shell.Ui(() => offset.Value = -2.0);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubCancel").Enabled, "Discard changes");
            _shell.Ui(() => Find<UltraButton>(view, "ubCancel").PerformClick());
            // Value is an object, so it is converted to double before comparing with 1.5.
            _shell.WaitFor(() => Convert.ToDouble(offset.Value) == 1.5, "the saved offset again");
            // The device still holds the saved 1.5, not the discarded -2.0.
            AssertDevice("RUI_TempCompensation_Offset", 1, 1.5f);
        }

        [Fact]
        public void TheRoomUnitStatusShowsItsFirmwareInTheValueColumn()
        {
            Control view = Open("Room unit: Room unit 1.01", null, "RUIIbnStatusInfoView");
            _shell.WaitFor(() => Find<Control>(view, "ulFirmware").Text == "V02.01.00", "the firmware version");
            // The value's left edge must be right of its caption's right edge.
            Assert.True(_shell.Ui(() => Find<Control>(view, "ulFirmware").Left > Find<Control>(view, "ulFirmwareVersionText").Right), "value right of its caption");
            AssertValue(view, "ulbHwVersion", "V1.10");
        }

        [Fact]
        public void ACanGatewayShowsItsDeviceData()
        {
            // Key 19.5 picks the KNX gateway's CAN node.
            Control view = Open("KNX gateway", null, "CanGatewayStatusInfoView", key: "19.5");
            _shell.WaitFor(() => Find<Control>(view, "ulSoftwareversion").Text == "V01.03.00", "the software version");
            AssertValue(view, "ulHardwareVersionText", "V02.00.00");
            AssertValue(view, "ulBootloaderversionText", "V01.01.00");
        }

        [Fact]
        public void WindowContactOnOffSwitchesThePumpsVentDetector()
        {
            // The on/off view comes from the pump's window contact work item, below pump Office
            // 1.01.
            Control view = Open("Window contact", "WindowContactPumpDetailChildWI", "WindowContactOnOffView", "Functions", parent: "Pump: Office 1.01 floor");
            // The status label of the same contact is opened now so its colour can be watched
            // after each change.
            Control state = Find<Control>(Open("Window contact", null, "WindowContactIbnStatusInfoView", parent: "Pump: Office 1.01 floor"), "ulWindowOpen");
            var on = Find<UltraCheckEditor>(view, "uceWindowContactOnOff");
            _shell.WaitFor(() => on.Checked, "switched on");
            _shell.Ui(() => on.Checked = false);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubAccept").Enabled, "Apply");
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            // The pump at device index 3 is Office 1.01.
            AssertDevice("Pump_VentDetector_Active", 3, false);
            // The contact's status follows in its colour: red while deactivated, not once on again.
            _shell.WaitFor(() => state.ForeColor == System.Drawing.Color.Red, "the deactivated contact in red");
            _shell.Ui(() => on.Checked = true);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubAccept").Enabled, "Apply");
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            AssertDevice("Pump_VentDetector_Active", 3, true);
            // Once active again, the label must show a Window state in a colour other than red.
            _shell.WaitFor(() => state.Text.StartsWith("Window") && state.ForeColor != System.Drawing.Color.Red, "the contact's state in its colour");
        }

        [Fact]
        public void TheWindowContactStatusShowsTheContactOfTheRoomUnit()
        {
            Control view = Open("Window contact", null, "WindowContactIbnStatusInfoView", parent: "Room unit: Room unit 1.01");
            // The window state reads Window closed for room unit 1.01.
            _shell.WaitFor(() => Find<Control>(view, "ulWindowOpen").Text == "Window closed", "the window state");
            AssertValue(view, "ulSerialNo", 52850146148353UL.ToString("X"));
        }

        /// <summary>The one of the views whose box is shown, its box opened.</summary>
        private Control Visible(List<Control> views)
        {
            // SingleOrDefault allows at most one view with a visible box.
            Control shown = null;
            _shell.WaitFor(() => (shown = views.SingleOrDefault(v => Box(v) != null && Box(v).Visible)) != null, "the box shown");
            // The chosen view's box is opened before it is returned.
            _shell.Ui(() => Box(shown).Expanded = true);
            return shown;
        }

        /// <summary>
        /// Nearest UltraExpandableGroupBox at or above the control, found by walking its parents;
        /// null when none encloses it.
        /// </summary>
        private static UltraExpandableGroupBox Box(Control c)
        {
            while (c != null && !(c is UltraExpandableGroupBox)) c = c.Parent;
            return (UltraExpandableGroupBox)c;
        }

        /// <summary>
        /// Waits until the named label's text equals the text given; the message names both.
        /// </summary>
        private void AssertValue(Control view, string label, string text)
        {
            _shell.WaitFor(() => Find<Control>(view, label).Text == text, label + " " + text);
        }

        /// <summary>
        /// Opens the Service tab, selects the tree node as a user does, and returns the view of
        /// the type named that the detail work item shows for it, with its function box opened.
        /// </summary>
        private Control Open(string node, string workItem, string viewType, string tab = null, string key = null, string parent = null)
        {
            // First is safe here, because OpenAll returns only after finding at least one view.
            return OpenAll(node, workItem, viewType, tab, key, parent).First();
        }

        /// <summary>
        /// Opens the Service tab, selects the tree node (text or key, below the parent node named)
        /// as a user does, and returns the views of the type named that a work item of that type
        /// (any, when null) shows for it, their function boxes opened.
        /// </summary>
        private List<Control> OpenAll(string node, string workItem, string viewType, string tab = null, string key = null, string parent = null)
        {
            _shell.ClickRibbon("Service");
            UltraTreeNode found = null;
            // With a key, nodes are matched by their ComponentTreeItem key; otherwise by text
            // ending with the node given, optionally only below a parent whose text ends so.
            _shell.WaitFor(() => (found = Nodes().FirstOrDefault(n => (key != null ? ((ComponentTreeItem)n.ListObject).Key == key : n.Text.EndsWith(node))
                && (parent == null || n.Parent != null && n.Parent.Text.EndsWith(parent)))) != null, "the node " + node);
            _shell.Ui(() => found.Selected = true);
            // The key is read back from the selected node, so work items are matched by key even
            // when the node was found by text.
            key = _shell.Ui(() => ((ComponentTreeItem)found.ListObject).Key);
            List<Control> views = null;
            // Work items of any type match when workItem is null; Distinct drops repeated
            // references to the same control.
            _shell.WaitFor(() => (views = WorkItems(_shell.Root).Where(w => (workItem == null || w.GetType().Name == workItem) && Equals(w.State["StateName://ObjectKey"], key))
                .SelectMany(w => w.SmartParts.Select(p => p.Value)).OfType<Control>().Where(c => c.GetType().Name == viewType).Distinct().ToList()).Count > 0, viewType);
            _shell.Ui(() =>
            {
                // From each view up to the top, every group box on the way is expanded.
                foreach (Control view in views)
                    for (Control c = view; c != null; c = c.Parent)
                    {
                        if (c is UltraExpandableGroupBox box) box.Expanded = true;
                        // Every tab control on the way gets the named tab selected; First throws
                        // if one lacks it.
                        if (tab != null && c is UltraTabControlBase tabs) tabs.Tabs.First(t => t.Text == tab).Selected = true;
                    }
            });
            return views;
        }

        private T Find<T>(Control parent, string name) where T : Control
        {
            // Looks up the first control of type T with this Name, searching under parent through
            // _shell.Find.
            return _shell.Find<T>(parent, c => c.Name == name);
        }

        /// <summary>Clicks a ribbon tab as a user does.</summary>
        private static IEnumerable<WorkItem> WorkItems(WorkItem parent)
        {
            // Each level's children are copied with ToList before iterating; every descendant is
            // yielded depth-first, each before its own children, and the parent itself is not
            // yielded.
            foreach (WorkItem child in parent.WorkItems.Select(p => p.Value).ToList())
                foreach (WorkItem w in new[] { child }.Concat(WorkItems(child)))
                    yield return w;
        }

        /// <summary>The tree node whose text ends so; null while the tree is being rebuilt.</summary>
        private UltraTreeNode Node(string text)
        {
            // Returning null lets a caller's wait simply poll again.
            try
            {
                return Nodes().FirstOrDefault(n => n.Text.EndsWith(text));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private IEnumerable<UltraTreeNode> Nodes()
        {
            // Only a tree named tree that already has nodes is used.
            var tree = _shell.Find<UltraTree>(_shell.Shell, t => t.Name == "tree" && t.Nodes.Count > 0);
            return Walk(tree.Nodes);
        }

        /// <summary>
        /// Lazily yields every node depth-first, each before its children, so every enumeration
        /// sees the tree as it is at that time.
        /// </summary>
        private static IEnumerable<UltraTreeNode> Walk(TreeNodesCollection nodes)
        {
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (var c in Walk(n.Nodes))
                    yield return c;
            }
        }
    }
}
