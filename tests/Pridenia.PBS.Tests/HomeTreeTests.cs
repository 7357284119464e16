/*
 * Tests how the object management views open detail panels: the component tree, a hovered tree
 * node, the Lists tab and the all-elements grid. Setup opens Object management, waits for the
 * plant to appear in the tree and keeps the `DetailWI` work item. Each test selects a node or a
 * row, then compares the smart part shown in a workspace with the smart parts of the room work
 * items under that detail work item. Tree nodes are selected and hovered through the WinForms
 * TreeView inside the UltraTree. Most helpers at the end read controls and must be called on the
 * UI thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.HomeModule;
using Pridenia.PBS.Infrastructure.Interface;
using Xunit;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// HomeModule's object management: component tree, Lists tab and all-elements grid, each opening
    /// the detail panels: LocationModule's room work items (named by the type, and by the type plus
    /// "Middle") for a room, the empty ones for a node no module in the Object management context shows.
    /// </summary>
    [Collection("Shell home tree")]
    public class HomeTreeTests : ServiceLoginTests
    {
        /// <summary>
        /// Workspace names as the shell registers them: the middle and right detail panels, and the
        /// list shown on the Lists tab.
        /// </summary>
        private const string MiddleWS = "Workspace://SubContentInformationWS", RightWS = "Workspace://MainContentFunctionWS", ListWS = "WorkspaceNames://TabListWS";
        /// <summary>
        /// Set in the constructor; xUnit builds a new instance for each test, so each test gets the
        /// work item found after its own setup.
        /// </summary>
        private readonly WorkItem _detail;

        public HomeTreeTests()
        {
            _shell.ClickRibbon("Object management");
            // The wait ends only once a room unit inside a room of the first floor is in the tree.
            _shell.WaitFor(() => Tree().Visible && Node("Room unit: Room unit 1.02") != null, "the plant in the tree");
            _detail = _shell.WorkItemOf("DetailWI");
        }

        [Fact]
        public void TheTreeShowsThePlantAndASelectedNodeOpensItsDetailPanels()
        {
            _shell.Ui(() =>
            {
                // The first root is the object, and its children are the room groups.
                TreeNodesCollection roots = Tree().Nodes, groups = roots[0].Nodes;
                Assert.Equal(new[] { "Object: Office building East", "Teach-in" }, Texts(roots));
                Assert.Equal(new[] { "Room group: Ground floor", "Room group: First floor" }, Texts(groups));
                Assert.Equal(new[] { "Room: Reception", "Room: Meeting room" }, Texts(groups[0].Nodes));
                // The first room of the first floor holds a pump and a room unit.
                Assert.Equal(new[] { "Pump: Office 1.01 floor", "Room unit: Room unit 1.01" }, Texts(groups[1].Nodes[0].Nodes));
                Assert.Equal(new[] { "Pumps", "Room units", "Room temperature sensors", "Radiator niches", "Gateways" }, Texts(roots[1].Nodes));
            });
            Click("Room: Office 1.01");
            AssertRoomDetail();
            Click("Pump: Office 1.01 floor");
            // A pump shows panels that are neither of the room work items' smart parts, in both
            // the middle and the right workspace.
            _shell.WaitFor(() => Shown(MiddleWS) != null && !Parts(Room("Middle")).Contains(Shown(MiddleWS)) && !Parts(Room("")).Contains(Shown(RightWS)), "the pump's panels");
        }

        [Fact]
        public void APointedAtNodeShowsInTheMiddleUntilThePointerLeavesTheTree()
        {
            Click("Room: Office 1.01");
            _shell.Ui(() =>
            {
                // Expanded so the pump's node has bounds to point at inside the inner TreeView.
                Node("Room: Office 1.01").Expanded = true;
                var text = FormsNode(Inner().Nodes, "Pump: Office 1.01 floor").Bounds;
                // The mouse move goes through the protected `OnMouseMove`, at the middle of the
                // pump node's text.
                Raise("OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, text.X + text.Width / 2, text.Y + text.Height / 2, 0));
            });
            // While the pointer is on the pump, the middle workspace shows no room panel; after
            // `OnMouseLeave` it shows the room's middle panel again.
            Assert.DoesNotContain(Shown(MiddleWS), Parts(Room("Middle")));
            _shell.Ui(() => Raise("OnMouseLeave", EventArgs.Empty));
            Assert.Contains(Shown(MiddleWS), Parts(Room("Middle")));
        }

        [Fact]
        public void TheListsTabOffersTheListsTheModulesAddAndARowOpensTheSameDetailAsTheTree()
        {
            // LocationModule and ComponentModule add their lists to the combo.
            OpenLists();
            // Found by name; the combo must have entries and the option set switches the shown
            // list.
            var combo = _shell.Find<UltraComboEditor>("uceDataObjectType");
            var options = _shell.Find<UltraOptionSet>("uloAllOrSpecialListSelect");
            Assert.NotEmpty(_shell.Ui(() => combo.Items.Cast<ValueListItem>().ToArray()));
            // Value 0 stands for all elements, value 1 for the list the combo selects.
            Assert.Same(AllView(), Shown(ListWS));
            _shell.Ui(() => options.Value = 1);
            _shell.WaitFor(() => Shown(ListWS) != null && Shown(ListWS) != AllView(), "the module's list");
            _shell.Ui(() => options.Value = 0);
            Assert.Same(AllView(), Shown(ListWS));

            // A grid row opens the same room panels and also selects the room's node in the tree.
            ClickRow("Office 1.01");
            AssertRoomDetail();
            Assert.Same(Node("Room: Office 1.01"), _shell.Ui(() => Tree().SelectedNodes[0]));
        }

        [Fact]
        public void TheAllElementsGridListsEveryTreeElementFiltersAndSortsAndKeepsTheSelectedRow()
        {
            OpenLists();
            // `Except` yields the tree keys missing from the grid, so an empty result means every
            // tree element has a row.
            var treeKeys = _shell.Ui(() => All(Tree().Nodes).Select(n => ((ComponentTreeItem)n.ListObject).Key).ToList());
            Assert.Empty(treeKeys.Except(_shell.Ui(() => Grid().Rows.Cast<DataGridViewRow>().Select(r => ((TreeElement)r.DataBoundItem).Key).ToList())));
            // The mode column shows the object's week profile, and a room without a mode of its own shows it as the central one.
            Assert.Equal(new object[] { "Schedule", "CentralSchedule" }, _shell.Ui(() => new[] { "Office building East", "Office 1.01" }.Select(Mode).ToArray()));
            // Row count before filtering, against which clearing the filter is checked.
            int all = Names().Length;

            // The row is selected before filtering and sorting, so the last checks show it is
            // still selected afterwards.
            ClickRow("Office 1.01");
            // The filter box is the TextBox whose Tag is the grid column whose Tag is the TypeName
            // UltraGridColumn.
            _shell.Ui(() => ShellSession.All<TextBox>(AllView()).First(b => (((DataGridViewColumn)b.Tag).Tag as UltraGridColumn)?.Key == "TypeName").Text = "Pump");
            // The bus pumps, then the CAN pumps of the teach-in tree (named as the pumps taught in with them).
            Assert.Equal(new[] { "Reception radiator", "Meeting room radiator", "Office 1.01 floor", "Office 1.02 floor", "Reception radiator", "Meeting room radiator", "Office 1.01 floor" }, Names());
            // A filter that matches no row shows none, not even the selected one.
            _shell.Ui(() => ShellSession.All<TextBox>(AllView()).First(b => (((DataGridViewColumn)b.Tag).Tag as UltraGridColumn)?.Key == "TypeName").Text = "No such type");
            Assert.Empty(Names());
            // The "x" button clears the filter and every row shows again.
            _shell.Ui(() => ShellSession.All<Button>(AllView()).First(b => b.Text == "x").PerformClick());
            Assert.Equal(all, Names().Length);

            // Raises the protected header-click handler for the Name column, with row index -1 for
            // the header.
            _shell.Ui(() => typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid(), new object[]
            {
                new DataGridViewCellMouseEventArgs(Grid().Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as UltraGridColumn)?.Key == "Name").Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))
            }));
            // Ascending, case-sensitive order under en-US culture.
            Assert.Equal(Names().OrderBy(n => n, StringComparer.Create(new CultureInfo("en-US"), false)), Names());
            // The selection survives the filter and the sort, and the room panels still show
            // Office 1.01.
            Assert.Equal(new[] { "Office 1.01" }, _shell.Ui(() => Grid().SelectedRows.Cast<DataGridViewRow>().Select(r => ((TreeElement)r.DataBoundItem).Name).ToArray()));
            AssertRoomDetail();
        }

        private void OpenLists()
        {
            // The Lists tab is a RadioButton tagged with an UltraTab.
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Lists" && b.Tag is UltraTab).PerformClick());
            // The tab keeps the list an earlier test chose: these tests start from all elements.
            _shell.Ui(() => _shell.Find<UltraOptionSet>(_shell.Shell, o => o.Name == "uloAllOrSpecialListSelect" && o.Visible).Value = 0);
            _shell.WaitFor(() => AllView().Visible && Grid().Rows.Count > 0, "the all-elements grid");
        }

        /// <summary>Selects a node, or a row, as a click on it does.</summary>
        private void Click(string text)
        {
            // Sets the selected node of the inner TreeView, the same property a click changes.
            _shell.Ui(() => Inner().SelectedNode = FormsNode(Inner().Nodes, text));
        }

        private void ClickRow(string name)
        {
            // Setting the current cell to the row's first visible cell moves the current row;
            // `First` throws if no row has the name.
            _shell.Ui(() => Grid().CurrentCell = Grid().Rows.Cast<DataGridViewRow>().First(r => ((TreeElement)r.DataBoundItem).Name == name).Cells.Cast<DataGridViewCell>().First(c => c.Visible));
        }

        /// <summary>The panels show the views given; the room panels hold Office 1.01's key.</summary>
        /// <summary>The room panels show, each holding the key of the selected room.</summary>
        private void AssertRoomDetail()
        {
            // The room work items are named by the Room type, with "Middle" for the middle
            // panel's.
            WorkItem middle = Room("Middle"), right = Room("");
            Assert.Contains(Shown(MiddleWS), Parts(middle));
            Assert.Contains(Shown(RightWS), Parts(right));
            string key = _shell.Ui(() => ((ComponentTreeItem)Node("Room: Office 1.01").ListObject).Key);
            // The key comes from Office 1.01's tree item, so this helper fits only tests that open
            // that room.
            Assert.Equal(new object[] { key, key }, _shell.Ui(() => new[] { middle.State["StateName://ObjectKey"], right.State["StateName://ObjectKey"] }));
        }

        private WorkItem Room(string suffix)
        {
            return _shell.Ui(() => _detail.WorkItems.Get(DataObjectType.Room + suffix));
        }

        private object[] Parts(WorkItem panel)
        {
            return _shell.Ui(() => panel.SmartParts.Select(p => p.Value).ToArray());
        }

        private object Shown(string workspace)
        {
            // The workspace control, found by name and cast to IWorkspace, reports the smart part
            // it shows.
            return _shell.Ui(() => ((IWorkspace)_shell.Find<Control>(_shell.Shell, c => c.Name == workspace)).ActiveSmartPart);
        }

        // Below: on the UI thread, but for Names.
        private UltraTree Tree() => _shell.Find<UltraTree>(_shell.Shell, t => t.Name == "tree");
        /// <summary>
        /// The UltraTree holds exactly one WinForms TreeView; `Single` throws otherwise.
        /// </summary>
        private System.Windows.Forms.TreeView Inner() => Tree().Controls.OfType<System.Windows.Forms.TreeView>().Single();
        /// <summary>
        /// Calls a protected Control handler on the inner TreeView through reflection, as a real
        /// mouse event would reach it.
        /// </summary>
        private void Raise(string handler, EventArgs e) => typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Inner(), new object[] { e });
        private UltraTreeNode Node(string text) => All(Tree().Nodes).FirstOrDefault(n => n.Text == text);
        /// <summary>
        /// Pre-order: each node, then all its descendants, so `Node` returns the first match from
        /// the top.
        /// </summary>
        private static IEnumerable<UltraTreeNode> All(TreeNodesCollection nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        private static string[] Texts(TreeNodesCollection nodes) => nodes.Select(n => n.Text).ToArray();
        /// <summary>
        /// Same depth-first search as in the ribbon tests, over the WinForms nodes; null when no
        /// node has the text.
        /// </summary>
        private static TreeNode FormsNode(TreeNodeCollection nodes, string text) => nodes.Cast<TreeNode>().Select(n => n.Text == text ? n : FormsNode(n.Nodes, text)).FirstOrDefault(n => n != null);
        /// <summary>
        /// The all-elements view is the `ListTabMainWI` smart part registered under the name of
        /// `DataObjectType.All`.
        /// </summary>
        private AllTreeElementsListView AllView() => _shell.WorkItemOf("ListTabMainWI").SmartParts.Get<AllTreeElementsListView>(DataObjectType.All.ToString());
        private DataGridView Grid() => ShellSession.All<DataGridView>(AllView()).Single();

        private object Mode(string name)
        {
            // The ModeIcon cell of the grid's UltraGrid row for the element; the result is the
            // data value of the value-list entry matching the cell, or null when none matches.
            var cell = ShellSession.All<UltraGrid>(AllView()).Single().Rows.First(r => ((TreeElement)r.ListObject).Name == name).Cells["ModeIcon"];
            return cell.ValueList.FindByDataValue(cell.Value)?.DataValue;
        }

        /// <summary>The names the grid shows, top to bottom.</summary>
        private string[] Names()
        {
            // Hidden rows, such as those a filter removes, are left out, so the array is what the
            // grid shows.
            return _shell.Ui(() => Grid().Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((TreeElement)r.DataBoundItem).Name).ToArray());
        }
    }
}
