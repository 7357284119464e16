/*
 * These tests drive the protocol module through the UI after a Service login and check each PDF it
 * writes by reading the file back. DesktopOpener puts a recording xdg-open script first on the
 * PATH, so the test can see which document the program opened. Export and SaveAs fill the
 * program's save dialog and wait for the opener to log the file, and pdftotext then supplies the
 * file's text. A separate test calls ProtocolService directly and queues Row commands to check how
 * the queue runs, forces and stops them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Services;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// Stands in for the desktop's document opener (xdg-open, first on the PATH): it records each
    /// file the program hands it, so a test sees which document the program opened.
    /// </summary>
    public static class DesktopOpener
    {
        /// <summary>
        /// The folder carries the process id, so test hosts running at the same time keep separate
        /// logs. Field initializers run before the static constructor's body, so Dir and Log are
        /// already set when the script is written.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "pbs-opener-" + Process.GetCurrentProcess().Id);
        private static readonly string Log = Path.Combine(Dir, "opened.txt");

        static DesktopOpener()
        {
            Directory.CreateDirectory(Dir);
            string opener = Path.Combine(Dir, "xdg-open");
            // The script appends its first argument as one line to the log, so the log's line
            // count is the number of documents opened so far.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> \"" + Log + "\"\n");
            // The script has to be executable before any program looks it up on the PATH, so the
            // test waits for chmod to finish first.
            Process.Start("chmod", "+x \"" + opener + "\"").WaitForExit();
            // Dir goes in front of the existing PATH, so this script is found before any other
            // xdg-open. The change applies to this process and the processes it starts.
            Environment.SetEnvironmentVariable("PATH", Dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public static int Count
        {
            // Before the first open there is no log, so the count is 0.
            get { return File.Exists(Log) ? File.ReadAllLines(Log).Length : 0; }
        }

        /// <summary>Waits until the program has opened one more document than before, and returns it.</summary>
        public static string WaitForOpened(int countBefore)
        {
            // The test polls every 50 ms for at most 30 seconds and then fails with a message.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (Count <= countBefore && DateTime.Now < end)
                System.Threading.Thread.Sleep(50);
            Assert.True(Count > countBefore, "no document was opened");
            // Index countBefore is the first document opened after the snapshot. For example, with
            // countBefore 2 it returns the third logged line.
            return File.ReadAllLines(Log)[countBefore];
        }

        /// <summary>The text of a PDF (pdftotext, poppler-utils).</summary>
        public static string PdfText(string file)
        {
            // -layout keeps the page's columns on one line, and the trailing - sends the text to
            // standard output. Redirecting that output requires UseShellExecute to be false.
            var info = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                // All output is read before WaitForExit, so a full pipe cannot block the child
                // process.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }

    /// <summary>
    /// The protocol module's jobs after a Service login to PBS-EAST: each PDF the program writes
    /// and opens is read back and checked for the plant's names and values.
    /// </summary>
    [Collection("Shell protocol")]
    public class ProtocolJobsTests : ServiceLoginTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder, and
        /// the file checks see only that test's PDFs.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pbs-protocols-" + Guid.NewGuid().ToString("N"));

        public ProtocolJobsTests()
        {
            Directory.CreateDirectory(_dir);
        }

        [Fact]
        public void ErrorProtocolHoldsTheCommentAndTheCurrentErrors()
        {
            _shell.ClickRibbon("Service");
            // The error info opens right after room assign mode.
            _shell.ClickRibbon("Room assign mode");
            // The error protocol button may show only after the view has loaded, so the test waits
            // for it to be both visible and enabled.
            _shell.ClickRibbon("Error info");
            UltraButton button = null;
            _shell.WaitFor(() => (button = _shell.Find<UltraButton>(_shell.Shell, b => b.Name == "btnSaveErrorProtocol" && b.Visible && b.Enabled)) != null, "the error protocol button");
            // This click goes through Post, as do the other clicks here that are followed by a
            // dialog, so that the test can then answer the comment dialog.
            _shell.Post(() => button.PerformClick());

            // The text typed into the comment dialog must come back in the PDF, which is checked
            // below.
            Comment("After the pump check");
            string text = Export("errors");
            Assert.Contains("After the pump check", text);
            Assert.Contains("Office building East", text);
            Assert.Contains("Office 1.02 floor", text);
            Assert.Contains("10201", text);
        }

        [Fact]
        public void UserSettingsTwiceGiveTwoPdfsWithEachRowOnce()
        {
            _shell.ClickRibbon("Object management");
            Dictionary<string, int> firstDays = null;
            // There are two exports in a row. If the second one kept the first one's rows, the
            // Single checks would see each location twice.
            foreach (string name in new[] { "settings1", "settings2" })
            {
                _shell.Post(() => RibbonButton("Save user settings").PerformClick());
                string text = Export(name);
                foreach (string location in new[] { "Office building East", "Ground floor", "First floor", "Reception", "Meeting room", "Office 1.01", "Office 1.02" })
                    Assert.Single(Regex.Matches(text, @"\| " + Regex.Escape(location) + @" \|").Cast<Match>());
                // Week profile: every day with its slots, the second export with no more rows than the first.
                var days = new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" }.ToDictionary(d => d, d => Regex.Matches(text, @"\| " + d + @" \|").Count);
                // Each weekday needs at least one row in the week profile.
                Assert.All(days.Values, n => Assert.True(n > 0));
                // On the first pass firstDays is null, so it takes days and the comparison is with
                // itself. On the second pass each day's row count must equal the first pass's
                // count; for example, three Monday rows must stay three.
                Assert.Equal(firstDays ?? (firstDays = days), days);
                // The times allow either 22:00:00 or 10:00:00 so that a 12-hour and a 24-hour
                // format both match.
                Assert.Matches(@"\| Monday \| [^|]*6:00:00[^|]*\| [^|]*(22|10):00:00[^|]*\| 21 \| 24", text);
                // A room's set and current temperature, its temperature levels and its day/night times.
                Assert.Matches(@"\| Reception \| (21|18) \| 20.5 \| 8 \| 18 \| 26 \| 16 \| 21 \| 27 \| 30 \| 20 \| 24 \| [^|]*(22|10):00:00[^|]*\| [^|]*6:00:00", text);
                // After the export the SaveUserSettings protocol must no longer be active.
                Assert.False(_shell.Ui(() => _shell.Root.Services.Get<IProtocolService>().IsActive<SaveUserSettings>()));
            }
            // A form with an OK button would be a message from the program, so none may be open.
            Assert.Null(_shell.Ui(() => OpenDialog("OK")));
        }

        [Fact]
        public void CommissioningProtocolFromTheWizardsLastStepShowsItsPath()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Commissioning wizard");
            Control briefing = null;
            _shell.WaitFor(() => (briefing = _shell.Find<Control>(_shell.Shell, c => c.GetType().Name == "CommissioningBriefingView" && c.Visible)) != null, "the wizard");
            _shell.Ui(() => _shell.Find<UltraButton>(briefing, b => b.Name == "btnStart").PerformClick());
            try
            {
                // The steps are passed on to the last one, as a user does with their buttons.
                Control last = null;
                // The loop clicks Next at most 12 times and stops as soon as the last step's view
                // is in front.
                for (int step = 0; step < 12 && last == null; step++)
                {
                    // A step's view counts as shown only in front of its deck.
                    last = _shell.Ui(() => _shell.Find<Control>(_shell.Shell, c => c.Name == "CommissioningWizCreateProtocolView" && c.Visible && c.Parent.Controls.GetChildIndex(c) == 0));
                    if (last == null)
                        _shell.Ui(() => _shell.Find<UltraButton>(briefing, b => b.Name == "btnNext" && b.Visible)?.PerformClick());
                }
                Assert.NotNull(last);
                _shell.Ui(() => _shell.Find<UltraTextEditor>(last, t => t.Name == "uteComment").Text = "Handed over");
                _shell.Post(() => _shell.Find<UltraButton>(last, b => b.Name == "ubCreateProtocol").PerformClick());
                // The count is taken before Save, because the opener can only run once the file is
                // written.
                int opened = DesktopOpener.Count;
                string file = Path.Combine(_dir, "commissioning.pdf");
                SaveAs(file);
                Assert.Equal(file, DesktopOpener.WaitForOpened(opened));
                _shell.WaitFor(() => ShellSession.All<Control>(last).Any(c => c.Visible && c.Text.Contains(file)), "the protocol's path in the wizard");
                string text = DesktopOpener.PdfText(file);
                Assert.Contains("Commissioning protocol", text);
                Assert.Contains("Office building East", text);
                Assert.Contains("Handed over", text);
            }
            finally
            {
                // This runs even after a failed assertion, so the wizard is never left running for
                // the next test.
                _shell.Post(() => _shell.Find<UltraButton>(briefing, b => b.Name == "btnStop" && b.Visible)?.PerformClick());
                // A finished wizard stops without asking; an unfinished one asks first.
                _shell.WaitFor(() => OpenDialog("No") != null || _shell.Find<UltraButton>(briefing, b => b.Name == "btnStop" && b.Visible && b.Enabled) == null, "the wizard to stop");
                // The test answers No only if the wizard actually asked.
                if (_shell.Ui(() => OpenDialog("No")) != null)
                    _shell.AnswerDialog("No");
            }
        }

        [Fact]
        public void SystemDocumentationListsTheServerAndItsComponents()
        {
            // OpenServiceView also checks that no button in the view is cut off.
            Control view = OpenServiceView("System documentation", "SystemDocumentationView");
            _shell.Post(() => _shell.Find<UltraButton>(view, b => b.Name == "btnCreateObjectDocumentation").PerformClick());
            // Any non-null text leads on to the save dialog; this text is not checked in the PDF.
            Comment("Yearly");
            string text = Export("system");
            Assert.Contains("Office building East", text);
            Assert.Contains("Two heating circuits, radiators and floor heating", text);
            Assert.Contains("A1B2C3D4", text);
            Assert.Contains("V08.01.02", text);
        }

        [Fact]
        public void PumpOperatingHoursPerRoomGroupRoomAndPump()
        {
            Control view = OpenServiceView("System documentation", "SystemDocumentationView");
            _shell.Post(() => _shell.Find<UltraButton>(view, b => b.Name == "btnCreatePumpOperationHoursOverview").PerformClick());
            Comment("Hours");
            string text = Export("hours");
            // Export has folded whitespace, so the cells of a table row can be matched as one
            // string.
            Assert.Contains("Pump Reception radiator | 4123 h", text);
            Assert.Contains("Pump Meeting room radiator | 2087 h", text);
            Assert.Contains("Room group Ground floor | Average: 3105 h", text);
            Assert.Contains("Room Office 1.01", text);
        }

        [Fact]
        public void ServiceDocumentsOpen()
        {
            Control view = OpenServiceView("Service documents", "ServiceProtocolView");
            // Each entry gives the button's name, the file that must be opened, and a text the
            // file must contain.
            foreach (var document in new[] { new[] { "ubOpenMaintenanceReport", "MaintenanceReport.pdf", "Maintenance report" }, new[] { "ubOpenCommissioningReport", "CommissioningReport.pdf", "Commissioning report" } })
            {
                int opened = DesktopOpener.Count;
                _shell.Ui(() => _shell.Find<UltraButton>(view, b => b.Name == document[0]).PerformClick());
                // The program's folder is the test host's here; the documents themselves lie in bin/Reports.
                Assert.EndsWith("/Reports/" + document[1], DesktopOpener.WaitForOpened(opened));
                Assert.Contains(document[2], DesktopOpener.PdfText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", document[1])));
            }
            Assert.Null(_shell.Ui(() => OpenDialog("OK")));
        }

        /// <summary>
        /// Cancel in the comment dialog asks for no file; cancel in the save dialog writes none and
        /// leaves the protocol's queue stopped, so the next run starts empty.
        /// </summary>
        [Fact]
        public void CancelInTheCommentOrSaveDialogWritesNothing()
        {
            Control view = OpenServiceView("System documentation", "SystemDocumentationView");
            _shell.Post(() => _shell.Find<UltraButton>(view, b => b.Name == "btnCreateObjectDocumentation").PerformClick());
            Comment(null);
            // A cancelled comment means no save dialog may follow.
            Assert.Null(_shell.Ui(() => SaveDialog()));

            _shell.ClickRibbon("Object management");
            _shell.Post(() => RibbonButton("Save user settings").PerformClick());
            Form dialog = null;
            _shell.WaitFor(() => (dialog = SaveDialog()) != null, "the save dialog");
            // The Cancel button of the save dialog.
            _shell.Ui(() => ShellSession.All<Button>(dialog).First(b => b.Text == "Cancel").PerformClick());
            // The dialog may be gone before the run that showed it has stopped its protocol.
            _shell.WaitFor(() => SaveDialog() == null && !_shell.Root.Services.Get<IProtocolService>().IsActive<SaveUserSettings>(), "the save dialog to close and the protocol to stop");
            Assert.Empty(Directory.GetFiles(_dir));
            // Cancelling also leaves the UserSettings table without rows.
            Assert.Equal(0, _shell.Ui(() => _shell.Root.Services.Get<IProtocolService>().GetTable<SaveUserSettings>("UserSettings").Rows.Count));
        }

        /// <summary>
        /// The service's queue: the worker runs an executable command by itself, a blocked one only
        /// when forced, and Stop ends the worker and empties the protocol.
        /// </summary>
        [Fact]
        public void ProtocolServiceQueuesCommandsUntilTheyMayRunOrAreForced()
        {
            // The service is built here rather than taken from the shell, so its queue holds only
            // this test's commands.
            var service = new ProtocolService(_shell.Root.Services.Get<ILoggingService>());
            service.Init<SaveUserSettings>("QueueRule");
            Assert.True(service.Start<SaveUserSettings>());
            try
            {
                var ready = new Row(true, "ready");
                var blocked = new Row(false, "blocked");
                // The blocked command goes in first. The ready one then running alone shows that
                // the worker passes over a command that may not run instead of waiting on it.
                service.AddCommand<SaveUserSettings>(blocked);
                service.AddCommand<SaveUserSettings>(ready);
                WaitUntil(() => ready.Runs == 1);
                // The 300 ms pause gives the worker time in which it could have run the blocked
                // command, had it done so.
                System.Threading.Thread.Sleep(300);
                Assert.Equal(0, blocked.Runs);
                // The command is forced by its Id, and this runs it even though IsExecuteAble
                // stays false.
                service.ForceCommand<SaveUserSettings>(blocked.Id);
                WaitUntil(() => blocked.Runs == 1);
                // Execute adds each run as a row whose first column holds the name, read here as
                // ProtocolName. The order shows ready ran before blocked, and each ran once.
                Assert.Equal(new[] { "ready", "blocked" }, service.GetTable<SaveUserSettings>("Caption").Rows.Cast<DataRow>().Select(r => (string)r["ProtocolName"]));
            }
            finally
            {
                // The worker is stopped in finally, so it ends even after a failed assertion.
                service.Stop<SaveUserSettings>();
            }
            Assert.False(service.IsActive<SaveUserSettings>());
            // Stop also removes the rows the commands added.
            Assert.Equal(0, service.GetTable<SaveUserSettings>("Caption").Rows.Count);
        }

        /// <summary>
        /// A queue command whose run permission is fixed when it is created. Each Execute counts
        /// the run and adds a row named after the command to the Caption table.
        /// </summary>
        private class Row : ICommand
        {
            private readonly string _name;

            public Row(bool executeAble, string name)
            {
                IsExecuteAble = executeAble;
                _name = name;
            }

            public bool IsExecuteAble { get; private set; }
            public Guid Id { get; } = Guid.NewGuid();
            public int Runs { get; private set; }

            public void Execute(DataSet protocol, bool forced)
            {
                protocol.Tables["Caption"].Rows.Add(_name, "");
                Runs++;
            }
        }

        private static void WaitUntil(Func<bool> condition)
        {
            // The test polls every 20 ms for at most 10 seconds. The final Assert evaluates the
            // condition once more, so a condition met right at the deadline still passes.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
                System.Threading.Thread.Sleep(20);
            Assert.True(condition());
        }

        /// <summary>Answers the comment dialog (null: Cancel).</summary>
        private void Comment(string comment)
        {
            Form dialog = null;
            // The comment dialog is the visible form, other than the shell, that holds a
            // uteComment editor.
            _shell.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _shell.Shell && f.Visible && _shell.Find<UltraTextEditor>(f, t => t.Name == "uteComment") != null)) != null, "the comment dialog");
            _shell.Ui(() =>
            {
                if (comment != null)
                    _shell.Find<UltraTextEditor>(dialog, t => t.Name == "uteComment").Text = comment;
                // A null comment clicks btnCancel and leaves the editor as it is; any other
                // comment clicks btnSave.
                _shell.Find<UltraButton>(dialog, b => b.Name == (comment == null ? "btnCancel" : "btnSave")).PerformClick();
            });
        }

        /// <summary>Saves the protocol under the name given, waits for the program to open it and returns its text.</summary>
        private string Export(string name)
        {
            int opened = DesktopOpener.Count;
            // The file is named after the export, so exports within one test do not overwrite each
            // other.
            string file = Path.Combine(_dir, name + ".pdf");
            SaveAs(file);
            // The opened path must be exactly the file just saved.
            Assert.Equal(file, DesktopOpener.WaitForOpened(opened));
            // Long rows wrap onto the next line: read as one text.
            return Regex.Replace(DesktopOpener.PdfText(file), @"\s+", " ");
        }

        private void SaveAs(string file)
        {
            Form dialog = null;
            _shell.WaitFor(() => (dialog = SaveDialog()) != null, "the save dialog");
            _shell.Ui(() =>
            {
                // The first editable (DropDown) combo box in the dialog takes the full path as the
                // file name.
                ShellSession.All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ShellSession.All<Button>(dialog).First(b => b.Text == "Save").PerformClick();
            });
        }

        /// <summary>The file dialog the program shows (Mono's common dialog form), if open.</summary>
        private Form SaveDialog()
        {
            // The dialog is recognized by its type name, so it returns null while no such form is
            // shown.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _shell.Shell && f.Visible && f.GetType().Name == "DialogForm");
        }

        private Form OpenDialog(string button)
        {
            // This returns the first visible form other than the shell that has a button with this
            // text, or null if there is none.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _shell.Shell && f.Visible && _shell.Find<Button>(f, b => b.Text == button) != null);
        }

        private Control OpenServiceView(string ribbonButton, string viewName)
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon(ribbonButton);
            Control view = null;
            // The view's name is also the text of the wait's failure message.
            _shell.WaitFor(() => (view = _shell.Find<Control>(_shell.Shell, c => c.Name == viewName && c.Visible)) != null, viewName);
            // Its buttons lie inside the view, where a user sees and clicks them.
            _shell.Ui(() =>
            {
                // Each button is walked up to the view, and every control must lie inside its
                // parent's client area. A failure names the parent and both rectangles.
                foreach (UltraButton b in ShellSession.All<UltraButton>(view))
                    for (Control c = b; c != view; c = c.Parent)
                        Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), b.Name + " is cut off by " + c.Parent.GetType().Name + " " + c.Parent.Name + " " + c.Parent.ClientRectangle + " " + c.Bounds);
            });
            return view;
        }

        private ToolStripButton RibbonButton(string text)
        {
            // Available leaves out hidden items, and First fails if no visible button has the
            // text.
            return ShellSession.All<ToolStrip>(_shell.Shell).SelectMany(t => t.Items.OfType<ToolStripButton>()).First(b => b.Text == text && b.Available);
        }
    }
}
