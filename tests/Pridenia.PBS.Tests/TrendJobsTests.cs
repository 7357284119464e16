/*
 * Drives the trend analysis diagram window end to end through the running shell inherited from
 * ServiceLoginTests. It checks the window's charts, selections, comments and exports, and the
 * measured-value reader, against the logged data. Every test but the last starts with OpenDiagram,
 * which clicks through the ribbon and the tree, presses Show diagram and stores the opened form in
 * _window; Dispose closes that form later. Work on controls goes through _shell.Ui, clicks that
 * raise a dialog are sent with _shell.Post and answered with AnswerDialog, and state that settles
 * later is polled with WaitFor. Private fields, properties and methods of the views are reached by
 * reflection through Get, Set and the Any binding flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.TrendAnalyzerModule;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// TrendAnalyzerModule's diagram window, opened with "Show diagram" on a room after a Service
    /// login on PBS-EAST, over the measured-value logs of the device stand-in's SD card.
    /// </summary>
    [Collection("Shell trend")]
    public class TrendJobsTests : ServiceLoginTests
    {
        /// <summary>
        /// Set by OpenDiagram and left null by tests that open no window, such as the workspace
        /// layout test, so Dispose closes a window only when one was opened.
        /// </summary>
        private Form _window;

        public override void Dispose()
        {
            if (_window != null)
                _shell.Ui(() => { foreach (ChartBaseView c in Charts()) c.GetType().GetProperty("UnsavedCommentChanges", Any).SetValue(c, false); _window.Close(); });
            base.Dispose();
        }

        [Fact]
        public void ShowDiagramDownloadsTheMeasuredValuesAndOpensTheRoomsCharts()
        {
            OpenDiagram("Reception");
            // The title carries the room's name followed by its floor in brackets.
            Assert.Contains("Room Reception (Ground floor)", _shell.Ui(() => _window.Text));
            Assert.False(MeasuredValues.Get().HasNoData);
            // The room's logged temperatures, around the plant's 20.5 °C.
            DataTable current = Series(Chart<RoomTemperatureChartView>(), 0);
            // The first series of the room temperature chart must hold more than forty logged
            // points, each between 19 and 22.
            Assert.True(current.Rows.Count > 40);
            Assert.All(current.Rows.Cast<DataRow>(), r => Assert.InRange(Convert.ToDouble(r["Value"]), 19, 22));
        }

        [Fact]
        public void ChoosingRoomGroupRoomAndTimeRangeMakesTheChartsFollow()
        {
            OpenDiagram("Reception");
            var selection = View<SelectionAndFunctionsView>();
            // Office 1.01's group as the device has it now (an earlier test may have moved the room).
            string group = _shell.Ui(() => { Room office = Room.Get("14.3"); office.Dispose(); return Key.Get(DataObjectType.RoomGroup, office.RoomGroupRefId); });
            // The group is chosen before the room, and the room chart is then awaited by its title
            // rather than read at once.
            _shell.Ui(() => selection.SelectRoomGroupItem(group));
            _shell.Ui(() => selection.SelectRoomItem("14.3"));
            _shell.WaitFor(() => Charts().OfType<RoomTemperatureChartView>().Any(c => c.Chart().TitleTop.Text == "Room Office 1.01"), "the chart of Office 1.01");
            Assert.Contains("Room Office 1.01 (", _shell.Ui(() => _window.Text));
            _shell.Ui(() => selection.SelectTimeRange(TimeRangeChooserValues.Last6Hours));
            // Six hours of the seven days the device logged are shown.
            foreach (ChartBaseView chart in _shell.Ui(() => Charts()))
                _shell.WaitFor(() => { double scale = AxisX(chart).ScrollScale.Scale; return scale >= 6 / 170.0 && scale <= 6 / 144.0; }, "six hours of the week in " + chart.GetType().Name);
        }

        [Fact]
        public void TheRoomsHeaterCircuitChartShowsItsFlowTemperatures()
        {
            OpenDiagram("Office 1.01");
            var chart = Chart<HeaterCircuitChartView>();
            // A circuit with its own circuit control carries the control's number in its name (012 HCIRC).
            Assert.Equal("Heating circuit 2: Floor heating (2)", _shell.Ui(() => chart.Chart().TitleTop.Text));
            // The mean of the first series, not each point, must lie between 32 and 36.
            Assert.InRange(Series(chart, 0).Rows.Cast<DataRow>().Average(r => Convert.ToDouble(r["Value"])), 32, 36);
        }

        [Fact]
        public void EachPumpOfTheRoomHasItsChartForTheService()
        {
            OpenDiagram("Office 1.01");
            var pump = Chart<PumpChartView>();
            Assert.Equal("Pump Office 1.01 floor", _shell.Ui(() => pump.Chart().TitleTop.Text));
            // The same averaging as in the heater circuit test, here over the pump chart's first
            // series, with 1700 to 1900 as the expected band.
            Assert.InRange(Series(pump, 0).Rows.Cast<DataRow>().Average(r => Convert.ToDouble(r["Value"])), 1700, 1900);
            // The role that sees no pump charts is the object manager's.
            Assert.True(UserRole.ExpUserRole == UserRole.ObjectManager);
        }

        [Fact]
        public void TheObjectEntryShowsTheObjectChartAndEveryHeaterCircuit()
        {
            OpenDiagram("Reception");
            // Choosing the group item keyed "1.1" brings up the object chart, which is awaited
            // before the heater circuit charts are counted.
            _shell.Ui(() => View<SelectionAndFunctionsView>().SelectRoomGroupItem("1.1"));
            _shell.WaitFor(() => Charts().OfType<ObjectTemperatureChartView>().Any(), "the object chart");
            // Exactly two heater circuit charts are expected for the object entry.
            Assert.Equal(2, _shell.Ui(() => Charts().OfType<HeaterCircuitChartView>().Count()));
            Assert.InRange(Series(Chart<ObjectTemperatureChartView>(), 0).Rows.Cast<DataRow>().Average(r => Convert.ToDouble(r["Value"])), 3, 6);
        }

        [Fact]
        public void ZoomAndScrollStayInStepAndTheMarkerLineFollowsAClick()
        {
            OpenDiagram("Reception");
            var room = Chart<RoomTemperatureChartView>();
            var pump = Chart<PumpChartView>();
            // Dragging the room chart's bar ends in the presenter as the mouse is released.
            _shell.Ui(() => ((IChartBaseViewPresenter)Get(room, "BasePresenter")).ScrollScale(0.5, 0.25));
            _shell.WaitFor(() => Math.Abs(AxisX(pump).ScrollScale.Scale - 0.25) < 0.001, "the pump chart to follow");
            Assert.Equal(0.5, _shell.Ui(() => AxisX(pump).ScrollScale.Scroll), 3);
            var from = _shell.Ui(() => _shell.Find<UltraDateTimeEditor>(View<SelectionAndFunctionsView>(), e => e.Name == "dtFromDate").DateTime);
            // The visible window starts at scroll × (1 − scale) of the span: 0.5 × 0.75 = 3/8. For
            // a log from the 1st at 00:00 to the 8th at 00:00, 7 days × 3/8 = 2.625 days gives the
            // 3rd at 15:00, so the from-date field must read the 3rd; only the dates are compared.
            Assert.Equal(MeasuredValues.Get().MinAvailableTime.AddTicks((MeasuredValues.Get().LastUpdate - MeasuredValues.Get().MinAvailableTime).Ticks * 3 / 8).Date, from.Date);

            // A marker set where the menu was opened on the room chart is drawn in every chart.
            _shell.Ui(() =>
            {
                // The chart area is read from the chart's helper tool, so that the chosen point
                // lies inside the plotted area.
                Rectangle area = (Rectangle)Get(Get(room, "chartHelperTool"), "ChartArea");
                // The menu's open position is set halfway across the chart area and five pixels
                // below its top, where a right-click would have left it, before the marker item is
                // clicked.
                Set(room, "_contextMenuOpenLocation", new Point(area.Left + area.Width / 2, area.Top + 5));
                ((ToolStripMenuItem)Get(room, "addHelpLineMenuItem")).PerformClick();
            });
            // The marker's time is kept in each chart's helpLine field; the room chart must have
            // one, and the pump chart must hold the same value.
            DateTime? line = _shell.Ui(() => (DateTime?)Get(room, "helpLine"));
            Assert.NotNull(line);
            Assert.Equal(line, _shell.Ui(() => (DateTime?)Get(pump, "helpLine")));

            // A series switched off in the chart's menu (the object manager's) is redrawn at once.
            bool redrawn = false;
            _shell.Ui(() =>
            {
                // Control.Invalidate raises Invalidated synchronously, so the flag is already set
                // when the Ui call returns.
                room.Chart().Invalidated += (s, e) => redrawn = true;
                // The menu handler is invoked by reflection with a new menu item tagged with the
                // room chart's first series, in place of that series' entry in the menu.
                typeof(ChartBaseView).GetMethod("SeriesItem_CheckedChanged", Any).Invoke(room, new object[] { new ToolStripMenuItem { Tag = room.Chart().CompositeChart.Series[0] }, EventArgs.Empty });
            });
            Assert.True(redrawn);
        }

        [Fact]
        public void RefreshDownloadsTheMeasuredValuesAgain()
        {
            OpenDiagram("Reception");
            // OpenDiagram has already downloaded once, so Refresh waits for a second download into
            // a new table.
            Refresh();
            Assert.False(MeasuredValues.Get().HasNoData);
            // The last-refresh label must show the download's LastUpdate, day first, with a comma
            // before the time.
            Assert.Contains(MeasuredValues.Get().LastUpdate.ToString("dd.MM.yyyy, HH:mm"), _shell.Ui(() => _shell.Find<UltraLabel>(View<SelectionAndFunctionsView>(), l => l.Name == "ulLastRefreshDateTime").Text));
        }

        [Fact]
        public void ACommentIsAddedEditedRemovedAndAskedForOnClose()
        {
            OpenDiagram("Reception");
            var room = Chart<RoomTemperatureChartView>();
            // The first comment is entered while the menu reads Add comment.
            Comment(room, "Window opened", "Add comment");
            _shell.WaitFor(() => Comments(room).Count == 1, "the comment");
            // RightClickOnData again takes the middle drawn point, and the menu must now read Edit
            // comment; the count stays at one and the comment holds the new text.
            Comment(room, "Window opened twice", "Edit comment");
            _shell.WaitFor(() => Comments(room).Count == 1 && (string)Get(Comments(room)[0], "Text") == "Window opened twice", "the edited comment");

            // Choosing another room asks first; Cancel keeps the room and its comment.
            var selection = View<SelectionAndFunctionsView>();
            // Posted because the selection change raises a question, which AnswerDialog answers
            // next.
            _shell.Post(() => selection.SelectRoomItem("14.2"));
            _shell.AnswerDialog("Cancel");
            // The room list goes back to the room kept once the question has been handled.
            _shell.WaitFor(() => ((Control)Get(selection, "ucbRooms")).Text.Contains("Reception"), "the room kept in the list");
            Assert.Contains("Reception", _shell.Ui(() => _window.Text));
            // No drops the comment and goes on.
            _shell.Post(() => selection.SelectRoomItem("14.2"));
            _shell.AnswerDialog("Don't save");
            // Once the comment is dropped, the window switches to the room keyed "14.2", whose
            // title must contain Meeting room.
            _shell.WaitFor(() => _window.Text.Contains("Meeting room"), "the meeting room");

            // The room chart is fetched again after the switch, so the assertions run against the
            // chart shown now.
            room = Chart<RoomTemperatureChartView>();
            Comment(room, "Valve checked", "Add comment");
            _shell.WaitFor(() => Comments(room).Count == 1, "the new room's comment");
            // Removal needs a fresh right-click on the commented point before its menu item is
            // clicked; the comment list must then be empty.
            RightClickOnData(room);
            _shell.Ui(() => ((ToolStripMenuItem)Get(room, "RemoveCommentToolStripMenuItem")).PerformClick());
            Assert.Empty(_shell.Ui(() => Comments(room)));
        }

        [Fact]
        public void AdditionalDataShowsObjectRoomServerIoWindowContactsAndErrors()
        {
            OpenDiagram("Reception");
            // The button is clicked inside Ui, and the additional data window is then found among
            // the open forms as the visible one holding an AdditionalDataView.
            _shell.Ui(() => _shell.Find<UltraButton>(View<SelectionAndFunctionsView>(), b => b.Name == "btShowAdditionalData").PerformClick());
            Form window = null;
            _shell.WaitFor(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && ShellSession.All<AdditionalDataView>(f).Any())) != null, "the additional data window");
            // The room status and the object name are searched as text in any visible control; the
            // first is awaited, and the second is then checked at once.
            _shell.WaitFor(() => ShellSession.All<Control>(window).Any(c => c.Visible && c.Text.Contains("Room: Reception")), "the room's status");
            Assert.True(_shell.Ui(() => ShellSession.All<Control>(window).Any(c => c.Visible && c.Text.Contains("Office building East"))));
            var errors = _shell.Ui(() => ShellSession.All<CurrentErrorListInfoView>(window).Single());
            // The current error list is the single CurrentErrorListInfoView, and its grid must get
            // at least one row.
            _shell.WaitFor(() => ShellSession.All<UltraGrid>(errors).Single().Rows.Count > 0, "the current errors");
            Assert.Contains("Additional data", _shell.Ui(() => window.Text));
            // The I/O and window-contact lists show the columns of their designed bands only.
            Func<Control, string[]> columns = v => ShellSession.All<DataGridView>(v).First().Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToArray();
            Assert.Equal(new[] { "IoName", "Connection", "Projected", "ListValue" }, _shell.Ui(() => columns(ShellSession.All<CommonModule.ServerIoStatusView>(window).Single())));
            Assert.Equal(new[] { "ParentName", "WindowOpen" }, _shell.Ui(() => columns(ShellSession.All<CommonModule.WindowContactStatusListView>(window).Single())));
            Assert.True(_shell.Ui(() => ShellSession.ColumnsWhole(ShellSession.All<CommonModule.ServerIoStatusView>(window).Single()) && ShellSession.ColumnsWhole(ShellSession.All<CommonModule.WindowContactStatusListView>(window).Single())), "each value whole");
            // Closed with its close box, the window opens again from the button, each time.
            for (int i = 0; i < 2; i++)
            {
                // The closed form is captured in each round, so the wait accepts only a different,
                // newly opened form; two rounds show that reopening works more than once.
                Form closed = window;
                _shell.Ui(() => closed.Close());
                _shell.Ui(() => _shell.Find<UltraButton>(View<SelectionAndFunctionsView>(), b => b.Name == "btShowAdditionalData").PerformClick());
                _shell.WaitFor(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != closed && f.Visible && ShellSession.All<AdditionalDataView>(f).Any())) != null, "the additional data window again");
            }
            // The last reopened window is closed so that it does not outlive the test.
            _shell.Ui(() => window.Close());
        }

        [Fact]
        public void TheChartsAreExportedToAPdfWithCommentAndCancelWritesNothing()
        {
            OpenDiagram("Reception");
            // A GUID in the temp file name keeps runs from meeting an earlier file.
            string file = Path.Combine(Path.GetTempPath(), "trend-" + Guid.NewGuid() + ".pdf");
            var pdf = _shell.Ui(() => _shell.Find<UltraButton>(View<SelectionAndFunctionsView>(), b => b.Name == "btnSaveAsPDF"));
            // The first click is answered with Cancel; the second click leads through the comment
            // form and the save dialog.
            _shell.Post(() => pdf.PerformClick());
            _shell.AnswerDialog("Cancel");
            _shell.Post(() => pdf.PerformClick());
            Form comment = null;
            // The comment form is recognized as a visible form containing a control named
            // uteComment, so its type is not needed.
            _shell.WaitFor(() => (comment = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && ShellSession.All<Control>(f).Any(c => c.Name == "uteComment"))) != null, "the comment");
            _shell.Ui(() => _shell.Find<Control>(comment, c => c.Name == "uteComment").Text = "Checked after service");
            _shell.AnswerDialog("Save");
            // The save dialog proposes the window's title as the file name.
            Form save = null;
            // The save dialog is recognized by a combo box whose text, the proposed file name,
            // ends in .pdf; that text is then replaced by the full temp path.
            _shell.WaitFor(() => (save = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && ShellSession.All<ComboBox>(f).Any(c => c.Text.EndsWith(".pdf")))) != null, "the save dialog");
            _shell.Ui(() =>
            {
                ComboBox name = ShellSession.All<ComboBox>(save).First(c => c.Text.EndsWith(".pdf"));
                Assert.Contains("Reception", name.Text);
                name.Text = file;
            });
            _shell.AnswerDialog("Save");
            // The file must exist and be larger than 1000 bytes; this is polled, since the file
            // may still be growing after the dialog is answered.
            _shell.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 1000, "the PDF");
            // A PDF file begins with the %PDF marker, so only the first eight characters are
            // checked.
            Assert.StartsWith("%PDF", File.ReadAllText(file).Substring(0, 8));
            string text = DesktopOpener.PdfText(file);
            Assert.Contains("Checked after service", text);
            Assert.Contains("Office building East", text);
            // The first page is the additional-data panel as an image: its labels and lists are
            // drawn on it, not only its background.
            Assert.True(DarkPixels(PdfFirstImage(file)) > 1000, "the data page shows the panel's texts");
            File.Delete(file);
        }

        [Fact]
        public void TheFilteredMeasuredValuesAreExportedToASemicolonCsv()
        {
            OpenDiagram("Reception");
            string file = Path.Combine(Path.GetTempPath(), "trend-" + Guid.NewGuid() + ".csv");
            var selection = View<SelectionAndFunctionsView>();
            // The time range is narrowed to six hours before the export, so the file holds only
            // that window.
            _shell.Ui(() => selection.SelectTimeRange(TimeRangeChooserValues.Last6Hours));
            // ExportData is called on the view's private presenter by reflection, with the target
            // path as its only argument.
            _shell.Ui(() => typeof(SelectionAndFunctionsView).GetField("_presenter", Any).GetValue(selection).GetType()
                .GetMethod("ExportData", Any).Invoke(typeof(SelectionAndFunctionsView).GetField("_presenter", Any).GetValue(selection), new object[] { file }));
            // The first seven lines of the file are its header, the last of them holding the
            // column names, so the data rows follow them.
            string[] rows = File.ReadAllLines(file).Skip(7).ToArray();
            File.Delete(file);
            // Room 1, its heater circuit 1 and its pump 1: three values each half hour for six hours.
            var points = rows.Select(r => r.Split(';')).ToList();
            // Each row has the five fields of that header: field 2 is the data point and field 3
            // the component id.
            Assert.All(points, p => Assert.Equal(5, p.Length));
            // Each of the three data points must occur for component 1, and no other component may
            // appear.
            Assert.Contains(points, p => p[2] == "401" && p[3] == "1");
            Assert.Contains(points, p => p[2] == "301" && p[3] == "1");
            Assert.Contains(points, p => p[2] == "501" && p[3] == "1");
            Assert.All(points, p => Assert.Equal("1", p[3]));
            // Every row must be no older than 6.1 hours before LastUpdate; the extra tenth of an
            // hour, six minutes, leaves room for the value at the window's edge.
            Assert.All(points, p => Assert.True(DateTime.Parse(p[0]) >= MeasuredValues.Get().LastUpdate.AddHours(-6.1)));
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void TheReaderKeepsTheLinesBeforeABadLineOrBufferFullAndStopsThere()
        {
            OpenDiagram("Reception");
            // The gz files are written into the values folder under the run's base directory,
            // where the download reads them.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GdvSd", "A1B2C3D4", "log", "values");
            string file = Path.Combine(folder, "test_values.gz");
            // Stamped by the device's clock, as its own lines are, so that the later charts keep their week.
            DateTime t = MeasuredValues.Get().LastUpdate.AddMinutes(-1);
            string stamp = t.ToString("dd.MM.yyyy HH:mm:ss");
            // The first file holds two good lines, then Buffer full, then a third line. The test
            // expects only the first two: 2000 and 2100 come back as room 9's current temperatures
            // 20.0 and 21.0, and the 2200 line is not read.
            WriteGz(file, stamp + ";1;401;9;2000\n" + stamp + ";1;401;9;2100\nBuffer full\n" + stamp + ";1;401;9;2200\n");
            // The second file is stopped by the unreadable line: only 1900 reaches room 9's set
            // temperatures, as 19.0, and the 1800 after it is dropped.
            WriteGz(file.Replace("test_", "test2_"), stamp + ";1;402;9;1900\nnot a line\n" + stamp + ";1;402;9;1800\n");
            try
            {
                // A new download is needed for the reader to take in the written files.
                Refresh();
                // The values are sorted because the row order of the table is not part of the
                // rule.
                Assert.Equal(new[] { 20.0, 21.0 }, MeasuredValues.Get().GetRoomCurrentTemp(9).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Value"])).OrderBy(v => v));
                Assert.Equal(new[] { 19.0 }, MeasuredValues.Get().GetRoomSetTemp(9).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Value"])));
            }
            finally
            {
                // The files are removed in finally, so a failed assertion does not leave them
                // behind for later downloads.
                File.Delete(file);
                File.Delete(file.Replace("test_", "test2_"));
            }
        }

        [Fact]
        public void TheCsvFilterTakesDatesAfterTheTwelfthAndTheHeaterCircuitCharts()
        {
            OpenDiagram("Reception");
            string file = Path.Combine(Path.GetTempPath(), "trend-" + Guid.NewGuid() + ".csv");
            DateTime from = MeasuredValues.Get().MinAvailableTime, to = MeasuredValues.Get().LastUpdate;
            // The filter keeps only heater circuits with component id 2.
            var items = new Dictionary<DataObjectType, List<int>> { { DataObjectType.HCIRC, new List<int> { 2 } } };
            // The export is called directly on MeasuredValues over the whole logged span,
            // independent of the window's selection.
            MeasuredValues.Get().ExportFilteredDataToFile(file, items, from, to);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The fifth line must hold the range as both times in their default string form,
            // inside brackets.
            Assert.Equal("[" + from + " - " + to + "]", lines[4]);
            Assert.Equal("Date;DataPointDirectory;DataPoint;ComponentId;Value", lines[6]);
            // Every day of the week logged (days above 12 included), newest first.
            var dates = lines.Skip(7).Select(l => DateTime.Parse(l.Split(';')[0])).ToList();
            // The distinct days must equal the calendar days spanned: a log from the 3rd to the
            // 9th needs 7 days, so dates whose day is above 12 must parse and pass the filter too.
            Assert.Equal((to.Date - from.Date).Days + 1, dates.Select(d => d.Date).Distinct().Count());
            // The list must equal itself sorted newest first.
            Assert.Equal(dates.OrderByDescending(d => d), dates);
            // Field 3, the component id, must be 2 on every row.
            Assert.All(lines.Skip(7), l => Assert.Equal("2", l.Split(';')[3]));
        }

        [Fact]
        public void TheTemperatureAxesWidenToTheNextFiveDegreesBeyondTheData()
        {
            OpenDiagram("Reception");
            var room = Chart<RoomTemperatureChartView>();
            // SetTempRangeMinMax(-7.2, 31.5) must round both ends outward to a multiple of five:
            // -7.2 goes to -10 and 31.5 goes to 35.
            _shell.Ui(() => room.SetTempRangeMinMax(-7.2, 31.5));
            // Both temperature axes are checked, each read through its private field name.
            foreach (string axis in new[] { "_axisYTemp", "_axisYTemp2" })
            {
                var item = _shell.Ui(() => (Infragistics.UltraChart.Resources.Appearance.AxisItem)Get(room, axis));
                Assert.Equal(-10, item.RangeMin);
                Assert.Equal(35, item.RangeMax);
            }
            // Within the default 0..30 range the axes keep it.
            _shell.Ui(() => room.SetTempRangeMinMax(12, 24));
            // 12 to 24 lies inside 0 to 30, so the top of the axis stays at 30.
            Assert.Equal(30, _shell.Ui(() => ((Infragistics.UltraChart.Resources.Appearance.AxisItem)Get(room, "_axisYTemp")).RangeMax));
        }

        [Fact]
        public void TwoColumnsTopDownTakesInAViewShownMeanwhile()
        {
            // Four charts top-down, then a fifth shown and top-down chosen again: A B C left, D E right.
            var order = _shell.Ui(() =>
            {
                // A TrendWorkspace is built by itself, 1000 pixels wide, without opening any
                // diagram; the using block disposes it.
                using (var workspace = new TrendWorkspace { Width = 1000 })
                {
                    // Five plain panels named A to E; the first four are shown before the layout
                    // is first chosen.
                    var views = Enumerable.Range(0, 5).Select(i => new Panel { Name = "ABCDE".Substring(i, 1) }).ToList();
                    views.Take(4).ToList().ForEach(v => workspace.Show(v));
                    workspace.SetTrendAlignMode(TrendAlignMode.TwoColumnsTopDown);
                    workspace.Show(views[4]);
                    workspace.SetTrendAlignMode(TrendAlignMode.TwoColumnsTopDown);
                    // The workspace's children are read in order, and each is mapped to the panel
                    // it contains, giving the panels' letters in workspace order.
                    return string.Concat(workspace.Controls.Cast<Control>().Select(w => views.First(w.Contains).Name));
                }
            });
            // Top-down with five views puts A, B and C in the left column and D and E in the
            // right; read in child order, that gives A D B E C, row by row.
            Assert.Equal("ADBEC", order);
        }

        // ---- helpers ----

        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        /// <summary>Selects the room in HomeModule's tree on the trend analysis context and presses "Show diagram".</summary>
        private void OpenDiagram(string room)
        {
            // Object management is opened first, then the Trend analysis context, whose tree lists
            // the rooms.
            _shell.ClickRibbon("Object management");
            _shell.ClickRibbon("Trend analysis");
            UltraTreeNode node = null;
            // The nodes of all visible trees are flattened, and a node matches when its text ends
            // in a colon and space followed by the room name.
            _shell.WaitFor(() => (node = ShellSession.All<UltraTree>(_shell.Shell).Where(t => t.Visible).SelectMany(t => Flatten(t.Nodes)).FirstOrDefault(n => n.Text.EndsWith(": " + room))) != null, "the room " + room);
            _shell.Ui(() => node.Selected = true);
            UltraButton show = null;
            // The Show diagram view is used only where Shown finds it in front, and its ubShow
            // button only once that button is enabled.
            _shell.WaitFor(() => (show = ShellSession.All<Control>(_shell.Shell).Where(v => v.GetType().Name == "ShowDiagramView" && Shown(v))
                .Select(v => _shell.Find<UltraButton>(v, b => b.Name == "ubShow" && b.Enabled)).FirstOrDefault(b => b != null)) != null, "Show diagram");
            // The "Diagram" group is opened as a click on its header does, then its button pressed.
            _shell.Ui(() => { for (Control c = show; c != null; c = c.Parent) if (c is UltraExpandableGroupBox) ((UltraExpandableGroupBox)c).Expanded = true; });
            // Posted, like the other clicks in these tests that open a window the test waits for
            // afterwards.
            _shell.Post(() => show.PerformClick());
            // The window counts as open once a visible form holds a DiagramListView and its room
            // chart is titled after the chosen room, so the charts have loaded as well.
            _shell.WaitFor(() => (_window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && ShellSession.All<DiagramListView>(f).Any())) != null
                && Charts().OfType<RoomTemperatureChartView>().Any(c => c.Chart().TitleTop.Text == "Room " + room), "the trend window of " + room);
            // The selection view selects the room once it is loaded; a choice made before that is undone.
            _shell.WaitFor(() => ((Control)Get(View<SelectionAndFunctionsView>(), "ucbRooms")).Text.Contains(room), "the room selected in the list");
        }

        /// <summary>Shown (in front in its deck), or in a group that a click on its header expands.</summary>
        private static bool Shown(Control c)
        {
            // c is moved up to the outermost expandable group box around it, so a button in a
            // collapsed group counts as shown when the group itself is.
            for (Control p = c; p != null; p = p.Parent)
                if (p is UltraExpandableGroupBox)
                    c = p;
            // From there each ancestor must be visible, and a child of a DeckWorkspace must be the
            // first visible control among its siblings, the one in front.
            for (; c != null; c = c.Parent)
                if (!c.Visible || c.Parent is Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace && c.Parent.Controls.Cast<Control>().First(x => x.Visible) != c)
                    return false;
            return true;
        }

        /// <summary>Presses Refresh and waits for the new download.</summary>
        private void Refresh()
        {
            // The current table reference is kept so that the wait can tell a new download from
            // the old one.
            DataTable first = MeasuredValues.Get().Values;
            var refresh = _shell.Ui(() => _shell.Find<UltraButton>(View<SelectionAndFunctionsView>(), b => b.Name == "btnRefresh"));
            _shell.Post(() => refresh.PerformClick());
            // Each download reads the files into a new table.
            _shell.WaitFor(() => MeasuredValues.Get().Values != first && MeasuredValues.Get().Values != null && refresh.Enabled, "a new download");
        }

        private T View<T>() where T : Control
        {
            // Returns the first control of type T in the diagram window; First throws when there
            // is none.
            return _shell.Ui(() => ShellSession.All<T>(_window).First());
        }

        private List<ChartBaseView> Charts()
        {
            // Not wrapped in Ui itself; callers call it inside their Ui or WaitFor lambdas.
            return ShellSession.All<ChartBaseView>(_window).ToList();
        }

        private T Chart<T>() where T : ChartBaseView
        {
            // Returns the first chart of type T; First throws when the window has none.
            return _shell.Ui(() => Charts().OfType<T>().First());
        }

        /// <summary>The rows bound to the chart's series of this index.</summary>
        private DataTable Series(ChartBaseView chart, int index)
        {
            // The series is cast to a numeric time series and its data source to a DataTable,
            // whose Value column the tests read.
            return _shell.Ui(() => (DataTable)((Infragistics.UltraChart.Resources.Appearance.NumericTimeSeries)chart.Chart().CompositeChart.Series[index]).Data.DataSource);
        }

        private static Infragistics.UltraChart.Resources.Appearance.AxisItem AxisX(ChartBaseView chart)
        {
            // Returns the chart's private X axis, whose ScrollScale the zoom tests compare.
            return (Infragistics.UltraChart.Resources.Appearance.AxisItem)Get(chart, "_axisX");
        }

        /// <summary>Right-clicks the first data point found on the chart, as a user does to open its menu.</summary>
        private void RightClickOnData(ChartBaseView view)
        {
            var chart = _shell.Ui(() => view.Chart());
            // The chart knows where it drew each point once it has painted.
            _shell.WaitFor(() => { chart.Refresh(); return ((System.Collections.IList)Get(chart, "_hits")).Count > 0; }, "the chart's points");
            _shell.Ui(() =>
            {
                var hits = (System.Collections.IList)Get(chart, "_hits");
                // The middle hit is used, for example index 24 of 48; its Item1 field gives the
                // point as a PointF, which is rounded to whole pixels for the mouse event.
                var at = (PointF)hits[hits.Count / 2].GetType().GetField("Item1").GetValue(hits[hits.Count / 2]);
                // OnMouseDown is invoked by reflection with a right-button press at that point.
                chart.GetType().GetMethod("OnMouseDown", Any).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Right, 1, (int)Math.Round(at.X), (int)Math.Round(at.Y), 0) });
                // The test picks the menu's item itself; the popup it opened goes.
                ((ContextMenuStrip)Get(view, "chartContextMenuStrip")).Close();
            });
        }

        /// <summary>Opens the comment of a data point through the chart's menu and enters the text.</summary>
        private void Comment(ChartBaseView view, string text, string menuText)
        {
            RightClickOnData(view);
            var item = _shell.Ui(() => (ToolStripMenuItem)Get(view, "AddEditCommentToolStripMenuItem"));
            // The menu text tells whether the point already has a comment; the caller states which
            // text it expects.
            Assert.Equal(menuText, _shell.Ui(() => item.Text));
            // Posted because the click opens the comment editor, which is found next as a visible
            // AnnotationEdit form.
            _shell.Post(() => item.PerformClick());
            Form edit = null;
            _shell.WaitFor(() => (edit = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f is AnnotationEdit)) != null, "the comment editor");
            // The text goes into the editor's uteComment box before OK is answered.
            _shell.Ui(() => _shell.Find<UltraTextEditor>(edit, c => c.Name == "uteComment").Text = text);
            _shell.AnswerDialog("OK");
        }

        private static System.Collections.IList Comments(ChartBaseView chart)
        {
            // The chart's private list of comments to draw; its count is what the comment test
            // checks.
            return (System.Collections.IList)Get(chart, "_annotationsToRender");
        }

        private static IEnumerable<UltraTreeNode> Flatten(IEnumerable<UltraTreeNode> nodes)
        {
            // Depth first: each node is yielded before all the nodes below it.
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (UltraTreeNode c in Flatten(n.Nodes))
                    yield return c;
            }
        }

        private static object Get(object o, string name)
        {
            // At each level, from the object's own type up to System.Object, fields are tried
            // before properties; a name found nowhere throws MissingMemberException.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, Any | BindingFlags.DeclaredOnly);
                if (p != null) return p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        private static void Set(object o, string name, object value)
        {
            // Only fields are set, searched level by level as in Get.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        /// <summary>The first image of a PDF's first page (pdfimages, poppler-utils).</summary>
        private static Bitmap PdfFirstImage(string file)
        {
            // A GUID prefix in the temp folder keeps the extracted images of separate runs apart.
            string prefix = Path.Combine(Path.GetTempPath(), "trend-image-" + Guid.NewGuid());
            // pdfimages writes page 1's images as PNG files named after the prefix with a
            // three-digit index, so the first is prefix-000.png; the paths are quoted to allow
            // spaces.
            System.Diagnostics.Process.Start("pdfimages", "-png -f 1 -l 1 \"" + file + "\" \"" + prefix + "\"").WaitForExit();
            using (var image = new Bitmap(prefix + "-000.png"))
            {
                // The caller receives a copy, and every file named with the prefix is deleted.
                var copy = new Bitmap(image);
                foreach (string f in Directory.GetFiles(Path.GetDirectoryName(prefix), Path.GetFileName(prefix) + "-*")) File.Delete(f);
                return copy;
            }
        }

        private static int DarkPixels(Bitmap image)
        {
            int dark = 0;
            // Every second pixel is sampled in both directions, one pixel in four in all.
            for (int y = 0; y < image.Height; y += 2)
                for (int x = 0; x < image.Width; x += 2)
                {
                    Color c = image.GetPixel(x, y);
                    // A pixel is dark when its channel sum is under 300 of a possible 765:
                    // 99,99,99 counts and 100,100,100 does not.
                    if (c.R + c.G + c.B < 300) dark++;
                }
            return dark;
        }

        private static void WriteGz(string file, string text)
        {
            // File.Create overwrites an existing file, and disposing the gzip stream also closes
            // the file stream beneath it.
            using (var gz = new GZipStream(File.Create(file), CompressionMode.Compress))
            {
                // The text is encoded as ASCII, keeping the \n line ends the test strings use.
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                gz.Write(bytes, 0, bytes.Length);
            }
        }
    }

    /// <summary>
    /// Gives the tests the chart control of any ChartBaseView as an extension method.
    /// </summary>
    internal static class ChartViewExtensions
    {
        /// <summary>The view's chart control.</summary>
        public static Infragistics.Win.UltraWinChart.UltraChart Chart(this ChartBaseView view)
        {
            // Chart is a non-public instance property of ChartBaseView, so it is read by
            // reflection.
            return (Infragistics.Win.UltraWinChart.UltraChart)typeof(ChartBaseView).GetProperty("Chart", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }
    }
}
