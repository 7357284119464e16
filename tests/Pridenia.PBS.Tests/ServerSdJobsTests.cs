/*
 * Drives the server module's jobs through the running shell after a Service login to PBS-EAST.
 * Each test opens a view and either calls a presenter method by reflection or clicks the view's
 * controls. It then answers the dialog that follows and checks files on disk or data points of
 * East. Presenter reads a view's private _presenter field, so these tests depend on that field
 * existing under that name. Tests that change East data points first read the old values under
 * Device.Sync and write them back in a finally block, so later tests find the device as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.Gdv.Simulation;
using Pridenia.PBS.Core.General;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// The server module's SD card, update, settings and heater jobs, after a Service login to
    /// PBS-EAST, checked on the device stand-in.
    /// </summary>
    public partial class ServerJobsTests
    {
        [Fact]
        public void SeveralSavedErrorListsAreDownloadedIntoOneFile()
        {
            _shell.ClickRibbon("Service");
            _shell.ClickRibbon("Error info");
            Control view = null;
            // The view is found at run time by its type name among all the shell's controls;
            // WaitFor retries until one of them is shown.
            _shell.WaitFor(() => (view = All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == "ErrorListView" && Shown(c))) != null, "the error list");
            string folder = Device.SdPath(East, "/log");
            // Two lists with distinct date prefixes go into East's SD log folder; the check below
            // asks for at least two entries, so lists already in the folder do not break it.
            File.WriteAllText(Path.Combine(folder, "200101_000000_errorlist.txt"), "TYPE=Pump");
            File.WriteAllText(Path.Combine(folder, "200102_000000_errorlist.txt"), "TYPE=Pump");
            string zip = Path.Combine(Path.GetTempPath(), "srv4-errors.zip");
            // Removes a zip left by an earlier run so the archive read below is this run's;
            // File.Delete does nothing when the file is absent.
            File.Delete(zip);
            try
            {
                // The call is posted rather than awaited, and the dialog it raises is answered on
                // the next line; that dialog's text must contain the zip path.
                _shell.Post(() => Presenter(view).GetType().GetMethod("LoadFromGsd").Invoke(Presenter(view), new object[] { zip }));
                Assert.Contains(zip, _shell.AnswerDialog("OK"));
                using (var archive = new Ionic.Zip.ZipFile(zip))
                    Assert.True(archive.EntryFileNames.Count(n => n.EndsWith("_errorlist.txt")) >= 2);
            }
            finally
            {
                // The pattern matches both lists written above, and the cleanup runs even when an
                // assertion fails.
                foreach (string list in Directory.GetFiles(folder, "20010*_errorlist.txt"))
                    File.Delete(list);
            }
        }

        [Fact]
        public void AFirmwareUpdateKeepsItsDate()
        {
            Control view = OpenSystemSettings("FirmwareUpdateView");
            // The package is copied from the card's V080102 file under a higher version name,
            // V080104.
            string firmware = Device.SdPath(East, "/firmware"), package = Path.Combine(Path.GetTempPath(), "package_V080104.gpf");
            File.Copy(Path.Combine(firmware, "package_V080102.gpf"), package, true);
            object presenter = Presenter(view);
            _shell.Post(() => presenter.GetType().GetMethod("UpdateFirmware").Invoke(presenter, new object[] { package }));
            Assert.Contains("next restart", _shell.AnswerDialog("OK"));
            // Removes the V080104 copy from East's firmware folder so later tests find only the
            // original package there.
            File.Delete(Path.Combine(firmware, "package_V080104.gpf"));
            // The update must set East's GLB_CMD_Check_GPF point at index 1 to the byte 1.
            AssertDevice("GLB_CMD_Check_GPF", 1, (byte)1);
            // The "d" format gives the short date of the current culture, which the label's text
            // has to contain.
            _shell.WaitFor(() => Child<Control>(view, "ulLastUpdate").Text.Contains(DateTime.Now.ToString("d")), "the last update date");
        }

        [Fact]
        public void AllPumpsOffShowsTheModeTheServerTookOn()
        {
            Control view = OpenSystemSettings("AllPumpsOffView");
            UltraButton off = Child<UltraButton>(view, "btnAllPumpsOff"), automatic = Child<UltraButton>(view, "btnAllPumpsAutomatic");
            // Off enabled and automatic disabled is how the view shows automatic mode; each click
            // below writes its output signal and the two buttons swap.
            _shell.WaitFor(() => off.Enabled && !automatic.Enabled, "automatic mode shown");
            _shell.Ui(() => off.PerformClick());
            AssertDevice("GLB_OutputSignal_Pumps_Off", 1, (byte)1);
            _shell.WaitFor(() => !off.Enabled && automatic.Enabled, "the pumps off shown");
            _shell.Ui(() => automatic.PerformClick());
            AssertDevice("GLB_OutputSignal_Pumps_Automatic", 1, (byte)1);
            _shell.WaitFor(() => off.Enabled && !automatic.Enabled, "automatic mode shown again");
        }

        [Fact]
        public void TheSdCardIsBackedUpIntoAFile()
        {
            SelectListRow("Device information");
            Control view = FunctionBox("GSDBackupView");
            string zip = Path.Combine(Path.GetTempPath(), "srv4-backup.zip");
            File.Delete(zip);
            // Posted, because the backup ends in a dialog that the next line closes with OK.
            _shell.Post(() => Presenter(view).GetType().GetMethod("BackupGSD").Invoke(Presenter(view), new object[] { zip }));
            _shell.AnswerDialog("OK");
            using (var archive = new Ionic.Zip.ZipFile(zip))
                Assert.Contains(archive.EntryFileNames, n => n.EndsWith("package_V080102.gpf"));
        }

        [Fact]
        public void AConfigurationIsBackedUpAndItsUploadWarnsOfTheRestart()
        {
            Control view = OpenSystemSettings("ConfigurationUploadView");
            string folder = Path.Combine(Path.GetTempPath(), "srv4-config");
            // A fresh, empty folder lets Single find exactly the backup file; Single throws on
            // zero or several files.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            _shell.Post(() => Presenter(view).GetType().GetMethod("BackupConfiguration").Invoke(Presenter(view), new object[] { folder }));
            _shell.AnswerDialog("OK");
            string saved = Directory.GetFiles(folder).Single();
            Assert.True(new FileInfo(saved).Length > 0);
            // The upload restarts the server as its warning says, and the program logs out.
            _shell.Post(() => Presenter(view).GetType().GetMethod("UploadConfiguration").Invoke(Presenter(view), new object[] { saved }));
            // The upload raises two dialogs in order: first the restart warning, then the notice
            // of being logged out.
            Assert.Contains("restart", _shell.AnswerDialog("OK"));
            Assert.Contains("logged out", _shell.AnswerDialog("OK"));
        }

        [Fact]
        public void TheOfflineDumpIsWrittenToTheFolderChosen()
        {
            Control view = OpenSystemSettings("PrepareOfflineModeView");
            string folder = Path.Combine(Path.GetTempPath(), "srv4-offline");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            _shell.Post(() => Presenter(view).GetType().GetMethod("Start").Invoke(Presenter(view), new object[] { folder }));
            string dump = Path.Combine(folder, "GSDArchive.dump");
            // Besides the dump, every other open form must be hidden, so that no dialog of the job
            // is still open when the file is read.
            _shell.WaitFor(() => File.Exists(dump) && Application.OpenForms.Cast<Form>().All(f => f == _shell.Shell || !f.Visible), "the dump written");
            Assert.Contains("PBS-EAST", File.ReadAllText(dump));
        }

        [Fact]
        public void AHeaterCircuitShowsItsStatusAndTakesItsCurveAndManualMode()
        {
            SelectListRow("Radiators (1)");
            object flow, design;
            // Both values are saved under the lock before either is changed, so the finally block
            // can restore them.
            lock (Device.Sync) { flow = East.Get("HC_CtrlFlowTempSecCur", 1); design = East.Get("HC_CtrlHeatCurveFlowTempDim", 1); }
            lock (Device.Sync) East.Set("HC_CtrlFlowTempSecCur", 1, 47.5f);
            try
            {
                Control status = MiddleBox("HeaterCircuitIbnStatusInfoView");
                // Text may be null, so it is replaced by an empty string before the search for the
                // 47.5 written above.
                _shell.WaitFor(() => All<Control>(status).Any(l => Shown(l) && (l.Text ?? "").Contains("47.5")), "the circuit's flow temperature");
                Control curve = FunctionBox("HeaterCircuitHeatingCurveSettingsView");
                _shell.Ui(() => Child<UltraNumericEditor>(curve, "uneDesignFeedTemp").Value = 61);
                Click(curve, "ubAccept");
                AssertDevice("HC_CtrlHeatCurveFlowTempDim", 1, v => Convert.ToSingle(v) == 61f);
                Control manual = FunctionBox("ManualModeHeaterCircuitView");
                // 3.55 is the circuit's analog output before any manual mode; the float is
                // compared exactly.
                _shell.WaitFor(() => Convert.ToSingle(Child<UltraNumericEditor>(manual, "uneAnalogOut").Value) == 3.55f, "the circuit's analog output");
                Action<string> choose = text => _shell.Ui(() =>
                {
                    UltraComboEditor mode = Child<UltraComboEditor>(manual, "uceMode");
                    // The item is chosen by its display text and its DataValue is set; First
                    // throws if no item has that text.
                    mode.Value = mode.Items.Cast<Infragistics.Win.ValueListItem>().First(i => i.DisplayText == text).DataValue;
                    // As a user's choice in the list commits it.
                    manual.GetType().GetMethod("uceMode_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manual, new object[] { mode, EventArgs.Empty });
                });
                // Choosing this mode must show the set temperature editor, and the start button
                // enables once a value is entered.
                choose("Set temperature");
                UltraNumericEditor temperature = Child<UltraNumericEditor>(manual, "uneSetTemperatur");
                _shell.WaitFor(() => Shown(temperature), "the set temperature");
                _shell.Ui(() => temperature.Value = 45);
                _shell.WaitFor(() => Child<UltraButton>(manual, "ubStart").Enabled, "the start button");
                Click(manual, "ubStart");
                // Starting writes a nonzero HCC_ManualMode and the entered 45 as the flow
                // temperature reference; stopping writes 0.
                AssertDevice("HCC_ManualMode", 1, v => Convert.ToInt32(v) != 0);
                AssertDevice("HCC_CtrlManualOperationFlowTempRef", 1, v => Convert.ToSingle(v) == 45f);
                _shell.WaitFor(() => Child<UltraButton>(manual, "ubStop").Enabled, "the stop button");
                Click(manual, "ubStop");
                AssertDevice("HCC_ManualMode", 1, v => Convert.ToInt32(v) == 0);
                // Valve stroke shows its own input.
                choose("Valve stroke");
                _shell.WaitFor(() => Shown(Child<UltraNumericEditor>(manual, "uneValveStroke")), "the valve stroke");
                // The circuit's valve output follows the stroke (40 % of its 10 V) and goes back when the mode ends.
                _shell.Ui(() => Child<UltraNumericEditor>(manual, "uneValveStroke").Value = 40);
                _shell.WaitFor(() => Child<UltraButton>(manual, "ubStart").Enabled, "the start button");
                Click(manual, "ubStart");
                // A stroke of 40 gives 40 % of 10 V, which is 4 V.
                _shell.WaitFor(() => Convert.ToSingle(Child<UltraNumericEditor>(manual, "uneAnalogOut").Value) == 4f, "the analog output of the stroke");
                // So does the valve stroke in the circuit's status.
                Func<string, bool> stroke = value => All<Control>(status).Any(l => l.Name == "ulValveStroke" && Shown(l) && l.Text.Contains(value));
                _shell.WaitFor(() => stroke("40.0"), "the manual valve stroke in the status");
                _shell.WaitFor(() => Child<UltraButton>(manual, "ubStop").Enabled, "the stop button");
                Click(manual, "ubStop");
                // After stopping, the output returns to 3.55 V, and the status stroke to 35.5,
                // which is 3.55 V as a share of 10 V.
                _shell.WaitFor(() => Convert.ToSingle(Child<UltraNumericEditor>(manual, "uneAnalogOut").Value) == 3.55f && stroke("35.5"), "the analog output and valve stroke back");
            }
            finally
            {
                // Restores both points saved above, even when a step failed.
                lock (Device.Sync) { East.Set("HC_CtrlFlowTempSecCur", 1, flow); East.Set("HC_CtrlHeatCurveFlowTempDim", 1, design); }
            }
        }

        [Fact]
        public void TheHeaterShowsItsStatusAndTakesItsManualMode()
        {
            Control manual = OpenSystemSettings("ManualModeHeaterView");
            _shell.Ui(() => Child<UltraNumericEditor>(manual, "uneSetTemp").Value = 55);
            _shell.WaitFor(() => Child<UltraButton>(manual, "ubStart").Enabled, "the start button");
            Click(manual, "ubStart");
            AssertDevice("Producer_ManualMode", 1, v => Convert.ToInt32(v) != 0);
            AssertDevice("Producer_FlowTempRef_ManualValue", 1, v => Convert.ToSingle(v) == 55f);
            _shell.WaitFor(() => Child<UltraButton>(manual, "ubStop").Enabled, "the stop button");
            Click(manual, "ubStop");
            AssertDevice("Producer_ManualMode", 1, v => Convert.ToInt32(v) == 0);
            object set;
            // The old set temperature is kept so that the finally block can write it back.
            lock (Device.Sync) set = East.Get("Producer_FlowTempSet", 1);
            lock (Device.Sync) East.Set("Producer_FlowTempSet", 1, 63.5f);
            try
            {
                // The status is read after logging in again, once 63.5 has been set.
                LogInAfresh();
                SelectListRow("Heater");
                Control status = MiddleBox("HeaterStatusInfoView");
                _shell.WaitFor(() => All<Control>(status).Any(l => Shown(l) && (l.Text ?? "").Contains("63.5")), "the heater's set temperature");
            }
            finally
            {
                lock (Device.Sync) East.Set("Producer_FlowTempSet", 1, set);
            }
        }

        [Fact]
        public void APackageFileIsAnalyzedFromDiskAndFromTheServer()
        {
            Control view = OpenSystemSettings("GPFAnalyzeView");
            string package = Path.Combine(Path.GetTempPath(), "srv4.gpf");
            File.Copy(Path.Combine(Device.SdPath(East, "/firmware"), "package_V080102.gpf"), package, true);
            object presenter = Presenter(view);
            // Called through Ui because it is private and raises no dialog to answer; the view
            // then has to show the file name srv4.gpf.
            _shell.Ui(() => presenter.GetType().GetMethod("OpenGpfFromDisk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(presenter, new object[] { package }));
            _shell.WaitFor(() => All<Control>(view).Any(c => Shown(c) && (c.Text ?? "").Contains("srv4.gpf")), "the package from disk");
            _shell.Ui(() => presenter.GetType().GetMethod("OpenGpfFromServer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(presenter, null));
            _shell.WaitFor(() => All<Control>(view).Any(c => Shown(c) && (c.Text ?? "").Contains("package_V080102.gpf")), "the server's package");
            // Its files list ends above the buttons, so the scroll bar to its further columns shows.
            Control files = _shell.Find<Control>(view, c => c.Name == "ugFiles"), buttons = _shell.Find<Control>(view, c => c.Name == "pnlButtons");
            // The bottom of the files grid must not pass the top of the button panel, which keeps
            // its horizontal scroll bar visible.
            Assert.True(_shell.Ui(() => files.Bottom <= buttons.Top), "the files list above the buttons");
        }

        private static object Presenter(Control view)
        {
            // GetField returns null when the field is absent, and GetValue then throws a
            // NullReferenceException.
            return view.GetType().GetField("_presenter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        /// <summary>Shows the selected element in the tree and opens its status box of the type named in the middle panel.</summary>
        private Control MiddleBox(string viewType)
        {
            // The Tree radio button is clicked first; Find only takes a visible one.
            _shell.Ui(() => _shell.Find<RadioButton>(_shell.Shell, b => b.Text == "Tree" && b.Visible).PerformClick());
            Control view = null;
            // Shown is checked on the view's box when BoxOf finds one, and on the view itself
            // otherwise.
            _shell.WaitFor(() => (view = All<Control>(_shell.Shell).FirstOrDefault(c => c.GetType().Name == viewType && Shown(BoxOf(c) ?? c))) != null, viewType);
            Expand(view);
            return view;
        }

    }
}
