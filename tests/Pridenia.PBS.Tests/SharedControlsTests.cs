/*
 * Runs user jobs through the shell's shared controls after a Service login on PBS-EAST: the time
 * editor, numeric range checks, grid child rows and the tree across mode switches. The helpers
 * find controls by name or type on the UI thread and expand the group boxes around a view. They
 * also walk the CompositeUI work item tree and the UltraTree nodes, and click the ribbon's tab and
 * tool rows. Each test ends by checking East's data points with AssertDevice or by reading values
 * back through the program. The xUnit collection keeps these tests from running in parallel with
 * other tests of the same collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.General;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// Jobs that rest on the shared controls as the program uses them (time editor, numeric range,
    /// child rows of a grid, the tree across context switches), done as a user after a Service
    /// login on PBS-EAST.
    /// </summary>
    [Collection("Shell shared controls")]
    public class SharedControlsTests : ServiceLoginTests
    {

        [Fact]
        public void DayAndNightEndAreSavedAsHoursAndMinutesAndShownSoAfterLoggingInAgain()
        {
            Control view = ObjectView("Heating", "Settings", "EditDayNightEndView");
            var dayEnd = Find<UltraDateTimeEditor>(view, "udteDayEndValue");
            _shell.WaitFor(() => dayEnd.Value is DateTime, "the day end");
            // Keeps the editor's date and sets only its time to 21:35.
            _shell.Ui(() => dayEnd.Value = ((DateTime)dayEnd.Value).Date.Add(new TimeSpan(21, 35, 0)));
            _shell.Ui(() => Find<UltraButton>(view, "ubAccept").PerformClick());
            // The device must hold a DateTime whose time of day is exactly 21:35:00.
            AssertDevice("GLB_Day_End", 1, v => v is DateTime && ((DateTime)v).TimeOfDay == new TimeSpan(21, 35, 0));

            // Returns to the Start tab, logs out and logs in again, so the view below is newly
            // built and reads the saved times.
            ClickTab("Start");
            _shell.LogOut();
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
            view = ObjectView("Heating", "Settings", "EditDayNightEndView");
            dayEnd = Find<UltraDateTimeEditor>(view, "udteDayEndValue");
            var nightEnd = Find<UltraDateTimeEditor>(view, "udteNightEndValue");
            // The night end is expected at its 06:00 value, untouched by the save above.
            _shell.WaitFor(() => dayEnd.Text == "21:35" && nightEnd.Text == "06:00", "the end times in hours and minutes");
        }

        [Fact]
        public void ADesignSpeedOutsideItsRangeIsRefusedAndOneInsideIsWritten()
        {
            Control view = PumpView("Pump: Reception radiator", "PumpDesignSpeedView");
            var speed = Find<UltraNumericEditor>(view, "uneSpeed");
            var accept = Find<UltraButton>(view, "ubAccept");
            // The current value is read through the API, so the refused click can be shown to
            // leave it unchanged.
            object before = Api.GetDataPointValue(new DataPoint("Pump_TempCtrlParamMaxSpeedRef", 1)).Value;
            _shell.Ui(() => { speed.Focus(); speed.Text = "500"; });
            // 500 lies outside the editor's range, so Accept stays disabled and the forced click
            // below writes nothing.
            Assert.False(_shell.Ui(() => accept.Enabled));
            _shell.Ui(() => accept.PerformClick());
            AssertDevice("Pump_TempCtrlParamMaxSpeedRef", 1, before);

            _shell.Ui(() => speed.Text = "2500");
            _shell.WaitFor(() => accept.Enabled, "Apply");
            _shell.Ui(() => accept.PerformClick());
            // The write must arrive as a ushort of 2500.
            AssertDevice("Pump_TempCtrlParamMaxSpeedRef", 1, (ushort)2500);
            // The pump design speed is read back through the business object for component 11.1
            // until it reports 2500.
            PumpDesignSpeed read = _shell.Ui(() => PumpDesignSpeed.Get("11.1"));
            _shell.WaitFor(() => read.DesignSpeed == 2500, "2500 read back");
        }

        [Fact]
        public void TwoRoomsOfAGroupTickedInTheNewRoomGroupBoxBecomeANewGroupInTheTree()
        {
            Control view = ObjectView("Room management", "Functions", "CreateRoomGroupView");
            var grid = Find<UltraGrid>(view, "ugRooms");
            UltraGrid rooms = null;
            // The rooms show as a child grid below their group row; the wanted grid is visible and
            // holds exactly two rows, both in the group First floor.
            _shell.WaitFor(() => (rooms = ShellSession.All<UltraGrid>(grid).FirstOrDefault(g => g.Visible && g.Rows.Count == 2
                && g.Rows.All(r => ((Room)r.ListObject).RoomGroupName == "First floor"))) != null, "the rooms of the first floor below their group");
            // Maps each room's tree text to its component id, used below to find the tree node and
            // to check each room's data point.
            var picked = _shell.Ui(() => rooms.Rows.Select(r => (Room)r.ListObject).ToDictionary(r => "Room: " + r.Name, r => r.ComponentId));
            // The grid's cells are those of a DataGridView inside it, clicked directly at their
            // display rectangles.
            var cells = _shell.Ui(() => _shell.Find<DataGridView>(rooms, v => true));
            foreach (int row in new[] { 0, 1 })
                _shell.Ui(() => Click(cells, cells.GetCellDisplayRectangle(cells.Columns["CheckBox"].Index, row, false)));
            // The ticks alone enable Create: each tick commits its edit.
            var create = Find<UltraButton>(view, "ubCreate");
            _shell.WaitFor(() => create.Enabled, "Create");
            _shell.Post(() => create.PerformClick());
            // Both rooms leave their group, which the program asks about.
            _shell.AnswerDialog("Yes");

            UltraTreeNode group = null;
            // The new group must carry both picked rooms as direct child nodes.
            _shell.WaitFor(() => (group = Nodes().FirstOrDefault(n => n.Text.StartsWith("Room group: New Group")
                && picked.Keys.All(p => n.Nodes.Any(c => c.Text == p)))) != null, "the new group with both rooms in the tree");
            // The group node's component id is what each room's Room_Roomgroup_Ref_ID must equal.
            uint id = _shell.Ui(() => ((ComponentTreeItem)group.ListObject).ComponentId);
            foreach (uint room in picked.Values)
                AssertDevice("Room_Roomgroup_Ref_ID", room, v => Convert.ToUInt32(v) == id);
        }

        [Fact]
        public void SwitchingBetweenTheServiceModesLeavesTheProgramResponsiveWithEveryNodeShownOnce()
        {
            ClickTab("Service");
            UltraTreeNode site = null;
            _shell.WaitFor(() => (site = Nodes().FirstOrDefault(n => n.Text == "Object: Office building East")) != null, "the object in the tree");
            _shell.Ui(() => site.Selected = true);
            foreach (string mode in new[] { "Power input mode", "Room assign mode", "Power input mode", "Using system" })
            {
                // Each click is queued on the UI thread and must finish within 20 seconds; an
                // empty call queued after it proves the message loop runs again.
                IAsyncResult click = _shell.Shell.BeginInvoke((Action)(() => Tool(mode).PerformClick()));
                Assert.True(click.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(20)), "the program hung after " + mode);
                Assert.True(_shell.Shell.BeginInvoke((Action)(() => { })).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(20)), "the program hung after " + mode);
            }
            UltraTree tree = null;
            _shell.WaitFor(() => (tree = _shell.Find<UltraTree>(_shell.Shell, t => t.Visible && t.Nodes.Count > 0)) != null, "the system tree");
            _shell.WaitFor(() => Shown(tree.Nodes).Contains("Room: Office 1.01"), "the rooms in the tree");
            var treeView = _shell.Ui(() => _shell.Find<System.Windows.Forms.TreeView>(tree, t => true));
            // The UltraTree's visible nodes must match the inner TreeView's nodes in order, which
            // rules out nodes shown twice.
            Assert.Equal(_shell.Ui(() => Shown(tree.Nodes)), _shell.Ui(() => OnScreen(treeView.Nodes)));
            // No other form may be left visible after the switches.
            Assert.Empty(_shell.Ui(() => Application.OpenForms.Cast<Form>().Where(f => f != _shell.Shell && f.Visible).Select(f => f.Text).ToList()));
        }

        /// <summary>The texts of the visible nodes below visible parents, in order.</summary>
        private static List<string> Shown(TreeNodesCollection nodes)
        {
            // A hidden node's children are skipped too, because only visible nodes are expanded
            // into their subtrees.
            return nodes.Where(n => n.Visible).SelectMany(n => new[] { n.Text }.Concat(Shown(n.Nodes))).ToList();
        }

        private static List<string> OnScreen(TreeNodeCollection nodes)
        {
            // Unlike Shown, this takes every node of the TreeView, in depth-first order.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(OnScreen(n.Nodes))).ToList();
        }

        /// <summary>A left mouse click in the middle of the rectangle of the control, as the mouse gives it.</summary>
        private static void Click(Control control, System.Drawing.Rectangle r)
        {
            // The point is the rectangle's centre; for X 10 and Width 20 it gives x 20.
            var args = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The protected handlers are invoked in a real click's order; OnClick takes
            // EventArgs.Empty and the others take the mouse arguments.
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick", "OnClick" })
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { handler == "OnClick" ? EventArgs.Empty : args });
        }

        /// <summary>Selects the object in the tree under the ribbon button and detail tab named, and returns the view of the type named, its box opened.</summary>
        private Control ObjectView(string button, string tab, string viewType)
        {
            ClickTab("Object management");
            _shell.Ui(() => Tool(button).PerformClick());
            UltraTreeNode node = null;
            _shell.WaitFor(() => (node = Nodes().FirstOrDefault(n => n.Text == "Object: Office building East")) != null, "the object in the tree");
            _shell.Ui(() => node.Selected = true);
            RadioButton header = null;
            _shell.WaitFor(() => (header = _shell.Find<RadioButton>(_shell.Shell, b => b.Text == tab && b.Visible)) != null, "the tab " + tab);
            _shell.Ui(() => header.PerformClick());
            return OpenBox(() => ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == viewType && Shown(c)), viewType);
        }

        /// <summary>Shown (in front in its deck), or in a group that a click on its header expands.</summary>
        private static bool Shown(Control c)
        {
            // c becomes the outermost expandable group box around the control, so a collapsed box
            // does not count as hiding its content.
            for (Control p = c; p != null; p = p.Parent)
                if (p is UltraExpandableGroupBox)
                    c = p;
            for (; c != null; c = c.Parent)
                if (!c.Visible || c.Parent is Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace && c.Parent.Controls.Cast<Control>().First(x => x.Visible) != c)
                    return false;
            return true;
        }

        /// <summary>Selects the pump in the tree of the Service tab and returns its detail view of the type named.</summary>
        private Control PumpView(string nodeText, string viewType)
        {
            ClickTab("Service");
            UltraTreeNode node = null;
            _shell.WaitFor(() => (node = Nodes().FirstOrDefault(n => n.Text.EndsWith(nodeText))) != null, "the node " + nodeText);
            _shell.Ui(() => node.Selected = true);
            string key = _shell.Ui(() => ((ComponentTreeItem)node.ListObject).Key);
            // Takes the pump detail work items whose ObjectKey state equals the node's key and
            // searches their smart parts for the view type.
            return OpenBox(() => WorkItems(_shell.Root).Where(w => w.GetType().Name == "PumpDetailChildWI" && Equals(w.State["StateName://ObjectKey"], key))
                .SelectMany(w => w.SmartParts.Select(p => p.Value)).OfType<Control>().FirstOrDefault(c => c.GetType().Name == viewType), viewType);
        }

        private Control OpenBox(Func<Control> find, string what)
        {
            Control view = null;
            _shell.WaitFor(() => (view = find()) != null, what);
            _shell.Ui(() =>
            {
                for (Control c = view; c != null; c = c.Parent)
                {
                    // Every expandable group box from the view up to the top is expanded, so the
                    // view can be used.
                    if (c is UltraExpandableGroupBox box) box.Expanded = true;
                }
            });
            return view;
        }

        private static IEnumerable<WorkItem> WorkItems(WorkItem parent)
        {
            // The children are copied to a list before recursing, and each one is yielded before
            // its descendants.
            foreach (WorkItem child in parent.WorkItems.Select(p => p.Value).ToList())
                foreach (WorkItem w in new[] { child }.Concat(WorkItems(child)))
                    yield return w;
        }

        private T Find<T>(Control parent, string name) where T : Control
        {
            return _shell.Ui(() => _shell.Find<T>(parent, c => c.Name == name));
        }

        private IEnumerable<UltraTreeNode> Nodes()
        {
            // Only visible trees are searched, and the result is materialized at once.
            return ShellSession.All<UltraTree>(_shell.Shell).Where(t => t.Visible).SelectMany(t => Flatten(t.Nodes)).ToList();
        }

        private static IEnumerable<UltraTreeNode> Flatten(IEnumerable<UltraTreeNode> nodes)
        {
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (UltraTreeNode c in Flatten(n.Nodes))
                    yield return c;
            }
        }

        private RibbonStrip Ribbon()
        {
            return _shell.Find<RibbonStrip>(_shell.Shell, s => s.Visible);
        }

        private void ClickTab(string caption)
        {
            // Only items tagged with a RibbonTab count; Single throws if none or several carry the
            // caption.
            _shell.Ui(() => Ribbon().TabRow.Items.Cast<ToolStripItem>().Single(i => i.Tag is RibbonTab && i.Text == caption).PerformClick());
            _shell.WaitFor(() => Ribbon().TabRow.Items.Cast<ToolStripButton>().Any(i => i.Text == caption && i.Checked), "the tab " + caption);
        }

        private ToolStripButton Tool(string caption)
        {
            // Single throws unless exactly one tool button carries the caption.
            return Ribbon().ToolRow.Items.OfType<ToolStripButton>().Single(i => i.Text == caption);
        }
    }
}
