/*
 * Runs LocationModule's detail panels in a Service-user session from ServiceLoginTests. Each test
 * finds its object, room group or room in HomeModule's tree, switches the ribbon context and tab,
 * works a function panel, and checks the result on the device's data points and again by loading
 * the business object afresh. The helpers at the end handle all UI access. View, Control,
 * WaitForText and ClickTab find controls by type name or Name and poll with _shell.WaitFor until
 * they appear; Shown and Whole decide visibility and layout; Select and Nodes walk the tree.
 * Control access runs on the UI thread through _shell.Ui, and direct device writes lock
 * Device.Sync, call Tick, and are undone in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Simulation;
using Pridenia.PBS.Core.General;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// LocationModule's detail panels, opened by selecting the object, a room group and a room in
    /// HomeModule's tree after a Service login on PBS-EAST; their function boxes act on the device.
    /// </summary>
    [Collection("Shell location")]
    public partial class LocationJobsTests : ServiceLoginTests
    {

        /// <summary>
        /// Selects the object, the room group First floor and the room Office 1.01 in turn, checks
        /// each one's status and function view, then checks the Lists tab for rooms and room
        /// groups.
        /// </summary>
        [Fact]
        public void SelectingObjectRoomGroupAndRoomOpensLocationsDetailPanels()
        {
            // The middle shows the object's status, the right its function tabs.
            OpenObject("Heating");
            // Each selection counts as done once its text reaches the status view, which also
            // waits out data loading.
            WaitForText("ObjectStatusInformationView", "Boiler room");
            WaitForText("ObjectStatusInformationView", " °C until ");
            Assert.NotNull(View("OverdriveView"));
            Select("First floor");
            WaitForText("DetailInfoNameView", "First floor");
            WaitForText("RoomGroupStatusInformationView", "Offices");
            WaitForText("RoomGroupStatusInformationView", " °C until ");
            Assert.NotNull(View("AttendanceView"));
            Select("Office 1.01");
            WaitForText("DetailInfoNameView", "Office 1.01");
            // 19.8 is room 3's current temperature on the device, the value restored in finally
            // below.
            WaitForText("RoomStatusInformationView", "19.8");
            Assert.NotNull(View("AbsentView"));
            // The Lists tab names each room's heating state and mode, and each room group's mode; a room
            // colder than any set temperature heats.
            var east = East;
            // Dropping room 3 to 15 °C puts it below any set temperature, so its heating state
            // must read Heating.
            lock (Device.Sync) { east.Set("Room_FKT_CurrentTemperature", 3, 15f); east.Tick(); }
            try
            {
                WaitForListCell("Rooms", "Office 1.01", "HeatingMode", "Central schedule");
                WaitForListCell("Rooms", "Office 1.01", "HeatingState", "Heating");
                WaitForListCell("Room groups", "First floor", "HeatingMode", "Central schedule");
            }
            finally
            {
                lock (Device.Sync) { east.Set("Room_FKT_CurrentTemperature", 3, 19.8f); east.Tick(); }
            }
        }

        /// <summary>Shows the list of the Lists tab named as a user picks it, and waits for the text in the column of the name's row.</summary>
        private void WaitForListCell(string list, string name, string column, string text)
        {
            // The Lists header is the RadioButton whose Tag is an UltraTab, which sets it apart
            // from any other control titled Lists.
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Lists" && b.Tag is Infragistics.Win.UltraWinTabControl.UltraTab).PerformClick());
            _shell.Ui(() => _shell.Find<UltraOptionSet>("uloAllOrSpecialListSelect").Value = 1);
            var combo = _shell.Find<UltraComboEditor>("uceDataObjectType");
            // The list is picked by its display text, and that item's DataValue becomes the
            // combo's value.
            _shell.Ui(() => combo.Value = combo.Items.Cast<ValueListItem>().First(i => i.DisplayText == list).DataValue);
            // The row and its cell are looked up afresh each time: the list rebuilds its columns as its data arrives.
            _shell.WaitFor(() => Equals(ShellSession.All<Infragistics.Win.UltraWinGrid.UltraGrid>(_shell.Shell).Where(g => g.Name == "ugList" && Shown(g)).SelectMany(g => ShellSession.All<DataGridView>(g))
                .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Where(r => r.DataBoundItem != null && Equals(System.ComponentModel.TypeDescriptor.GetProperties(r.DataBoundItem)["Name"]?.GetValue(r.DataBoundItem), name))
                .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).FirstOrDefault(c => (c.OwningColumn?.Tag as Infragistics.Win.UltraWinGrid.UltraGridColumn)?.Key == column)?.FormattedValue, text), text + " in " + list + " for " + name);
        }

        [Fact]
        public void ManualPumpModeRunsAllPumpsOfTheObjectAtTheSetSpeedUntilStopped()
        {
            // OpenObject with Service clicks the Service ribbon before the Functions tab.
            OpenObject("Service");
            // The object's status shows its rows whole, also the teach-in rows the Service tab adds after it was first shown.
            _shell.WaitFor(() => Views("ObjectStatusInformationView").Where(Shown).SelectMany(v => ShellSession.All<Control>(v).Where(c => c.Visible && c.Text.Contains("Boiler room")).Select(c => Whole(c, v))).Any(w => w),
                "the object's description whole");
            var view = View("ManualPumpModeView");
            var speed = Control<UltraNumericEditor>(view, "uneSpeed");
            // Speed mode makes uneSpeed the editor in use.
            _shell.Ui(() => Control<UltraComboEditor>(view, "uceMode").Value = PumpManualModes.Speed);
            // Typed: the digits that would pass the editor's maximum of 5000 are refused.
            _shell.Ui(() => speed.SelectAll());
            // Typed over the selection, 99999 stops at 999, because a fourth 9 would make 9999,
            // which is above 5000.
            _shell.Type(speed, "99999");
            Assert.Equal("999", _shell.Ui(() => speed.Text));
            _shell.Ui(() => speed.SelectAll());
            _shell.Type(speed, "1500");
            // Post is used instead of Ui because the click opens a confirmation dialog that
            // AnswerDialog must then answer with OK.
            _shell.Post(() => Control<UltraButton>(view, "ubStart").PerformClick());
            _shell.AnswerDialog("OK");
            // All four pumps must get the speed value and the speed mode byte.
            for (uint pump = 1; pump <= 4; pump++)
            {
                AssertDevice("Pump_SpeedRef_ManualValue", pump, v => Equals(v, 1500f));
                AssertDevice("Pump_SpeedRef_ManualCtrl", pump, v => Equals(v, (byte)PumpManualModes.Speed));
            }
            // Read back: a pump's manual mode as loaded afresh.
            Load(() => PumpManualMode.Get("11.3"), m => m.ManualModeActive && m.ManualModeSpeed == 1500f);

            _shell.Ui(() => Control<UltraButton>(view, "ubStop").PerformClick());
            // Stop is checked on pump 3 alone, the pump whose key "11.3" the loads use.
            AssertDevice("Pump_SpeedRef_ManualCtrl", 3, v => Equals(v, (byte)PumpManualModes.Off));
            Load(() => PumpManualMode.Get("11.3"), m => !m.ManualModeActive);
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void SummerWinterModeIsSavedForEveryHeaterCircuit()
        {
            OpenObject("Service");
            var view = View("SummerWinterModeView");
            var combo = Control<UltraComboEditor>(view, "ceMode");
            // The first item whose value differs from the current one is chosen, so the test
            // changes the mode whatever the device held before.
            object summer = _shell.Ui(() => combo.Items.Cast<ValueListItem>().Select(i => i.DataValue).First(v => !Equals(v, combo.Value)));
            _shell.Ui(() => combo.Value = summer);
            // "Based on" is offered in automatic mode only, and follows the mode chosen.
            var basedOn = Control<UltraComboEditor>(view, "ceBasedOn");
            // Based on must be enabled exactly when the chosen value is Automatic; the comparison
            // is done on ints because the combo holds boxed values.
            _shell.WaitFor(() => basedOn.Enabled == (Convert.ToInt32(summer) == (int)SummerWinterSwitch.Automatic), "Based on following the mode");
            _shell.Ui(() => Control<UltraButton>(view, "ubAccept").PerformClick());
            // Heater circuits 1 and 2 must both take the chosen mode.
            AssertDevice("HC_CtrlHeatingCoolingMode", 1, v => Equals(Convert.ToInt32(v), Convert.ToInt32(summer)));
            AssertDevice("HC_CtrlHeatingCoolingMode", 2, v => Equals(Convert.ToInt32(v), Convert.ToInt32(summer)));
            Load(() => SummerWinterDetection.Get(), d => Equals(Convert.ToInt32(d.SummerWinterSwitch), Convert.ToInt32(summer)));
        }

        [Fact]
        public void AllPumpDeaerationStartsWithClearedRunTimeAndStops()
        {
            OpenObject("Service");
            var view = View("AllPumpDeaerationView");
            _shell.Ui(() => Control<UltraButton>(view, "ubStart").PerformClick());
            AssertDevice("GLB_FKT_RunmodePumpDeaeration", 1, v => Convert.ToInt32(v) != 0);
            // The run time must be cleared to 0 on start, compared as 0u because the point holds
            // an unsigned value.
            AssertDevice("GLB_PumpDeaerationCurrentRuntime", 1, v => Equals(v, 0u));
            Load(() => AllPumpDeaeration.Get(), d => d.AllPumpDeaerationActive);
            // The test waits for Stop to become enabled before clicking it.
            _shell.WaitFor(() => Control<UltraButton>(view, "ubStop").Enabled, "the stop button");
            _shell.Ui(() => Control<UltraButton>(view, "ubStop").PerformClick());
            AssertDevice("GLB_FKT_RunmodePumpDeaeration", 1, v => Convert.ToInt32(v) == 0);
            Load(() => AllPumpDeaeration.Get(), d => !d.AllPumpDeaerationActive);
        }

        [Fact]
        public void AllPumpsOffAndAutomaticPressTheServersButtons()
        {
            OpenObject("Service");
            var view = View("AllPumpsOffView");
            _shell.Ui(() => Control<UltraButton>(view, "btnAllPumpsOff").PerformClick());
            // GLB_OperationMode receives the event value of whichever button was pressed.
            AssertDevice("GLB_OperationMode", 1, v => Convert.ToInt32(v) == (int)Core.ObjectModel.ServerOperationMode.EventPumpOff);
            // The server state, loaded afresh, must show the pumps-off LED at 1, then at 0 after
            // Automatic.
            Load(() => ServerState.Get(), st => st.LedPumpsOff == 1);
            _shell.Ui(() => Control<UltraButton>(view, "btnAllPumpsAutomatic").PerformClick());
            AssertDevice("GLB_OperationMode", 1, v => Convert.ToInt32(v) == (int)Core.ObjectModel.ServerOperationMode.EventAutomatic);
            Load(() => ServerState.Get(), st => st.LedPumpsOff == 0);
        }

        [Fact]
        public void AllPumpsMaxSpeedPressesTheServersButtonAndReleasesIt()
        {
            OpenObject("Service");
            var view = View("PumpsMaxSpeedView");
            _shell.Ui(() => Control<UltraButton>(view, "ubStart").PerformClick());
            AssertDevice("GLB_OperationMode", 1, v => Convert.ToInt32(v) == (int)Core.ObjectModel.ServerOperationMode.EventPumpOn);
            // Stop is offered once the server's LED shows the pumps at full speed.
            var stop = Control<UltraButton>(view, "ubStop");
            // The test waits for Stop to be enabled before the click that returns the server to
            // automatic.
            _shell.WaitFor(() => stop.Enabled, "Stop to be offered");
            _shell.Ui(() => stop.PerformClick());
            AssertDevice("GLB_OperationMode", 1, v => Convert.ToInt32(v) == (int)Core.ObjectModel.ServerOperationMode.EventAutomatic);
        }

        [Fact]
        public void ShowDiagramIsOfferedOnlineWithAUsableCardAndPublishesShowDiagram()
        {
            // Diagrams is a tab in the Service context.
            OpenObject("Service", "Diagrams");
            var view = View("ShowDiagramView");
            var button = Control<UltraButton>(view, "ubShow");
            _shell.WaitFor(() => button.Enabled, "the show button enabled");
            // The listener is added to the root WorkItem's items so the event broker wires its
            // subscription, and it is removed again after the click.
            var listener = new DiagramListener();
            _shell.Ui(() => _shell.Root.Items.Add(listener));
            _shell.Ui(() => button.PerformClick());
            _shell.Ui(() => _shell.Root.Items.Remove(listener));
            // The key published with ShowDiagram must be "1.1".
            Assert.Equal("1.1", listener.Key);
        }

        [Fact]
        public void TheParallelShiftOfTheHeatingCurveIsSavedPerHeaterCircuit()
        {
            OpenObject("Heating", "Settings");
            var view = View("HeatingCurveView");
            // The view holds one combo per heater circuit, so two combos mean both circuits have
            // loaded.
            _shell.WaitFor(() => ShellSession.All<UltraComboEditor>(view).Count() == 2, "both heater circuits");
            var first = _shell.Ui(() => ShellSession.All<UltraComboEditor>(view).First());
            _shell.Ui(() => first.Value = HeatingCurveParallelShift.COMFORT);
            _shell.Ui(() => Control<UltraButton>(view, "ubAccept").PerformClick());
            // Only circuit 1, edited through the first combo, is checked on the device.
            AssertDevice("HC_CtrlHeatCurveScalingSwitch", 1, v => Convert.ToInt32(v) == (int)HeatingCurveParallelShift.COMFORT);
            Load(() => HeaterCircuitHeatingCurves.Get(), l => l.Count == 2 && l.Any(c => c.ParallelShift == HeatingCurveParallelShift.COMFORT));
        }

        [Fact]
        public void TheServersDateAndTimeAreSetFromTheEnteredValues()
        {
            OpenObject("Service");
            var view = View("EditDateTimeView");
            // The expected time has zero seconds, matching what the two editors can hold.
            var time = new DateTime(2031, 3, 4, 5, 6, 0);
            // Typed field after field, as into the real editors' masks (dd/mm/yyyy, hh:mm).
            _shell.Type(Control<UltraDateTimeEditor>(view, "udtDate"), "04032031");
            _shell.Type(Control<UltraDateTimeEditor>(view, "udtTime"), "0506");
            _shell.Ui(() => Control<UltraButton>(view, "ubAccept").PerformClick());
            AssertDevice("GLB_SetTime_TimeOfDay", 1, v => Equals(v, time));
            // The current time must lie within a minute of the set time, since the clock keeps
            // running after it is set.
            AssertDevice("GLB_CurrentTime_TimeOfDay", 1, v => v is DateTime && ((DateTime)v - time).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void APercentalManualSpeedIsSentAsAFractionAndReadBackAsPercent()
        {
            OpenObject("Service");
            var view = View("ManualPumpModeView");
            var percent = Control<UltraNumericEditor>(view, "unePercentalSpeed");
            _shell.Ui(() => Control<UltraComboEditor>(view, "uceMode").Value = PumpManualModes.Percental);
            _shell.WaitFor(() => percent.Visible, "the percental speed editor");
            _shell.Ui(() => percent.Value = 45);
            _shell.Post(() => Control<UltraButton>(view, "ubStart").PerformClick());
            _shell.AnswerDialog("OK");
            AssertDevice("Pump_SpeedRef_ManualCtrl", 3, v => Equals(v, (byte)PumpManualModes.Percental));
            // 45 % is sent as the fraction 0.45, computed as a float exactly as the literal
            // expression does.
            AssertDevice("Pump_SpeedRef_ManualValue", 3, v => Equals(v, 45 / 100.0f));
            // A fresh load of pump 3 must show percental mode with the speed back in percent, 45.
            Load(() => PumpManualMode.Get("11.3"), m => m.ManualMode == PumpManualModes.Percental && m.ManualModeSpeedPercental == 45f);
            _shell.Ui(() => Control<UltraButton>(view, "ubStop").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 3, v => Equals(v, (byte)PumpManualModes.Off));
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void AfterHoveringAnotherNodeTheMiddleShowsTheSelectedObjectAgain()
        {
            OpenObject("Heating");
            // The node for First floor is found by its text; its DataObjectType is read by
            // reflection from the bound list object.
            UltraTreeNode group = _shell.Ui(() => Nodes().First(n => n.Text.EndsWith(": First floor")));
            object type = _shell.Ui(() => group.ListObject.GetType().GetProperty("DataObjectType").GetValue(group.ListObject, null));
            // The tree tells of the node under the mouse, then of none when the mouse leaves it.
            Hover(group.Key, (DataObjectType)type);
            WaitForText("RoomGroupStatusInformationView", "Offices");
            Hover(string.Empty, DataObjectType.None);
            // The status of the selected object comes back, recognised by its 4.5 text.
            WaitForText("ObjectStatusInformationView", "4.5");
        }

        private void Hover(string key, DataObjectType type)
        {
            // Publishes TreeItemMouseOver with global scope through the root WorkItem's event
            // topic, on the UI thread.
            _shell.Ui(() => _shell.Root.EventTopics["EventTopic://TreeItemMouseOver"].Fire(this,
                new Infrastructure.Interface.EventArgs<string, DataObjectType>(key, type), null, PublicationScope.Global));
        }

        /// <summary>Receives ShowDiagram as the diagram screen does.</summary>
        public class DiagramListener
        {
            /// <summary>
            /// Set by OnShowDiagram from the event's first data; it stays null until the topic
            /// fires.
            /// </summary>
            public string Key;

            [EventSubscription("Eventtopic://ShowDiagram")]
            public void OnShowDiagram(object sender, Infrastructure.Interface.EventArgs<string, DataObjectType> e)
            {
                Key = e.FirstData;
            }
        }

        /// <summary>Sets the controller's clock as the program does (the time, then its command).</summary>
        private static void SetDeviceClock(DateTime time)
        {
            // The time of day is written first, then command byte 1.
            Api.WriteDataPointValue(new DataPoint("GLB_SetTime_TimeOfDay", 1), time);
            Api.WriteDataPointValue(new DataPoint("GLB_SetTime_Command", 1), (byte)1);
        }

        /// <summary>Selects the object in the tree and shows the ribbon context named.</summary>
        private void OpenObject(string context, string tab = "Functions")
        {
            _shell.ClickRibbon("Object management");
            // Office building East is the object node, and 4.5 showing in its status confirms that
            // its data has loaded.
            Select("Office building East");
            WaitForText("ObjectStatusInformationView", "4.5");
            // Only Service needs a ribbon click beyond Object management; any other context, such
            // as Heating, stays on Object management.
            if (context == "Service")
                _shell.ClickRibbon("Service");
            ClickTab(tab);
        }

        /// <summary>The shown view of this type, its group expanded as a click on its header does.</summary>
        private Control View(string type)
        {
            Control view = null;
            // Polls until some view of the type is shown and takes the first such view.
            _shell.WaitFor(() => (view = Views(type).FirstOrDefault(v => Shown(v))) != null, "the view " + type);
            _shell.Ui(() =>
            {
                // Expands every expandable group box up the parent chain so the view's controls
                // are laid out and visible.
                for (Control c = view; c != null; c = c.Parent)
                    if (c is UltraExpandableGroupBox)
                        ((UltraExpandableGroupBox)c).Expanded = true;
            });
            return view;
        }

        /// <summary>Shown (in front in its deck), or in a group that a click on its header expands.</summary>
        private static bool Shown(Control c)
        {
            // First moves c up to the outermost expandable group box around the control, so a view
            // inside a collapsed group still counts as shown.
            for (Control p = c; p != null; p = p.Parent)
                if (p is UltraExpandableGroupBox)
                    c = p;
            // From there upward, each control must be visible, and wherever its parent is a
            // DeckWorkspace it must be the first visible child in that deck's Controls.
            for (; c != null; c = c.Parent)
                if (!c.Visible || c.Parent is Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace && c.Parent.Controls.Cast<Control>().First(x => x.Visible) != c)
                    return false;
            return true;
        }

        /// <summary>Lies whole inside the client area of each control around it, up to the view.</summary>
        private static bool Whole(Control c, Control view)
        {
            // The control's bounds converted to screen coordinates.
            var shown = c.Parent.RectangleToScreen(c.Bounds);
            // Each parent up to and including view must hold the rectangle in its client area; for
            // example, a row that reaches 10 pixels below a panel's client bottom fails.
            for (Control p = c.Parent; p != view.Parent; p = p.Parent)
                if (!p.RectangleToScreen(p.ClientRectangle).Contains(shown))
                    return false;
            return true;
        }

        private T Control<T>(Control view, string name) where T : Control
        {
            // Finds the first control of type T under view with this Name, on the UI thread.
            return _shell.Ui(() => _shell.Find<T>(view, c => c.Name == name));
        }

        private void WaitForText(string type, string text)
        {
            // Passes once any shown view of the type has a visible control whose text contains the
            // text.
            _shell.WaitFor(() => Views(type).Any(v => Shown(v) && ShellSession.All<Control>(v).Any(c => c.Visible && c.Text.Contains(text))), text + " in " + type);
        }

        private IEnumerable<Control> Views(string type)
        {
            // Views are matched by type name, so the tests need no reference to the view types
            // themselves.
            return ShellSession.All<Control>(_shell.Shell).Where(c => c.GetType().Name == type);
        }

        /// <summary>Clicks the header of the detail tab with this title.</summary>
        private void ClickTab(string title)
        {
            RadioButton header = null;
            // The tab header is a RadioButton with this title that is itself Shown.
            _shell.WaitFor(() => (header = _shell.Find<RadioButton>(_shell.Shell, b => b.Text == title && Shown(b))) != null, "the tab " + title);
            _shell.Ui(() => header.PerformClick());
        }

        /// <summary>Loads on the UI thread, as a screen does, and waits until the device's values have arrived.</summary>
        private T Load<T>(Func<T> get, Func<T, bool> shows)
        {
            // get runs once on the UI thread; shows is then polled against that same object until
            // the device's values arrive.
            T item = _shell.Ui(get);
            _shell.WaitFor(() => shows(item), "the device's values in " + item);
            return item;
        }

        /// <summary>Selects the tree node with this text, as a click on it does.</summary>
        private void Select(string text)
        {
            UltraTreeNode node = null;
            // Node texts end with ": " and the name, and the first match wins.
            _shell.WaitFor(() => (node = Nodes().FirstOrDefault(n => n.Text.EndsWith(": " + text))) != null, "the tree node " + text);
            _shell.Ui(() => node.Selected = true);
        }

        private IEnumerable<UltraTreeNode> Nodes()
        {
            // Gathers the nodes of every visible tree, at every depth.
            return ShellSession.All<UltraTree>(_shell.Shell).Where(t => t.Visible).SelectMany(t => Flatten(t.Nodes));
        }

        private static IEnumerable<UltraTreeNode> Flatten(IEnumerable<UltraTreeNode> nodes)
        {
            // Depth first, with each node returned before its children.
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (UltraTreeNode c in Flatten(n.Nodes))
                    yield return c;
            }
        }
    }
}
