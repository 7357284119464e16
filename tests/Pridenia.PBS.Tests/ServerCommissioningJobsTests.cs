using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Simulation;
using Pridenia.PBS.Core.General;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// The server module's commissioning jobs on the Service tab (room assignment, data-point entry,
    /// the commissioning wizard, the I/O list), after a Service login to PBS-EAST, checked on the
    /// device stand-in.
    /// </summary>
    public partial class ServerJobsTests
    {
        [Fact]
        public void AWaitingPumpIsTaughtInAfterACancelledTeachIn()
        {
            Control briefing = OpenRoomAssignment();
            try
            {
                // A teach-in cancelled while it runs releases the controller.
                StartTeachIn("Office 1.02 floor");
                AssertDevice("GLB_TeachInClaimed", 1, true);
                Click(TeachInWindow(), "ubCancel");
                AssertDevice("GLB_TeachInClaimed", 1, false);
                _shell.WaitFor(() => TeachInWindow() == null, "the teach-in window closed");
                AssertDevice("Pump_Serial_No", 4, 0UL);

                // The waiting pump answers the next teach-in and the window closes by itself.
                StartTeachIn("Office 1.02 floor");
                AssertDevice("Pump_Serial_No", 4, 35202930835460UL);
                // The pump taught in tells its firmware, and its device is on the bus.
                AssertDevice("Pump_IF_SOFTWARE_VERSION", 4, (ushort)112);
                AssertDevice("CAN_Device_Status", 7, (byte)1);
                _shell.WaitFor(() => TeachInWindow() == null, "the teach-in window closed");
                // The pump's status tells its device's hardware version as soon as it tells the device's serial number.
                string hardware = null;
                _shell.WaitFor(() =>
                {
                    Control pump = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(v => v.GetType().Name == "PumpIbnStatusInfoView" && v.Visible);
                    if (pump == null || Child<Control>(pump, "ulSerialNo").Text != "200452300004")
                        return false;
                    hardware = Child<Control>(pump, "ulbHWVersion").Text;
                    return true;
                }, "the pump's serial number");
                Assert.Equal("V1.002", hardware);

                // The briefing's deactivate button locks the trees again.
                Control trees = _shell.Ui(() => _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "AssignmentTreeWorkspaceView" && c.Visible));
                Click(briefing, "ubDeActivate");
                _shell.WaitFor(() => !trees.Enabled && Child<UltraButton>(briefing, "ubActivate").Enabled, "the assignment mode off");
            }
            finally
            {
                if (_shell.Ui(TeachInWindow) != null)
                    Click(_shell.Ui(TeachInWindow), "ubCancel");
                ResetPump4();
            }
        }

        [Fact]
        public void ATeachInThatFailsTimesOutOrIsAbortedByTheDeviceIsReported()
        {
            Control briefing = OpenRoomAssignment();
            int timeout = Device.Plant.TeachInTimeoutMs;
            try
            {
                // Aborted: the controller ends the teach-in itself.
                StartTeachIn("Office 1.02 floor");
                // The window shows before the program has claimed the teach-in on the device.
                AssertDevice("GLB_TeachInClaimed", 1, true);
                lock (Device.Sync)
                {
                    var ticket = (TeachInTicket)typeof(PlantServer).GetField("_ticket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(East);
                    Assert.True(East.CancelTeachIn(ticket));
                }
                Assert.Contains("aborted", _shell.AnswerDialog("OK"));

                // Failed: another device took the component meanwhile.
                StartTeachIn("Office 1.02 floor");
                AssertDevice("GLB_TeachInClaimed", 1, true);
                lock (Device.Sync) East.Set("Pump_Serial_No", 4, 35202930835499UL);
                Assert.Contains("failed", _shell.AnswerDialog("OK"));

                ResetPump4();
                WaitForPump4Free();
                // Timeout: no pump waits on the bus.
                KeyValuePair<DeviceType, ulong> waiting;
                lock (Device.Sync)
                {
                    waiting = East.Waiting.First(w => w.Key == DeviceType.Pump);
                    East.Waiting.Remove(waiting);
                    Device.Plant.TeachInTimeoutMs = 500;
                }
                StartTeachIn("Office 1.02 floor");
                Assert.Contains("in time", _shell.AnswerDialog("OK"));
                lock (Device.Sync)
                {
                    East.Waiting.Add(waiting);
                    Device.Plant.TeachInTimeoutMs = timeout;
                }

                // Right after a failed one, the next teach-in takes the waiting pump.
                StartTeachIn("Office 1.02 floor");
                AssertDevice("Pump_Serial_No", 4, 35202930835460UL);
                // The pump taught in tells its firmware, and its device is on the bus.
                AssertDevice("Pump_IF_SOFTWARE_VERSION", 4, (ushort)112);
                AssertDevice("CAN_Device_Status", 7, (byte)1);
            }
            finally
            {
                Device.Plant.TeachInTimeoutMs = timeout;
                // A teach-in left running would keep the session from logging out.
                if (_shell.Ui(TeachInWindow) != null)
                    Click(_shell.Ui(TeachInWindow), "ubCancel");
                ResetPump4();
                Click(briefing, "ubDeActivate");
            }
        }

        [Fact]
        public void AnArrayIsChangedInItsDialogAndWrittenBack()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("System settings");
            Control view = null;
            _shell.WaitFor(() => (view = ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == "EditDatapointEntryView" && c.FindForm() == _shell.Shell)) != null, "the data-point entry");
            _shell.Ui(() =>
            {
                for (Control c = view; c != null; c = c.Parent)
                    if (c is UltraExpandableGroupBox)
                        ((UltraExpandableGroupBox)c).Expanded = true;
                UltraComboEditor points = Child<UltraComboEditor>(view, "uceDatapointInfo");
                points.Value = points.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == "GLB_Schedule_Temperature_Heating").DataValue;
            });
            _shell.WaitFor(() => Child<UltraButton>(view, "ubChangeArrayValue").Visible && Child<UltraButton>(view, "ubChangeArrayValue").Enabled, "the array button");
            _shell.Post(() => Child<UltraButton>(view, "ubChangeArrayValue").PerformClick());
            Form dialog = null;
            _shell.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "EditDatapointArrayDialog")) != null, "the array dialog");
            try
            {
                DataGridView grid = _shell.Ui(() => ShellSession.All<DataGridView>(dialog).Single());
                Assert.Equal(21, _shell.Ui(() => grid.Rows.Count));
                _shell.Ui(() => grid.Rows[4].Cells[1].Value = "19.5");
                _shell.Ui(() => _shell.Find<Button>(dialog, b => b.Text == "OK").PerformClick());
                AssertDevice("GLB_Schedule_Temperature_Heating", 1, v => v is float[,] && ((float[,])v)[1, 1] == 19.5f && ((float[,])v)[1, 2] == 21f);
            }
            finally
            {
                if (_shell.Ui(() => dialog.Visible))
                    _shell.Ui(() => dialog.Close());
                var schedule = new float[7, 3];
                foreach (int i in Enumerable.Range(0, 21))
                    schedule[i / 3, i % 3] = 21f;
                lock (Device.Sync) East.Set("GLB_Schedule_Temperature_Heating", 1, schedule);
            }
        }

        [Fact]
        public void TheWizardGoesThroughItsStepsWithNextBackAndStopWhileTheRibbonIsLocked()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Commissioning wizard");
            Control briefing = null;
            _shell.WaitFor(() => (briefing = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "CommissioningBriefingView" && c.Visible)) != null, "the wizard");
            _shell.WaitFor(() => Child<UltraButton>(briefing, "btnStart").Enabled, "the start button");
            Click(briefing, "btnStart");
            try
            {
                _shell.WaitFor(() => !RibbonItem("Room assign mode").Enabled, "the ribbon locked");
                WizardStep(null, "CommissioningWizCheckPrerequisiteView");
                WizardStep("btnNext", "AssignmentTreeWorkspaceView");
                WizardStep("btnBack", "CommissioningWizCheckPrerequisiteView");
                WizardStep("btnNext", "AssignmentTreeWorkspaceView");

                // The build check lists its one check; answering it completes the step.
                Control build = WizardStep("btnNext", "CommissioningWizCheckBuildView");
                Control check = _shell.Ui(() => ShellSession.All<Control>(build).Single(c => c.GetType().Name == "CommissioningWizCheckBuild"));
                Assert.True(_shell.Ui(() => check.Visible && check.Bottom <= check.Parent.Height
                    && _shell.Find<Control>(check, c => c.Name == "ulPrerequisiteText").Text == "Configuration checked against the build"));
                _shell.Ui(() => Child<CheckBox>(check, "uceYes").Checked = true);
                _shell.WaitFor(() => ActiveStepButton("btnNext").Text == "Next", "the build check completed");

                // Deaeration shows its progress in the view and in the step while it runs.
                Control tests = WizardStep("btnNext", "CommissioningWizTestsView");
                WizardStep("btnNext", "CommissioningWizBackupGSDView");
                // The tests step, once passed, starts none of its tests.
                Assert.False(_shell.Ui(() => ShellSession.All<UltraButton>(tests).Any(b => b.Name == "btnStartTest" && b.Enabled)));
                Control deaeration = WizardStep("btnNext", "CommissioningWizPumpsDeaerationView");
                Click(deaeration, "ubStartDeaeration");
                _shell.WaitFor(() => Child<ProgressBar>(deaeration, "upbProgress").Value > 0
                    && ShellSession.All<ProgressBar>(ActiveStep()).Any(b => b.Visible && b.Value > 0), "the deaeration's progress");
                Click(deaeration, "ubCancelDeaeration");
                AssertDevice("GLB_FKT_RunmodePumpDeaeration", 1, (byte)0);
            }
            finally
            {
                // Stopped before all steps are done, the wizard asks first; then the ribbon is free.
                _shell.Post(() => Child<UltraButton>(briefing, "btnStop").PerformClick());
                _shell.AnswerDialog("No");
            }
            _shell.WaitFor(() => RibbonItem("Room assign mode").Enabled && Child<UltraButton>(briefing, "btnStart").Enabled, "the ribbon unlocked");
            // The system settings open right after the wizard, in the Service tab it was run from.
            OpenSystemSettings("EditDateTimeView");
        }

        /// <summary>Clicks the active wizard step's button (none: stays) and returns the step's view once it shows.</summary>
        private Control WizardStep(string button, string viewType)
        {
            if (button != null)
                _shell.Ui(() => ActiveStepButton(button).PerformClick());
            Control view = null;
            _shell.WaitFor(() => (view = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == viewType && c.Visible)) != null, "the wizard's " + viewType);
            return view;
        }

        private Control ActiveStep() => _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "WizardStepActive" && c.Visible);

        private UltraButton ActiveStepButton(string name) => _shell.Find<UltraButton>(ActiveStep(), b => b.Name == name);

        private ToolStripItem RibbonItem(string text) =>
            _shell.Ui(() => ShellSession.All<ToolStrip>(_shell.Shell).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text));

        /// <summary>Opens the room assign mode from the Service tab, activates it and returns its briefing.</summary>
        private Control OpenRoomAssignment()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Room assign mode");
            Control briefing = null;
            _shell.WaitFor(() => (briefing = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "AssignmentBriefingView" && c.Visible)) != null, "the assignment briefing");
            _shell.WaitFor(() => Child<UltraButton>(briefing, "ubActivate").Enabled, "the activate button");
            Click(briefing, "ubActivate");
            _shell.WaitFor(() => _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "AssignmentTreeWorkspaceView" && c.Visible).Enabled, "the trees unlocked");
            return briefing;
        }

        /// <summary>Clicks the component's name in the planned-components tree and returns the teach-in window.</summary>
        private Control StartTeachIn(string name)
        {
            System.Windows.Forms.TreeView tree = null;
            TreeNode node = null;
            // The last teach-in must have ended: its window would be taken for the new one. Mono
            // ends a closed modal window's loop only at its next message, and a click posted before
            // runs inside that loop, where the program shows the old, already loaded view again and
            // starts no teach-in.
            _shell.WaitFor(() => TeachInWindow() == null && !InModalLoop(), "the last teach-in ended");
            _shell.WaitFor(() => (tree = ShellSession.All<System.Windows.Forms.TreeView>(_shell.Shell).FirstOrDefault(t => t.Visible && t.Enabled
                && (node = Find(t.Nodes, n => n.Text.EndsWith(name))) != null && t.FindForm() == _shell.Shell && IsPlannedTree(t))) != null, "the planned " + name);
            _shell.Post(() =>
            {
                // The tree may have been built anew meanwhile: the node is looked up at the click.
                node = Find(tree.Nodes, n => n.Text.EndsWith(name));
                node.EnsureVisible();
                // The press selects the node, as a user's does.
                tree.SelectedNode = node;
                var at = node.Bounds;
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X + at.Width / 2, at.Y + at.Height / 2, 0) });
            });
            Control dialog = null;
            _shell.WaitFor(() => (dialog = TeachInWindow()) != null, "the teach-in window");
            return dialog;
        }

        private static Control TeachInWindow() =>
            Application.OpenForms.Cast<Form>().Where(f => f.Visible).SelectMany(f => ShellSession.All<Control>(f)).FirstOrDefault(c => c.GetType().Name == "RoomAssignView");

        private static bool IsPlannedTree(Control tree)
        {
            for (Control c = tree; c != null; c = c.Parent)
                if (c.Name == "Workspace://AssignmentProjectedTreeWS")
                    return true;
            return false;
        }

        private static TreeNode Find(TreeNodeCollection nodes, Func<TreeNode, bool> match) =>
            nodes.Cast<TreeNode>().Select(n => match(n) ? n : Find(n.Nodes, match)).FirstOrDefault(n => n != null);

        private void WaitForPump4Free()
        {
            _shell.WaitFor(() => ShellSession.All<System.Windows.Forms.TreeView>(_shell.Shell).Any(t => IsPlannedTree(t) && Find(t.Nodes, n => n.Text.EndsWith("Office 1.02 floor")
                && !((Pridenia.PBS.Core.BusinessObjects.ComponentTreeItem)((Infragistics.Win.UltraWinTree.UltraTreeNode)n.Tag).ListObject).IsTeachedIn) != null), "the pump free in the planned tree");
        }

        /// <summary>Puts pump 4 back to a component without device, its pump waiting on the bus.</summary>
        private static void ResetPump4()
        {
            lock (Device.Sync)
            {
                ulong serial = (ulong)East.Get("Pump_Serial_No", 4);
                East.Set("Pump_Serial_No", 4, 0UL);
                East.Set("CAN_Device_Status", 7, (byte)0);
                if (serial == 35202930835460UL || !East.Waiting.Any(w => w.Key == DeviceType.Pump))
                    East.Waiting.Add(new KeyValuePair<DeviceType, ulong>(DeviceType.Pump, 35202930835460UL));
            }
        }

    }
}
