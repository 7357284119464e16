using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Simulation;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.ObjectDispatcher;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// HomeModule's feedback window and its warnings about the device's state, after a login as
    /// the program makes it.
    /// </summary>
    [Collection("Shell home feedback")]
    public class HomeFeedbackTests : ServiceLoginTests
    {

        public override void Dispose()
        {
            Device.Paused = false;
            base.Dispose();
        }

        [Fact]
        public void TheFeedbackWindowShowsTheDevicesErrorsAndRunningModes()
        {
            // The plant's current events name pump 4.
            _shell.WaitFor(() => Lines("FeedbackErrorView").SequenceEqual(new[] { "2 planned components are not taught in!", "Error in Component (1)" }), "the error entries");
            Assert.Equal("", _shell.Ui(() => Feedback("FeedbackProgressView")));

            // The chimney sweep is switched on as its view saves it; the deaeration runs on the device.
            _shell.Ui(() => { ChimneySweep sweep = ChimneySweep.Get(); sweep.ChimneySweepActive = true; sweep.Save(); });
            Api.WriteDataPointValue(new DataPoint("GLB_FKT_RunmodePumpDeaeration", 1), (byte)1);
            _shell.WaitFor(() => Lines("FeedbackProgressView").SequenceEqual(new[] { "Chimney sweeper - active", "Pump deaeration running!" }), "the running modes");

            Api.WriteDataPointValue(new DataPoint("GLB_FKT_RunmodeChimneySweep", 1), (byte)0);
            Api.WriteDataPointValue(new DataPoint("GLB_FKT_RunmodePumpDeaeration", 1), (byte)0);
            _shell.WaitFor(() => Feedback("FeedbackProgressView") == "", "the running modes to end");
        }

        [Fact]
        public void APumpInManualModeIsWarnedOfAfterLoginAndOnLogout()
        {
            // The warning after a login looks within 8 s of it: the pump is in manual mode before the login.
            _shell.LogOut();
            ManualMode(1);
            try
            {
                _shell.LogIn("PBS-EAST", UserRole.Service, "service");
                Assert.Contains("The system is in manual mode.", _shell.AnswerDialog("OK"));
                _shell.WaitFor(() => Feedback("FeedbackProgressView") == "System is in manual mode (Service function)!", "the manual mode notice");

                ClickDisconnect();
                Assert.Contains("still in manual mode", _shell.AnswerDialog("Cancel"));
                Thread.Sleep(500);
                Assert.True(_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected && _shell.WorkItemOf("MainInstanceWI") != null));

                ClickDisconnect();
                _shell.AnswerDialog("OK");
                _shell.WaitFor(() => _shell.Find<UltraGrid>(_shell.Shell, g => g.Name == "ugServer" && g.Visible).Rows.Cast<UltraGridRow>().All(r => (r.ListObject as Server)?.IsConnectedWithThisServer == false), "the logout");
            }
            finally
            {
                ManualMode(0);
            }
        }

        [Fact]
        public void TheWatchdogWarnsWhenTheDeviceStopsSendingEvents()
        {
            Device.Paused = true;
            // The watchdog looks every 5 minutes; here every 12 s, still longer than the device's
            // 10 s clock updates, so only the silence makes it warn.
            var timer = (System.Threading.Timer)typeof(GDVEventWatchdog).GetField("_watchdog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(GDVEventWatchdog.Instance);
            timer.Change(0, 12000);
            Assert.Contains("has not sent any events", _shell.AnswerDialog("OK"));
        }

        /// <summary>Writes pump 1's manual mode as the device takes a write, logged in or not.</summary>
        private static void ManualMode(byte mode)
        {
            lock (Device.Sync) East.Apply(new DataWrite[0], new[] { new DataWrite(new DataPoint("Pump_SpeedRef_ManualCtrl", 1), mode) }, false);
        }

        private void ClickDisconnect()
        {
            _shell.Post(() => _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "ubDisconnect" && b.Visible).PerformClick());
        }

        /// <summary>The text a feedback view shows (call on the UI thread).</summary>
        /// <summary>The entries of a feedback view, in order of their text: they come in as the device's values arrive.</summary>
        private string[] Lines(string view)
        {
            return (Feedback(view) ?? "").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).OrderBy(l => l, StringComparer.Ordinal).ToArray();
        }

        private string Feedback(string view)
        {
            Control part = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == view && c.Visible);
            return part == null ? null : ShellSession.All<TextBox>(part).Single().Text;
        }
    }
}
