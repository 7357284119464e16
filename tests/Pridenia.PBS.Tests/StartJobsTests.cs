/*
 * Drives the start screen of the shared shell, ShellSession.Current, as a user would. The steps
 * covered are the server list, switching between the local, remote and offline login screens,
 * logins with right and wrong passwords, a direct IP connect, changing a role password on the
 * device, and reloading the series modules after a change of server. Tests that log in also log
 * out at their end, so the next test finds the start screen with no server connected. Test order
 * comes from ByNumberOrderer, which reads the number after the leading letter of each method name.
 * SeriesListener has to be added to a WorkItem before it receives the event it records.
 * CloseJobTests sits in its own collection and ends the UI thread that every other test depends
 * on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library.Help;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Pridenia.PBS.Tests
{
    public class ByNumberOrderer : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Skip(1) drops the leading letter, and TakeWhile keeps the digits that follow it. For
            // example, "S10_SeriesModules…" yields "10", so S10 sorts after S9, where plain string
            // order would put it after S1. A method name with no digit right after its first
            // character gives int.Parse an empty string, which throws.
            return testCases.OrderBy(t => int.Parse(new string(t.TestMethod.Method.Name.Skip(1).TakeWhile(char.IsDigit).ToArray())));
        }
    }


    /// <summary>Listens for the series the start module asks for after a login.</summary>
    public class SeriesListener
    {
        /// <summary>
        /// Stays zero until the event broker has delivered at least one SeriesActivateRequest. Each
        /// later request overwrites the value.
        /// </summary>
        public int LastRequestedVersion { get; private set; }

        /// <summary>
        /// The CAB event broker calls this method only on an instance that a WorkItem has built,
        /// such as one made through Items.AddNew.
        /// </summary>
        [EventSubscription("EventTopic://SeriesActivateRequest")]
        public void OnSeriesActivateRequest(object sender, EventArgs<int> e)
        {
            LastRequestedVersion = e.Data;
        }
    }

    /// <summary>
    /// The start screen jobs, run on the program's own shell and the device stand-in, in the
    /// order of their numbers.
    /// </summary>
    [Collection("Shell")]
    [TestCaseOrderer("Pridenia.PBS.Tests.ByNumberOrderer", "Pridenia.PBS.Tests")]
    public class StartJobsTests
    {
        /// <summary>
        /// The first access starts the program's shell if no earlier test class has started it.
        /// </summary>
        private readonly ShellSession _shell = ShellSession.Current;

        /// <summary>
        /// Returns null when no control with that name is shown, so Assert.Null here means either
        /// hidden or absent.
        /// </summary>
        private Control Visible(string name)
        {
            return _shell.Ui(() => ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.Name == name && c.Visible && c.Parent.Visible));
        }

        [Fact]
        public void S1_StartShowsStartTabServersAndInfoPanels()
        {
            // The test waits rather than asserting at once, because the rows can arrive after the
            // shell has shown.
            _shell.WaitFor(() => _shell.ServerNames().Length == 3, "the server list");
            // RibbonTabs reads the ribbon of the root's first child work item, and the Start tab
            // must be its first tab.
            Assert.Equal("Start", _shell.Ui(() => RibbonTabs().First().Caption));
            Assert.Equal(new[] { "PBS-EAST", "PBS-NORTH", "PBS-WEST" }, _shell.Ui(() => _shell.ServerNames()));
            // The list's columns share its whole width, as its layout resizes all columns to fit.
            var grid = _shell.Find<DataGridView>(_shell.Shell, g => g.Visible && g.Columns.Contains("ServerName"));
            // The widths may fall up to 4 pixels short of the client width and still count as
            // filling it.
            _shell.WaitFor(() => grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) >= grid.ClientSize.Width - 4, "the server list's columns filling its width");
            Assert.Equal("Log in to a server in the local network.", Visible("ulInfoText").Text);
            Assert.NotNull(Visible("ulNoDongleFound"));
            Assert.NotNull(Visible("ulWithNoServerConnectedText"));
        }

        [Fact]
        public void S3_LocalLoginConnectsWithTheRightPasswordOnly()
        {
            // The listener is added on the UI thread before any login, so its subscription is
            // wired before the connect fires the topic.
            var listener = _shell.Ui(() => _shell.Root.Items.AddNew<SeriesListener>());

            // With an empty password the Connect button must stay disabled. FillLocalLogin still
            // returns here, because it waits only for the role to stay chosen.
            _shell.FillLocalLogin("PBS-EAST", UserRole.Service, "");
            Assert.False(_shell.Ui(() => _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubConnectServer" && b.Visible).Enabled));

            _shell.FillLocalLogin("PBS-EAST", UserRole.Service, "wrong");
            // A wrong password opens a message box. AnswerDialog returns the box's label texts and
            // clicks OK.
            _shell.ClickConnect();
            Assert.Contains("invalid password", _shell.AnswerDialog("OK"));
            Assert.False(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));

            _shell.FillLocalLogin("PBS-EAST", UserRole.Service, "service");
            _shell.ClickConnect();
            _shell.WaitFor(() => Visible("ulServerName") != null, "the login status of the connected server");
            Assert.Equal("PBS-EAST", _shell.Ui(() => Server.GetCurrentConnectedServer().ServerName));
            // The showing status label proves the login has completed, by which point the start
            // module must already have asked for this series version.
            Assert.Equal(80102, listener.LastRequestedVersion);

            // The class's own LogOut, which also asserts that the connection is closed.
            LogOut();
        }

        [Fact]
        public void S7_LoginStatusShowsTheServerAndLogOutDisconnects()
        {
            _shell.FillLocalLogin("PBS-WEST", UserRole.ObjectManager, "object");
            _shell.ClickConnect();
            _shell.WaitFor(() => Visible("ulServerName") != null, "the login status of the connected server");
            Assert.True(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));
            // The "no server connected" text must hide while a session is open.
            Assert.Null(Visible("ulWithNoServerConnectedText"));

            LogOut();
            Assert.Null(Visible("ulServerName"));
        }

        [Fact]
        public void S8_DonglePanelShowsNoDongle()
        {
            Assert.NotNull(Visible("ulNoDongleFound"));
            Assert.NotNull(Visible("ulPleaseConnectADongle"));
            Assert.Null(Visible("ulDongleVerified"));
            // The test environment has no dongle, so the last state the connection reported is
            // NoDongleConnected.
            Assert.Equal(GDVDongleState.NoDongleConnected, _shell.Ui(() => ConnectionInterface.Instance.LastDongleStateChange));
        }

        [Fact]
        public void S2_StartTabButtonsSwitchTheStartScreen()
        {
            _shell.ClickRibbon("Remote access");
            _shell.WaitFor(() => StartScreen() == "GFZLoginView", "the remote login screen");
            Assert.Equal("Log in to a server through remote access.", Visible("ulInfoText").Text);

            // ToolStripItem.PerformClick does nothing on a disabled item, so clicking Change
            // password must leave the remote login screen in front.
            Assert.False(RibbonButton("Change password").Enabled);
            _shell.ClickRibbon("Change password");
            Assert.Equal("GFZLoginView", StartScreen());
            // RibbonButton finds only items that are Available, so null means the Offline button
            // is hidden without a dongle.
            Assert.Null(RibbonButton("Offline"));

            _shell.ClickRibbon("Local server");
            _shell.WaitFor(() => StartScreen() == "LocalLoginView", "the local login screen");
            Assert.Equal("Log in to a server in the local network.", Visible("ulInfoText").Text);
        }

        [Fact]
        public void S4_DirectIpConnectLooksForTheServersSdCard()
        {
            // The local login screen is selected first, in case an earlier test left another start
            // screen in front.
            _shell.ClickRibbon("Local server");
            _shell.FillLocalLogin("PBS-EAST", UserRole.Service, "service");
            // The direct IP connect has a password box of its own, separate from the one
            // FillLocalLogin fills.
            _shell.Ui(() => _shell.Find<UltraTextEditor>(_shell.Shell, t => t.Name == "utePasswordDirectIPConnect" && t.Visible).Text = "service");
            // The direct connect button has no name of its own: it is found by its field.
            Control login = _shell.Find<Control>("LocalLoginView");
            var connect = (UltraButton)login.GetType().GetField("ubDirectIPConnectServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(login);
            _shell.WaitFor(() => connect.Visible && connect.Enabled, "the direct connect button");
            // The click is posted because it opens the modal progress window, and a direct Ui call
            // would wait for that window to close.
            _shell.Post(() => connect.PerformClick());
            // Without a removable drive holding the server's SD card (or without a network adapter) the code says so and waits.
            Form progress = null;
            // Either message is accepted, depending on whether the machine running the tests has a
            // network adapter.
            _shell.WaitFor(() => (progress = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "IPConnectProgressView"
                && ShellSession.All<Label>(f).Any(l => l.Text.StartsWith("No server SD card was found") || l.Text.StartsWith("No network")))) != null, "the direct connect's message");
            // The first visible button of the progress window is clicked, whatever its caption, to
            // stop the attempt.
            _shell.Ui(() => ShellSession.All<Button>(progress).First(b => b.Visible).PerformClick());
            _shell.WaitFor(() => !progress.Visible, "the direct connect to stop");
            Assert.False(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));
        }

        [Fact]
        public void S5_RemoteAccessIsRefusedWithoutADongle()
        {
            _shell.ClickRibbon("Remote access");
            _shell.WaitFor(() => StartScreen() == "GFZLoginView", "the remote login screen");
            _shell.Ui(() =>
            {
                _shell.Find<UltraTextEditor>(_shell.Shell, t => t.Name == "uteUserName" && t.Visible).Text = "service";
                // The local login view has a password box with the same name, so the search is
                // limited to boxes inside GFZLoginView.
                _shell.Find<UltraTextEditor>(_shell.Shell, t => t.Name == "utePassword" && t.Visible && t.Parent.Visible && ShellSession.All<Control>(_shell.Find<Control>(_shell.Shell, v => v.Name == "GFZLoginView")).Contains(t)).Text = "service";
            });
            UltraButton connect = null;
            _shell.WaitFor(() => (connect = _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubConnectGfz" && b.Visible && b.Enabled)) != null, "the remote access button");
            _shell.Post(() => connect.PerformClick());
            Assert.Contains("No dongle connected.", _shell.AnswerDialog("OK"));
            Assert.False(_shell.Ui(() => ConnectionInterface.Instance.IsGFZConnected));
            // The local login screen is restored so that later tests find it in front.
            _shell.ClickRibbon("Local server");
        }

        [Fact]
        public void S6_OfflineLoginIsOfferedOnlyBehindTheDongleCheck()
        {
            // The offline login needs a client role from the dongle; without one it is not offered.
            Assert.Null(RibbonButton("Offline"));
            // Find by name searches every control, shown or not, so the offline view is found even
            // though no ribbon button leads to it.
            Control offline = _shell.Find<Control>("OfflineLoginView");
            Assert.True(_shell.Ui(() => _shell.Find<Control>(offline, c => c.Name == "ulPleaseConnectDongle").Visible));
            Assert.False(_shell.Ui(() => _shell.Find<UltraButton>(offline, b => b.Name == "ubConnectOffline").Enabled));
        }

        [Fact]
        public void S9_RolePasswordIsChangedOnTheServerAndTheRemoteAccessPasswordSitsBehindTheDongle()
        {
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
            try
            {
                _shell.ClickRibbon("Start");
                _shell.ClickRibbon("Change password");
                Control view = null;
                _shell.WaitFor(() => (view = _shell.Find<Control>(_shell.Shell, c => c.Name == "ChangeUserRolePasswordView")) != null, "the role password view");
                ChangeRolePassword(view, "object", "object-2");
                // AssertDevice polls the device for up to 10 s, comparing its value with the
                // encrypted form of the new password.
                ShellSession.AssertDevice("Usr_Password", 2, ShellSession.Api.EncryptPassword("object-2"));
                // The program checks an old password against the one it has read back from the device.
                _shell.WaitFor(() => _shell.Find<UltraComboEditor>(view, c => c.Name == "uceRole").Items.Cast<Infragistics.Win.ValueListItem>()
                    .Any(i => i.DataValue is Pridenia.PBS.Core.BusinessObjects.User u && u.Role == UserRole.ObjectManager && u.Password == ShellSession.Api.EncryptPassword("object-2")), "the program to read the new password back");
                // The original password is restored because later tests log in as ObjectManager
                // with "object".
                ChangeRolePassword(view, "object-2", "object");
                ShellSession.AssertDevice("Usr_Password", 2, ShellSession.Api.EncryptPassword("object"));

                // Remote access (GFZ) needs the dongle: only its notice shows, in full inside its box.
                Control notice = _shell.Find<Control>("ChangeGfzPasswordNotUseableView") ?? _shell.Ui(() => _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "FunctionNotAvailableView"
                    && ShellSession.All<Control>(c).Any(l => l.Text.StartsWith("The remote access password"))));
                Assert.Null(_shell.Ui(() => _shell.Find<Control>(_shell.Shell, c => c.Name == "ChangeGfzPasswordView" && c.Visible)));
                _shell.Ui(() =>
                {
                    Control label = _shell.Find<Control>(notice, c => c.Name == "ulNotUseableInfoText");
                    // The label must lie inside the notice. Its text is measured wrapped at the
                    // label's width, and the result must fit the label's height.
                    Assert.True(notice.ClientRectangle.Contains(label.Bounds));
                    using (Graphics g = label.CreateGraphics())
                        Assert.True(g.MeasureString(label.Text, label.Font, label.Width).Height <= label.Height, "the notice is cut off");
                });
            }
            finally
            {
                // The logout sits in finally so that a failed assertion above still leaves the
                // later tests logged out.
                LogOut();
            }
        }

        [Fact]
        public void S10_SeriesModulesLoadAgainAfterLoggingIntoAnotherServer()
        {
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
            // SaveUserSettingsWI shows that the series modules were loaded by the first login.
            // After the detour through PBS-WEST, both work items must exist again.
            Assert.NotNull(_shell.WorkItemOf("SaveUserSettingsWI"));
            LogOut();
            _shell.LogIn("PBS-WEST", UserRole.ObjectManager, "object");
            LogOut();
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
            Assert.NotNull(_shell.WorkItemOf("SaveUserSettingsWI"));
            Assert.NotNull(_shell.WorkItemOf("ErrorProtocolWI"));
            LogOut();
        }

        private void ChangeRolePassword(Control view, string oldPassword, string newPassword)
        {
            _shell.Ui(() =>
            {
                // Each collapsed expandable group box around the view is opened, from the view
                // outward to the form, so its fields are shown.
                for (Control c = view; c != null; c = c.Parent)
                    if (c is UltraExpandableGroupBox)
                        ((UltraExpandableGroupBox)c).Expanded = true;
            });
            UltraComboEditor role = _shell.Ui(() => _shell.Find<UltraComboEditor>(view, c => c.Name == "uceRole"));
            // The text for the failure message is built once, when this call is made, so it lists
            // the roles as they stood before the wait.
            _shell.WaitFor(() => role.Items.Cast<Infragistics.Win.ValueListItem>().Any(i => ((Pridenia.PBS.Core.BusinessObjects.User)i.DataValue).Role == UserRole.ObjectManager),
                "the facility manager in the role list; listed: " + _shell.Ui(() => string.Join(", ", role.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText + "=" + ((Pridenia.PBS.Core.BusinessObjects.User)i.DataValue).Role))));
            _shell.Ui(() =>
            {
                // Setting Value does not raise the event a user's pick raises, so
                // OnSelectionChangeCommitted is invoked through reflection.
                role.Value = role.Items.Cast<Infragistics.Win.ValueListItem>().First(i => ((Pridenia.PBS.Core.BusinessObjects.User)i.DataValue).Role == UserRole.ObjectManager).DataValue;
                // A user's choice in the list commits the selection.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(role, new object[] { EventArgs.Empty });
                _shell.Find<UltraTextEditor>(view, t => t.Name == "utOldPassword").Text = oldPassword;
                _shell.Find<UltraTextEditor>(view, t => t.Name == "uteNewPassword").Text = newPassword;
                _shell.Find<UltraTextEditor>(view, t => t.Name == "uteNewPasswordRepeat").Text = newPassword;
            });
            // Accept is posted because it opens a modal confirmation, which AnswerDialog then
            // answers with Yes.
            _shell.Post(() => _shell.Find<UltraButton>(view, b => b.Name == "ubAccept").PerformClick());
            _shell.AnswerDialog("Yes");
        }

        private void LogOut()
        {
            _shell.LogOut();
            Assert.False(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));
        }

        /// <summary>The smart part the start screen shows in front.</summary>
        private string StartScreen()
        {
            // The workspace is found under its CAB name as a control and cast to IWorkspace. The
            // start screen is identified by the Name of its active smart part.
            var workspace = (IWorkspace)_shell.Find<Control>("Workspace://StartContentFunctionWS");
            return _shell.Ui(() => ((Control)workspace.ActiveSmartPart).Name);
        }

        private ToolStripButton RibbonButton(string text)
        {
            // Available is false for hidden items, so the result is null for a button the ribbon
            // does not show.
            return _shell.Ui(() => ShellSession.All<ToolStrip>(_shell.Shell).SelectMany(t => t.Items.OfType<ToolStripButton>()).FirstOrDefault(b => b.Text == text && b.Available));
        }

        private RibbonTab[] RibbonTabs()
        {
            // The root's first child work item is taken as the start module. This depends on the
            // order of the WorkItems collection.
            WorkItem startModule = _shell.Root.WorkItems.First().Value;
            return RibbonHelper.GetRibbonFromWI(startModule).Tabs.Cast<RibbonTab>().ToArray();
        }
    }

    /// <summary>Closing the program ends the shell that every test shares, so it runs last.</summary>
    [Collection("Shutdown")]
    public class CloseJobTests
    {
        private readonly ShellSession _shell = ShellSession.Current;

        [Fact]
        public void S11_F1ShowsTheHelpMessageAndClosingAsksToConfirm()
        {
            try
            {
                // The ObjectManager login comes first, because this role has no help file
                // configured.
                _shell.FillLocalLogin("PBS-EAST", UserRole.ObjectManager, "object");
                _shell.ClickConnect();
                _shell.WaitFor(() => ConnectionInterface.Instance.IsLocalServerConnected, "the login");

                // F1 goes through the message filter to the context help of the focused control.
                _shell.Post(() => HelpUtility.ShowContextHelp(_shell.Shell.ActiveControl ?? _shell.Shell));
                // ShowContextHelp is posted because it opens a modal message box.
                Assert.Contains("No help file is configured for role", _shell.AnswerDialog("OK"));
                _shell.LogOut();

                // The Service role's help is the page the HelpConfiguration names, opened with the desktop's viewer.
                _shell.FillLocalLogin("PBS-EAST", UserRole.Service, "service");
                _shell.ClickConnect();
                _shell.WaitFor(() => ConnectionInterface.Instance.IsLocalServerConnected, "the login");
                int opened = DesktopOpener.Count;
                _shell.Post(() =>
                {
                    // The help is chosen by the program's language (en-US in PBS-Configuration.xml), which this test host's UI thread does not keep.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    HelpUtility.ShowContextHelp(_shell.Shell.ActiveControl ?? _shell.Shell);
                });
                // The count read before the help was asked for is passed to WaitForOpened, which
                // returns the opened path.
                string help = DesktopOpener.WaitForOpened(opened);
                // The program's folder is the test host's here; the page itself lies in bin.
                Assert.EndsWith("/Series08/Help/Help_Service_en-US.html", help);
                Assert.Contains("Help for the service role", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Series08", "Help", "Help_Service_en-US.html")));

                _shell.Post(() => _shell.Shell.Close());
                Assert.Contains("Do you really want to close the program?", _shell.AnswerDialog("No"));
                // Answering No must keep both the shell and the server session open.
                Assert.True(_shell.Ui(() => _shell.Shell.Visible));
                Assert.True(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));
                // Mono ends the answered confirm's modal loop only at a later message; a close asked inside it finds no new confirm.
                _shell.WaitFor(() => !ShellSession.InModalLoop(), "the confirm's loop ended");

                _shell.Post(() => _shell.Shell.Close());
                _shell.AnswerDialog("Yes");
                // After Yes the UI thread must end within WaitForExit's 30 s join. The program
                // closes the server connection on the way out.
                Assert.True(_shell.WaitForExit());
                Assert.False(ConnectionInterface.Instance.IsLocalServerConnected);
                // The program's fonts are finalized now, while libgdiplus still runs: left to the
                // AppDomain unload, their finalizers crashed it there.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // A second collection reclaims the objects that the finalizers just run have
                // released.
                GC.Collect();
            }
            finally
            {
                // A UI thread that stopped answering can be neither closed nor unloaded, and would
                // keep the test run from ending.
                if (ShellSession.UiLost)
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                // A failure above leaves the session open; its exchange thread would keep the test
                // run from ending, so the session is ended even where the logout fails. A shell
                // closed meanwhile takes no call, and the failure above is reported instead.
                if (_shell.IsRunning && _shell.Shell.IsHandleCreated && _shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected))
                {
                    // If LogOut throws or leaves the session connected, finally disconnects
                    // through the connection interface directly.
                    try { _shell.LogOut(); }
                    finally { if (ConnectionInterface.Instance.IsLocalServerConnected) ConnectionInterface.Instance.Disconnect(); }
                }
            }
        }
    }
}
