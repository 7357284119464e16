/*
 * Tests the home module's main screen by clicking it as a user would: ribbon tabs and their
 * buttons, the info text, the context the program sets, the system view, the breadcrumb, the clock
 * label, role passwords and the tabs each role sees. The helpers at the end find controls by name
 * and visibility through `_shell.Find` and read them on the UI thread. `ClickTab` waits until the
 * chosen tab shows as checked, so later helpers see that tab's tool row. The password test sets
 * the Object manager password back to "object" in its `finally`, so later logins with it still
 * work.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>Remembers the last context the program set.</summary>
    public class ContextListener
    {
        /// <summary>
        /// Null until the first SetContext event reaches this instance; each later event overwrites
        /// it.
        /// </summary>
        public UIContext Last { get; private set; }

        /// <summary>
        /// The CompositeUI event broker wires this handler only for objects added to a work item,
        /// which is why the test creates the listener with `Root.Items.AddNew`.
        /// </summary>
        [EventSubscription("EventTopic://SetContext")]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            Last = e.Data;
        }
    }

    /// <summary>
    /// The home module's main screen after a Service login on PBS-EAST: its ribbon tabs, context
    /// buttons, clock, breadcrumb and the server password change, clicked as a user does.
    /// </summary>
    [Collection("Shell home ribbon")]
    public class HomeRibbonTests : ServiceLoginTests
    {

        /// <summary>
        /// Each click must leave exactly one pressed button, its own info text and its own context.
        /// </summary>
        [Fact]
        public void TheObjectManagementButtonsSwitchContextAndInfoTextOneAtATime()
        {
            // Added on the UI thread to the root work item so the broker delivers SetContext to
            // it; it is removed in `finally` so it stops receiving events once the test ends.
            var listener = _shell.Ui(() => _shell.Root.Items.AddNew<ContextListener>());
            try
            {
                // Opening the tab presses Heating without any click.
                ClickTab("Object management");
                Assert.Equal(new[] { "Heating" }, Pressed());
                // Each tuple holds a button caption, the context it must set and the start of its
                // info text. The list ends on Heating so the click after the loop hits an already
                // pressed button.
                var jobs = new[]
                {
                    Tuple.Create("Room management", UIContext.ObjectManagement, "You have selected room management."),
                    Tuple.Create("Trend analysis", UIContext.TrendAnalyzeManagement, "You have selected trend analysis."),
                    Tuple.Create("Heating", UIContext.Heating, "Heating settings of the selected element."),
                };
                foreach (var job in jobs)
                {
                    Click(job.Item1);
                    // Waits because the info text changes after the click returns, and only its
                    // start is compared.
                    _shell.WaitFor(() => InfoText().StartsWith(job.Item3), job.Item1 + "'s info text");
                    Assert.Equal(new[] { job.Item1 }, Pressed());
                    Assert.Equal(job.Item2, listener.Last);
                }
                // Clicking the pressed button keeps it the one pressed.
                Click("Heating");
                Assert.Equal(new[] { "Heating" }, Pressed());
            }
            finally
            {
                // Runs even when an assertion failed, so a failed test leaves no listener behind
                // in the root work item.
                _shell.Ui(() => _shell.Root.Items.Remove(listener));
            }
        }

        /// <summary>
        /// The Service tab presses Using system and shows the system view on its own; leaving for
        /// Start hides it, and a click brings it back.
        /// </summary>
        [Fact]
        public void UsingSystemShowsTheSystemOnTheServiceTabWithItsTooltipAndOtherTabsHideIt()
        {
            ClickTab("Service");
            Assert.Equal(new[] { "Using system" }, Pressed());
            Assert.Equal("Show or hide the system structure.", _shell.Ui(() => Tool("Using system").ToolTipText));
            // Both conditions in one wait, since the view and the info text may update at
            // different times.
            _shell.WaitFor(() => SystemView().Visible && InfoText().StartsWith("You have selected the system structure."), "the system");

            ClickTab("Start");
            _shell.WaitFor(() => !SystemView().Visible, "the system to hide");
            ClickTab("Service");
            Click("Using system");
            _shell.WaitFor(() => SystemView().Visible, "the system again");
            Assert.Equal(new[] { "Using system" }, Pressed());
        }

        /// <summary>
        /// The tree is looked up by waiting for a visible UltraTree that holds the Reception node;
        /// the assignment inside the lambda keeps it for the steps below.
        /// </summary>
        [Fact]
        public void TheBreadcrumbShowsThePathOfTheSelectedTreeNode()
        {
            ClickTab("Object management");
            UltraTree tree = null;
            _shell.WaitFor(() => (tree = _shell.Find<UltraTree>(_shell.Shell, t => t.Visible && Node(t.Nodes, "Room: Reception") != null)) != null, "the tree");
            _shell.Ui(() => Node(tree.Nodes, "Room: Reception").Selected = true);
            _shell.WaitFor(() => Breadcrumb() == "Object: Office building East > Room group: Ground floor > Room: Reception", "the breadcrumb");
            _shell.Ui(() => Node(tree.Nodes, "Room group: Ground floor").Selected = true);
            _shell.WaitFor(() => Breadcrumb() == "Object: Office building East > Room group: Ground floor", "the shorter breadcrumb");
        }

        /// <summary>
        /// Depth-first search: each node is either the match or the result of searching its
        /// children, and `FirstOrDefault` returns the first hit in tree order, or null if no node
        /// has the text.
        /// </summary>
        private static UltraTreeNode Node(TreeNodesCollection nodes, string text)
        {
            return nodes.Select(n => n.Text == text ? n : Node(n.Nodes, text)).FirstOrDefault(n => n != null);
        }

        /// <summary>
        /// The ribbon label must show the server name and the device clock after each tab change.
        /// </summary>
        [Fact]
        public void TheRibbonShowsTheServerNameAndItsTimeLiveOnEveryTab()
        {
            var clock = new DataPoint("GLB_CurrentTime_TimeOfDay", 1);
            // The test keeps its own subscription to the clock point, with `Ignore` as its
            // callback, and reads the point through `GetDataPointValue` in the wait below.
            Api.SubscribeDataPoint(new DataPointSubscriptionRequest(clock, UpdateRate.Event, Ignore));
            Label label = null;
            // Only the first Label among the tab row's controls is used.
            _shell.WaitFor(() => (label = RibbonStrip().TabRow.Controls.OfType<Label>().FirstOrDefault()) != null, "the label");
            foreach (string tab in new[] { "Object management", "Start" })
            {
                // The text before the tab change; the wait below needs a different text that
                // equals "PBS-EAST", three spaces and the device's current clock value.
                string first = _shell.Ui(() => label.Text);
                ClickTab(tab);
                // The label shows the device's clock and moves on with it.
                _shell.WaitFor(() => label.Text != first && label.Text == "PBS-EAST   " + Api.GetDataPointValue(clock).Value, "the next device time, now " + _shell.Ui(() => label.Text));
                // The label must be wide enough for its text, so the time is not cut off.
                Assert.True(_shell.Ui(() => label.Visible && label.Width >= label.PreferredWidth));
            }
        }

        /// <summary>
        /// A wrong old password leaves the device value alone; the right one stores the new one, a
        /// login with it succeeds, and the old one is set back.
        /// </summary>
        [Fact]
        public void ARolePasswordChangesOnlyWithTheRightOldOneAndWorksAtTheNextLogin()
        {
            try
            {
                ChangePassword("Object manager", "wrong", "object2");
                Assert.Contains("The old password is not correct", _shell.AnswerDialog("OK"));
                // The device holds the encrypted password of user 2, which still matches "object".
                AssertPassword(2, "object");

                ChangePassword("Object manager", "object", "object2");
                _shell.AnswerDialog("Yes");
                AssertPassword(2, "object2");

                // A fresh login as Object manager with the new password, after which the password
                // is changed back through the screen.
                _shell.LogOut();
                _shell.LogIn("PBS-EAST", UserRole.ObjectManager, "object2");
                ChangePassword("Object manager", "object2", "object");
                _shell.AnswerDialog("Yes");
                AssertPassword(2, "object");
            }
            finally
            {
                // A direct device write restores the password when the test stops midway; it is
                // skipped when no server is connected, since the write would have nowhere to go.
                if (_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected))
                    Api.WriteDataPointValue(new DataPoint("Usr_Password", 2), Api.EncryptPassword("object"));
            }
        }

        [Fact]
        public void TheServiceTabAndItsGroupsAppearForTheServiceRoleOnly()
        {
            Assert.Equal(new[] { "Start", "Object management", "Service" }, Tabs());
            ClickTab("Service");
            // Group captions are the tool row's labels tagged with a RibbonGroup, read in their
            // order on the row.
            Assert.Equal(new[] { "Services", "Commissioning", "Test", "Monitoring", "Documentation" },
                _shell.Ui(() => RibbonStrip().ToolRow.Items.OfType<ToolStripLabel>().Where(l => l.Tag is RibbonGroup).Select(l => l.Text).ToArray()));
            ClickTab("Start");

            // After logging in again as Object manager, the Service tab is gone.
            _shell.LogOut();
            _shell.LogIn("PBS-EAST", UserRole.ObjectManager, "object");
            Assert.Equal(new[] { "Start", "Object management" }, Tabs());
        }

        /// <summary>
        /// Compares the encrypted form, as stored in `Usr_Password` at index `user`, with the
        /// encryption of the expected password.
        /// </summary>
        private static void AssertPassword(int user, string password)
        {
            AssertDevice("Usr_Password", (uint)user, Api.EncryptPassword(password));
        }

        /// <summary>Start tab, Change password, the server passwords box: a role, the old and twice the new password, Accept.</summary>
        private void ChangePassword(string role, string oldPassword, string newPassword)
        {
            ClickTab("Start");
            Click("Change password");
            UltraComboEditor roles = null;
            // The group box is expanded on every poll, because it may appear only after the click;
            // the wait ends once the role combo is visible and has entries.
            _shell.WaitFor(() =>
            {
                var box = _shell.Find<UltraExpandableGroupBox>(_shell.Shell, b => b.Visible && b.Text == "Change server passwords");
                if (box != null)
                    box.Expanded = true;
                roles = _shell.Find<UltraComboEditor>(_shell.Shell, c => c.Name == "uceRole" && c.Visible);
                return roles != null && roles.Items.Cast<object>().Any();
            }, "the roles");
            _shell.Ui(() =>
            {
                // What picking an entry of the drop-down does.
                roles.SelectedItem = roles.Items.Cast<Infragistics.Win.ValueListItem>().Single(i => i.DisplayText == role);
                // A SelectedItem set from code does not raise SelectionChangeCommitted, so the
                // protected `OnSelectionChangeCommitted` is invoked through reflection.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(roles, new object[] { EventArgs.Empty });
                Text("utOldPassword").Text = oldPassword;
                Text("uteNewPassword").Text = newPassword;
                Text("uteNewPasswordRepeat").Text = newPassword;
            });
            // The click goes through `Post`, not `Ui`, and the dialog it may raise is answered
            // afterwards by the caller's `AnswerDialog`; Accept must be visible and enabled to be
            // found.
            _shell.Post(() => _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubAccept" && b.Visible && b.Enabled).PerformClick());
        }

        private UltraTextEditor Text(string name)
        {
            return _shell.Find<UltraTextEditor>(_shell.Shell, c => c.Name == name && c.Visible);
        }

        private RibbonStrip RibbonStrip()
        {
            return _shell.Find<RibbonStrip>(_shell.Shell, s => s.Visible);
        }

        private string[] Tabs()
        {
            // Only tab-row items tagged with a RibbonTab count as tabs, in the order the row shows
            // them.
            return _shell.Ui(() => RibbonStrip().TabRow.Items.Cast<ToolStripItem>().Where(i => i.Tag is RibbonTab).Select(i => i.Text).ToArray());
        }

        private void ClickTab(string caption)
        {
            // `Single` throws unless exactly one tab has the caption; the wait then looks for a
            // checked tab-row button with that caption.
            _shell.Ui(() => RibbonStrip().TabRow.Items.Cast<ToolStripItem>().Single(i => i.Tag is RibbonTab && i.Text == caption).PerformClick());
            _shell.WaitFor(() => RibbonStrip().TabRow.Items.Cast<ToolStripButton>().Any(i => i.Text == caption && i.Checked), "the tab " + caption);
        }

        private ToolStripButton Tool(string caption)
        {
            // Throws when no button, or more than one button, in the shown tab's tool row has the
            // caption.
            return RibbonStrip().ToolRow.Items.OfType<ToolStripButton>().Single(i => i.Text == caption);
        }

        private void Click(string caption)
        {
            _shell.Ui(() => Tool(caption).PerformClick());
            // The empty second `Ui` call gives the UI thread one more round trip after the click
            // before the caller goes on.
            _shell.Ui(() => { });
        }

        /// <summary>The pressed buttons of the shown ribbon tab.</summary>
        private string[] Pressed()
        {
            // Checked buttons of the tool row, in row order.
            return _shell.Ui(() => RibbonStrip().ToolRow.Items.OfType<ToolStripButton>().Where(i => i.Checked).Select(i => i.Text).ToArray());
        }

        private string InfoText()
        {
            return _shell.Find<Control>(_shell.Shell, c => c.Name == "ulInfoText" && c.Visible).Text;
        }

        private Control SystemView()
        {
            // Found without a visibility filter, because callers test `Visible` themselves.
            return _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "MainContentWorkspaceView");
        }

        private string Breadcrumb()
        {
            Control view = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "BreadcrumbsNavigationView");
            // Only visible labels form the path, joined with " > ", so a shorter selection gives a
            // shorter string.
            return string.Join(" > ", ShellSession.All<UltraLabel>(view).Where(l => l.Visible).Select(l => l.Text));
        }
    }
}
