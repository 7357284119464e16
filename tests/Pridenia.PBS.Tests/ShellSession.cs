using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.Core.General;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Shell;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// Runs the program's own shell application (ShellApplication, as Main runs it) on a UI
    /// thread of its own, and lets a test act on its controls the way a user would.
    /// </summary>
    public sealed class ShellSession
    {
        private static readonly Lazy<ShellSession> _current = new Lazy<ShellSession>(() => new ShellSession());
        private readonly Thread _uiThread;

        /// <summary>
        /// The one shell of the test process: the program initializes the device connection once
        /// per process, so every test class shares it, and S11, which closes it, runs last.
        /// </summary>
        public static ShellSession Current { get { return _current.Value; } }

        public WorkItem Root { get; private set; }
        public Form Shell { get; private set; }

        private ShellSession()
        {
            FormShellApplication<WorkItem, ShellForm> app = null;
            Exception failure = null;
            _uiThread = new Thread(() =>
            {
                try
                {
                    // The test runner's context must not pass to the UI thread, where WinForms
                    // installs its own.
                    SynchronizationContext.SetSynchronizationContext(null);
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    // The program reads its colours beside its own exe; this process's exe is the test host.
                    var colors = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "garvotor", "Colors.xml") };
                    typeof(Colors).GetField("_colorsConfig", BindingFlags.NonPublic | BindingFlags.Static)
                        .SetValue(null, ConfigurationManager.OpenMappedExeConfiguration(colors, ConfigurationUserLevel.None));
                    // An exception on the UI thread would end Mono's message loop, and with it the
                    // shell; it is kept and thrown by the next WaitFor, as a posted action's is.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.ThreadException += (s, e) => { if (!IsCaretTimerFault(e.Exception)) _postedFailure = e.Exception; };
                    // Without a timer Mono's X11 loop waits in poll without a timeout, where the thread
                    // cannot be aborted: the AppDomain unload at the end of the run would wait forever.
                    new System.Windows.Forms.Timer { Interval = 500 }.Start();
                    Type type = typeof(ShellForm).Assembly.GetType("Pridenia.PBS.Infrastructure.Shell.ShellApplication");
                    app = (FormShellApplication<WorkItem, ShellForm>)Activator.CreateInstance(type, true);
                    app.Run();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            _uiThread.SetApartmentState(ApartmentState.STA);
            _uiThread.IsBackground = true;
            _uiThread.Start();
            DateTime end = DateTime.Now.AddSeconds(60);
            while ((app == null || app.Shell == null || !app.Shell.Visible || !app.Shell.IsHandleCreated) && failure == null && DateTime.Now < end)
                Thread.Sleep(50);
            if (failure != null || app == null || app.Shell == null)
                throw new InvalidOperationException("The shell did not start.", failure);
            Shell = app.Shell;
            Root = app.RootWorkItem;
            // Under Mono the shell may show before its handle takes calls from other threads.
            for (int i = 0; ; i++)
            {
                try { Ui(() => { }); break; }
                catch (InvalidOperationException) when (i < 200) { Thread.Sleep(50); }
            }
        }

        public bool IsRunning { get { return _uiThread.IsAlive; } }

        public bool WaitForExit()
        {
            return _uiThread.Join(TimeSpan.FromSeconds(30));
        }

        /// <summary>Whether the UI thread stopped answering; the tests after that fail at once.</summary>
        public static bool UiLost { get; private set; }

        /// <summary>
        /// Runs the function on the UI thread. A UI thread that stops answering fails this test
        /// and every later one at once, instead of keeping the run waiting.
        /// </summary>
        public T Ui<T>(Func<T> func)
        {
            // A condition that asks the UI again runs on the UI thread already.
            if (Thread.CurrentThread == _uiThread)
                return func();
            if (UiLost)
                throw new InvalidOperationException("The UI thread stopped answering in an earlier test.");
            IAsyncResult call = Shell.BeginInvoke(func);
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
            {
                // Mono drops a call whose window was destroyed meanwhile: where the UI thread still
                // answers a new call and the first has not run, the first is made again.
                IAsyncResult probe = Shell.BeginInvoke(new Action(() => { }));
                if (probe.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(30)) && !call.IsCompleted)
                    call = Shell.BeginInvoke(func);
                if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
                {
                    UiLost = true;
                    throw new TimeoutException("The UI thread did not answer within 150 s.");
                }
            }
            return (T)Shell.EndInvoke(call);
        }

        public void Ui(Action action)
        {
            Ui(() => { action(); return true; });
        }

        /// <summary>Types the text into the control as the keyboard does: one character message per key.</summary>
        public void Type(Control control, string text)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui(() => { foreach (char c in text) wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero) }); });
        }

        private Exception _postedFailure;

        /// <summary>
        /// Starts an action that may open a modal dialog, without waiting for it. An exception it
        /// throws would end the shell's message loop; it is kept and thrown by the next WaitFor.
        /// </summary>
        public void Post(Action action)
        {
            Shell.BeginInvoke(new Action(() =>
            {
                try { action(); }
                catch (Exception ex) { _postedFailure = ex; }
            }));
        }

        /// <summary>
        /// Mono keeps one caret timer for every thread; when two threads move a caret at once its
        /// owner thread is lost and the next caret move throws once in KillTimer. The condition is
        /// then asked again.
        /// </summary>
        private bool UiCaretSafe(Func<bool> condition)
        {
            try { return Ui(condition); }
            // Mono's Invoke hands the exception on inside a TargetInvocationException.
            catch (Exception ex) when (IsCaretTimerFault(ex.InnerException ?? ex)) { return false; }
        }

        private static bool IsCaretTimerFault(Exception ex)
        {
            return ex is ArgumentNullException && ex.StackTrace != null && ex.StackTrace.Contains("KillTimer");
        }

        /// <summary>
        /// Whether the UI thread, asked from it, runs inside a modal window's loop. Mono ends a
        /// closed modal window's loop only at its next message, so a hidden window's loop may still
        /// run.
        /// </summary>
        public static bool InModalLoop() =>
            new System.Diagnostics.StackTrace().GetFrames().Any(f => f.GetMethod()?.Name == "ShowDialog");

        /// <summary>Waits until the condition holds on the UI thread.</summary>
        public void WaitFor(Func<bool> condition, string what, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!UiCaretSafe(condition))
            {
                Exception posted = Interlocked.Exchange(ref _postedFailure, null);
                if (posted != null)
                    throw new InvalidOperationException("The UI thread threw while waiting for " + what + ".", posted);
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited in vain for " + what + "; open: " + Ui(() => string.Join(" | ",
                        Application.OpenForms.Cast<Form>().ToList().Select(f => f.Text + ": " + string.Join(" ", All<Control>(f).ToList().Where(c => c.Visible && (c is Label || c is TextBox)).Select(c => c.Text))))));
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for a dialog besides the shell, returns its texts and clicks the button.</summary>
        public string AnswerDialog(string buttonText)
        {
            Form dialog = null;
            WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Shell && f.Visible && Find<Button>(f, b => b.Text == buttonText) != null)) != null, "a dialog with " + buttonText);
            return Ui(() =>
            {
                string texts = string.Join(" ", All<Control>(dialog).Where(c => c is Label).Select(c => c.Text));
                Find<Button>(dialog, b => b.Text == buttonText).PerformClick();
                return texts;
            });
        }

        /// <summary>
        /// Fills in the local login as a user does: a server row, a role and a password. The
        /// role is chosen again when a dongle state update has reset it meanwhile.
        /// </summary>
        public void FillLocalLogin(string serverName, UserRole role, string password)
        {
            Login = null;
            WaitFor(() => ServerNames().Contains(serverName), "the server list");
            WaitFor(() =>
            {
                var grid = Find<UltraGrid>(Shell, g => g.Name == "ugServer" && g.Visible);
                grid.Rows.Cast<UltraGridRow>().First(r => (r.ListObject as Server)?.ServerName == serverName).Selected = true;
                var roles = Find<UltraComboEditor>(Shell, c => c.Name == "uceUserRoles" && c.Visible);
                if (!role.Equals(roles.Value))
                    roles.Value = role;
                var passwordBox = Find<UltraTextEditor>(Shell, c => c.Name == "utePassword" && c.Visible);
                if (passwordBox.Text != password)
                    passwordBox.Text = password;
                return role.Equals(roles.Value);
            }, "the role to stay chosen");
        }

        /// <summary>The servers the local login lists (call on the UI thread).</summary>
        public string[] ServerNames()
        {
            var grid = Find<UltraGrid>(Shell, g => g.Name == "ugServer" && g.Visible);
            return grid.Rows.Cast<UltraGridRow>().Select(r => (r.ListObject as Server)?.ServerName).Where(n => n != null).ToArray();
        }

        /// <summary>Logs in as a user does through 003's local login, and waits for HomeModule's main screen.</summary>
        public void LogIn(string serverName, UserRole role, string password)
        {
            FillLocalLogin(serverName, role, password);
            ClickConnect();
            WaitForMainScreen();
            // The check for pumps in manual mode runs 5 to 8 s after the login, and its warning
            // would lock the screen of a test begun meanwhile: the tests begin after it.
            WorkItem main = Ui(() => WorkItemOf("MainInstanceWI"));
            var check = (System.Windows.Forms.Timer)main.GetType().GetField("_checkManualModeAfterLoginTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            WaitFor(() => !check.Enabled, "the check for manual mode after the login");
            Login = serverName + " " + role;
        }

        /// <summary>The server and role that LogIn last logged in with; null once another login began.</summary>
        public string Login { get; private set; }

        /// <summary>Clicks Disconnect in the login status panel of the Start tab and waits for the start screen to list the servers as free.</summary>
        public void LogOut()
        {
            // A posted click can be lost: one posted while a closed modal window's loop still ran
            // never disconnected. While the session stays connected and no modal dialog shows,
            // Disconnect is clicked again every 10 s.
            DateTime nextClick = DateTime.MinValue;
            WaitFor(() =>
            {
                // A test that failed with a pump in manual mode leaves the question on the logout:
                // the logout goes on, and the tests after it are not held up.
                Form manualMode = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Manual mode active");
                if (manualMode != null)
                    Find<Button>(manualMode, b => b.Text == "OK")?.PerformClick();
                if ((nextClick == DateTime.MinValue || ConnectionInterface.Instance.IsLocalServerConnected) && DateTime.Now >= nextClick
                    && Application.OpenForms.Cast<Form>().All(f => f == Shell || !f.Visible || !f.Modal))
                {
                    UltraButton disconnect = Find<UltraButton>(Shell, b => b.Name == "ubDisconnect" && b.Visible);
                    if (disconnect == null)
                        All<ToolStrip>(Shell).SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == "Start" && i.Visible)?.PerformClick();
                    else
                    {
                        nextClick = DateTime.Now.AddSeconds(10);
                        Post(() => disconnect.PerformClick());
                    }
                }
                // A server row counts as connected until the list is next refreshed, and until then
                // the login to it stays disabled.
                return Find<Control>(Shell, c => c.Name == "ulWithNoServerConnectedText" && c.Visible && c.Parent.Visible) != null
                    && Find<UltraGrid>(Shell, g => g.Name == "ugServer" && g.Visible).Rows.Cast<UltraGridRow>().All(r => (r.ListObject as Server)?.IsConnectedWithThisServer != true);
            }, "the logout", 45);
        }

        /// <summary>
        /// Waits until the feedback window no longer reports manual mode, as a user does before
        /// logging out, and closes the manual-mode warning the program may have shown meanwhile.
        /// </summary>
        public void WaitForAutomaticMode()
        {
            WaitFor(() => !All<TextBox>(Shell).Any(b => b.Visible && b.Text.Contains("manual mode")), "the manual mode notice to go");
            Ui(() => Application.OpenForms.Cast<Form>().Where(f => f != Shell && f.Visible && All<Label>(f).Any(l => l.Text.Contains("manual mode"))).ToList()
                .ForEach(f => Find<Button>(f, b => b.Text == "OK")?.PerformClick()));
        }

        /// <summary>Closes the dialogs besides the shell that a failed test left open; returns whether there were any.</summary>
        public bool CloseLeftDialogs()
        {
            return Ui(() =>
            {
                var left = Application.OpenForms.Cast<Form>().Where(f => f != Shell && f.Visible).ToList();
                left.ForEach(f => f.Close());
                return left.Count > 0;
            });
        }

        /// <summary>Closes the dialogs besides the shell that a failed test left open, and logs out its session.</summary>
        public void EndLeftSession()
        {
            CloseLeftDialogs();
            if (Ui(() => ConnectionInterface.Instance.IsLocalServerConnected))
                LogOut();
        }

        /// <summary>Waits until the login has connected and HomeModule has built its main screen.</summary>
        public void WaitForMainScreen()
        {
            WaitFor(() => ConnectionInterface.Instance.IsLocalServerConnected && WorkItemOf("MainInstanceWI") != null, "the main screen", 60);
        }

        /// <summary>The first work item of the type named, anywhere below the root.</summary>
        public WorkItem WorkItemOf(string typeName)
        {
            return Descendants(Root).FirstOrDefault(w => w.GetType().Name == typeName);
        }

        private static IEnumerable<WorkItem> Descendants(WorkItem parent)
        {
            foreach (WorkItem child in parent.WorkItems.Select(p => p.Value).ToList())
            {
                yield return child;
                foreach (WorkItem grandChild in Descendants(child))
                    yield return grandChild;
            }
        }

        public void ClickConnect()
        {
            UltraButton connect = null;
            WaitFor(() => (connect = Find<UltraButton>(Shell, b => b.Name == "ubConnectServer" && b.Visible && b.Enabled)) != null, "Connect to be enabled");
            Post(() => connect.PerformClick());
        }

        public T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            return All<Control>(parent).OfType<T>().FirstOrDefault(match);
        }

        public T Find<T>(string name) where T : Control
        {
            return Ui(() => Find<T>(Shell, c => c.Name == name));
        }
        /// <summary>The device stand-in as the program's Gdv API reaches it.</summary>
        public static IGdvApi Api
        {
            get { return (IGdvApi)ConnectionInterface.Instance.GetGdvApi(); }
        }

        /// <summary>PBS-EAST on the device stand-in, for the tests that set or read its values directly.</summary>
        internal static Pridenia.Gdv.Simulation.PlantServer East => Pridenia.Gdv.Simulation.Device.Plant.Servers.First(s => s.Name == "PBS-EAST");

        public static void Ignore(ValueUpdateData data)
        {
        }

        public static void AssertDevice(string name, uint id, object expected)
        {
            AssertDevice(name, id, v => Equals(v, expected));
        }

        /// <summary>Waits until the value the device holds fulfils the condition, as the Gdv API receives it.</summary>
        public static void AssertDevice(string name, uint id, Func<object, bool> holds)
        {
            var point = new DataPoint(name, (int)id);
            Api.SubscribeDataPoint(new DataPointSubscriptionRequest(point, UpdateRate.Event, Ignore));
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!holds(Api.GetDataPointValue(point).Value) && DateTime.Now < end)
                Thread.Sleep(50);
            Xunit.Assert.True(holds(Api.GetDataPointValue(point).Value), name + " on the device is " + Api.GetDataPointValue(point).Value);
        }


        /// <summary>Clicks the ribbon tab or button with this text once it is shown.</summary>
        public void ClickRibbon(string text)
        {
            ToolStripItem item = null;
            WaitFor(() => (item = All<ToolStrip>(Shell).SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == text && i.Available)) != null, "the ribbon item " + text);
            Ui(() => item.PerformClick());
        }

        /// <summary>The list's shown columns fit side by side, and each value of its last column shows whole.</summary>
        public static bool ColumnsWhole(Control list)
        {
            var view = All<DataGridView>(list).First();
            var shown = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            return (view.RowHeadersVisible ? view.RowHeadersWidth : 0) + shown.Sum(c => c.Width) <= view.ClientSize.Width
                && view.Rows.Cast<DataGridViewRow>().All(r => TextRenderer.MeasureText(Convert.ToString(r.Cells[shown.Last().Index].FormattedValue), view.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width < shown.Last().Width - 2);
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls.Cast<Control>().ToList())
            {
                if (child is T)
                    yield return (T)child;
                foreach (T grandChild in All<T>(child))
                    yield return grandChild;
            }
        }

    }

    /// <summary>
    /// The tests of a class derived from this share one Service login on PBS-EAST, made as a user
    /// makes it before the class's first test, and again before a test where it has ended or
    /// another login took its place. It is logged out at the class's end.
    /// </summary>
    public abstract class ServiceLoginTests : IDisposable, Xunit.IClassFixture<ServiceLoginTests.ClassLogout>
    {
        protected readonly ShellSession _shell = ShellSession.Current;

        protected ServiceLoginTests()
        {
            // xunit disposes no test whose constructor failed: a session or dialog that an
            // earlier test left behind is ended first, and a failed login here ends its own.
            if (_shell.Login == "PBS-EAST " + UserRole.Service && _shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected) && !_shell.CloseLeftDialogs())
            {
                // The screen as the login leaves it: Service's system, Object management's Heating
                // beside the tree, and the Start tab in front.
                _shell.ClickRibbon("Service");
                _shell.ClickRibbon("Using system");
                _shell.ClickRibbon("Object management");
                _shell.ClickRibbon("Heating");
                _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Tree" && b.Tag is Infragistics.Win.UltraWinTabControl.UltraTab)?.PerformClick());
                _shell.ClickRibbon("Start");
                return;
            }
            _shell.EndLeftSession();
            try
            {
                _shell.LogIn("PBS-EAST", UserRole.Service, "service");
                // The warning of pumps that a test left in manual mode is closed.
                _shell.CloseLeftDialogs();
            }
            catch
            {
                _shell.EndLeftSession();
                throw;
            }
        }

        /// <summary>
        /// Logs out and in again, for a test that needs the screen as a new login builds it (no
        /// element selected in the tree).
        /// </summary>
        protected void LogInAfresh()
        {
            _shell.LogOut();
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
            _shell.CloseLeftDialogs();
        }

        /// <summary>A test that leaves a dialog open (one that failed) ends its session.</summary>
        public virtual void Dispose()
        {
            if (_shell.CloseLeftDialogs())
                _shell.EndLeftSession();
        }

        public sealed class ClassLogout : IDisposable
        {
            public void Dispose()
            {
                ShellSession.Current.EndLeftSession();
            }
        }
    }
}
