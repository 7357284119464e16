using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Xunit;

namespace Pridenia.PBS.Tests
{
    [CollectionDefinition("Shell")]
    public class ShellCollection : ICollectionFixture<ShellSession>
    {
    }

    /// <summary>Listens for the series the start module asks for after a login.</summary>
    public class SeriesListener
    {
        public int LastRequestedVersion { get; private set; }

        [EventSubscription("EventTopic://SeriesActivateRequest")]
        public void OnSeriesActivateRequest(object sender, EventArgs<int> e)
        {
            LastRequestedVersion = e.Data;
        }
    }

    /// <summary>The start screen jobs, run on the program's own shell and the device stand-in.</summary>
    [Collection("Shell")]
    public class StartJobsTests
    {
        private readonly ShellSession _shell;

        public StartJobsTests(ShellSession shell)
        {
            _shell = shell;
        }

        private Control Visible(string name)
        {
            return _shell.Ui(() => ShellSession.All<Control>(_shell.Shell).FirstOrDefault(c => c.Name == name && c.Visible && c.Parent.Visible));
        }

        private void LogIn(string serverName, UserRole role, string password)
        {
            _shell.WaitFor(() => _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugServer" && g.Visible).Rows.Count > 0, "the server list");
            _shell.Ui(() =>
            {
                var grid = _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugServer" && g.Visible);
                grid.Rows.Cast<UltraGridRow>().First(r => ((Server)r.ListObject).ServerName == serverName).Selected = true;
                var roles = _shell.Find<UltraComboEditor>(_shell.Shell, c => c.Name == "uceUserRoles" && c.Visible);
                roles.Value = role;
                _shell.Find<UltraTextEditor>(_shell.Shell, c => c.Name == "utePassword" && c.Visible).Text = password;
            });
        }

        private void ClickConnect()
        {
            _shell.Post(() => _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubConnectServer" && b.Visible).PerformClick());
        }

        [Fact]
        public void S1_StartShowsStartTabServersAndInfoPanels()
        {
            _shell.WaitFor(() => _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugServer" && g.Visible).Rows.Count > 0, "the server list");
            Assert.Equal("Start", _shell.Ui(() => RibbonTabs().First().Caption));
            string[] servers = _shell.Ui(() => _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugServer" && g.Visible)
                .Rows.Cast<UltraGridRow>().Select(r => ((Server)r.ListObject).ServerName).ToArray());
            Assert.Equal(new[] { "PBS-EAST", "PBS-NORTH", "PBS-WEST" }, servers);
            Assert.Equal("Log in to a server in the local network.", Visible("ulInfoText").Text);
            Assert.NotNull(Visible("ulNoDongleFound"));
            Assert.NotNull(Visible("ulWithNoServerConnectedText"));
        }

        [Fact]
        public void S3_LocalLoginConnectsWithTheRightPasswordOnly()
        {
            var listener = _shell.Ui(() => _shell.Root.Items.AddNew<SeriesListener>());

            LogIn("PBS-EAST", UserRole.Service, "");
            Assert.False(_shell.Ui(() => _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubConnectServer" && b.Visible).Enabled));

            LogIn("PBS-EAST", UserRole.Service, "wrong");
            ClickConnect();
            Assert.Contains("invalid password", _shell.AnswerDialog("OK"));
            Assert.False(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));

            LogIn("PBS-EAST", UserRole.Service, "service");
            ClickConnect();
            _shell.WaitFor(() => Visible("ulServerName") != null, "the login status of the connected server");
            Assert.Equal("PBS-EAST", Visible("ulServerName").Text);
            Assert.Equal(80102, listener.LastRequestedVersion);

            _shell.Post(() => _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubDisconnect" && b.Visible).PerformClick());
            _shell.WaitFor(() => Visible("ulWithNoServerConnectedText") != null, "the not-connected panel");
            Assert.False(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected));
        }

        private RibbonTab[] RibbonTabs()
        {
            WorkItem startModule = _shell.Root.WorkItems.First().Value;
            return RibbonHelper.GetRibbonFromWI(startModule).Tabs.Cast<RibbonTab>().ToArray();
        }
    }
}
