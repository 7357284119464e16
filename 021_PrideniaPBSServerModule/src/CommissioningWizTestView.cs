/*
 * Runs one commissioning test row for a heater output. The user picks a test value and starts the
 * test through the presenter. For the heater circuit and analog types, a 120-second progress
 * window must run out before the yes/no answer is enabled, and that answer sets the result on
 * stop. Setting TestType rebuilds the value list and labels. The presenter then pushes state back
 * through the two EnableUI overloads, Bind, SetTestItem and UpdateTestResult. The flags _starting,
 * _stopping, _stopEnable and _alreadyStopped are shared between the click handlers and those
 * calls, and they decide which buttons and progress bar are shown.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class CommissioningWizTestView : BaseView, ICommissioningWizTestView, IBaseView, ICommissioningTestResult, INotifyPropertyChanged, ICommissioningTestView
    {
        /// <summary>
        /// Set when a stop is requested. Only the two-argument EnableUI clears it, once the
        /// presenter reports the test as not running, so the progress bar and stop button stay off
        /// in between.
        /// </summary>
        private bool _stopping;
        /// <summary>
        /// True from the start click until EnableUI reports the test as running. In that gap it
        /// keeps the start button and the value list disabled while the stop button stays visible.
        /// </summary>
        private bool _starting;
        private DateTime _testStartTime;
        /// <summary>
        /// Always _testStartTime plus _diffseconds; showWaitTimer_Tick measures the remaining time
        /// against it.
        /// </summary>
        private DateTime _testEndTime;
        /// <summary>
        /// Length of the waiting window in seconds. It sets the end time and is also the 100
        /// percent base of the progress value.
        /// </summary>
        private readonly Int32 _diffseconds = 120;
        private CommissioningWizTestType _testType;
        private CommissioningWizTestResult _testResult;
        /// <summary>
        /// Set by EnableUI(false). While true, the two-argument EnableUI returns at once, so
        /// presenter updates cannot turn the controls back on until EnableUI(true) clears it.
        /// </summary>
        private bool _stopEnable;
        private CommissioningWizTestViewPresenter _presenter;
        /// <summary>
        /// Starts true, is cleared by EnableUI(true) and set again by ResetData and
        /// EnableUI(false). EnableUI(false) calls StopTest only while it is false, so a disabled
        /// row is stopped just once.
        /// </summary>
        private bool _alreadyStopped = true;
        /// <summary>
        /// The display text of the chosen value, formatted into the start notice.
        /// </summary>
        private string _expectedValue = "";
        /// <summary>
        /// Guards the timed start branch in btnStartTest_Click and starts out true.
        /// </summary>
        private bool firststart = true;

        #region Properties
        public CommissioningWizTestType TestType
        {
            get { return _testType; }
            set
            {
                _testType = value;
                // Each assignment rebuilds the value list, info label and combo text for the new
                // type.
                SetupUI();
            }
        }

        public String TestName
        {
            get
            {
                // The two relay types use the digital-out wording and every other type the
                // analog-out wording; the name label text fills the first placeholder.
                String controlName = TestType == CommissioningWizTestType.HeaterDigitalOut3A3B || TestType == CommissioningWizTestType.HeaterDigitalOut4A4B ? Resources.CommissioningWizTestDigitalOut : Resources.CommissioningWizTestAnalogOut;

                return string.Format(Resources.CommissioningWizTestText, ulTestForName.Text, controlName);
            }
        }

        public string TestResultValue
        {
            get
            {
                var testResult = ulTestResult.Text.Trim() == string.Empty ? "-" : ulTestResult.Text.Trim();
                // A blank or whitespace-only label gives an empty string; otherwise the trimmed
                // label text is returned.
                if (ulTestResult.Text.Trim() == string.Empty)
                {
                    return "";
                }
                return testResult;
            }
        }

        public CommissioningWizTestResult TestResult
        {
            get { return _testResult; }
            private set
            {
                // Raises PropertyChanged only on a real change, so setting the same result twice
                // notifies nobody.
                if (_testResult != value)
                {
                    _testResult = value;
                    OnPropertyChanged("TestResult");
                }
            }
        }
        #endregion

        # region Constructor
        public CommissioningWizTestView()
        {
            InitializeComponent();
        }
        #endregion

        #region Base View methods
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected through the Presenter property, which also
            // sets its View. It is told the view is ready before the base Load event fires.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion

        #region Other methods
        public void Bind(ICommissioningWizTest testItem)
        {
            // Only the two heater circuit types show the component id next to the name; the others
            // clear it.
            if (TestType == CommissioningWizTestType.HeaterCircuitControl1 || TestType == CommissioningWizTestType.HeaterCircuitControl2)
            {
                ulTestForName.ValueText = testItem.ComponentId.ToString();
            }
            else
            {
                ulTestForName.ValueText = string.Empty;
            }
            iCommissioningWizTestBindingSource.DataSource = testItem;
            // Tooltip text depends on TestType, so TestType must be set before Bind.
            SetupInfoTexts(testItem);
        }

        public void EnableUI(bool testRunning, bool anyOtherTestRunning)
        {
            // After EnableUI(false), presenter updates are ignored until EnableUI(true).
            if (_stopEnable) { return; }
            // A pending stop ends once the presenter reports the test as not running.
            if (!testRunning && _stopping)
            {
                _stopping = false;
            }
            if (TestType != CommissioningWizTestType.HeaterDigitalOut3A3B && TestType != CommissioningWizTestType.HeaterDigitalOut4A4B)
            {
                // The relay types never show the progress bar. For the others it shows while
                // starting or running, unless a stop is pending.
                upbProgressBar.Visible = (testRunning || _starting) && !_stopping;
                if (!upbProgressBar.Visible)
                {
                    showWaitTimer.Stop();
                    upbProgressBar.Value = 0;
                }
                // The result label is hidden during the start phase so the progress bar takes its
                // place.
                ulTestResult.Visible = !_starting;
            }

            uceTestValues.Enabled = !testRunning && !_starting;
            // Start needs an idle row, no other test running, a chosen value and no start already
            // in progress.
            btnStartTest.Enabled = (!testRunning && !anyOtherTestRunning && uceTestValues.SelectedItem != null) && !_starting;
            if (uceTestValues.SelectedItem == null)
            {
                uceTestValues.Text = Resources.ChooseItem;
            }
            else
            {
                // With a value chosen, the placeholder check is detached and the combo becomes an
                // editable dropdown; ResetData and SetupUI attach the check again.
                uceTestValues.TextChanged -= uceTestValues_TextChanged;
                uceTestValues.DropDownStyle = DropDownStyle.DropDown;
            }
            btnStartTest.Visible = !testRunning && !_starting;

            btnStopTest.Enabled = testRunning && !_stopping;
            btnStopTest.Visible = testRunning || _starting;
            // A running report ends the start phase, which shows the start button again once the
            // test stops.
            if (testRunning)
            {
                _starting = false;
            }
        }

        public void EnableUI(bool enable)
        {
            if (!enable)
            {
                // Blocks the two-argument EnableUI until this method is called with true.
                _stopEnable = true;
                showWaitTimer.Stop();
                if (!_alreadyStopped)
                {
                    // Stops a started row once, reading its result as StopTest does, before the
                    // controls are reset.
                    StopTest();
                }
                _alreadyStopped = true;
                upbProgressBar.Visible = false;
                upbProgressBar.Value = 0;
                uceTestValues.SelectedItem = null;
                uceTestValues.DropDownStyle = DropDownStyle.Default;
                uceTestValues.Text = Resources.ChooseItem;
                btnStartTest.Visible = true;
                btnStopTest.Visible = false;
                _starting = false;
            }
            // Runs for both values; when enabling, the buttons keep their enabled state only if a
            // value is chosen and no stop or start is pending.
            uceTestValues.Enabled = enable;
            if (enable)
            {
                _alreadyStopped = false;
                _stopEnable = false;
            }
            btnStartTest.Enabled = (uceTestValues.SelectedItem != null && !_starting) && enable;
            btnStopTest.Enabled = !_stopping && enable;
        }

        public void ResetData()
        {
            // Unchecking raises the CheckedChanged handlers, which already set NotDone when
            // neither box is checked.
            uceNo.Checked = false;
            uceYes.Checked = false;
            // Marks the row as stopped, so a following EnableUI(false) does not call StopTest.
            _alreadyStopped = true;
            TestResult = CommissioningWizTestResult.NotDone;
            ulTestResult.Text = string.Empty;
            uceTestValues.SelectedItem = null;
            uceTestValues.DropDownStyle = DropDownStyle.Default;
            uceTestValues.Text = Resources.ChooseItem;
            uceTestValues.TextChanged += uceTestValues_TextChanged;
        }

        public void SetTestItem(ICommissioningWizTest testItem)
        {
            // Relay tests take their result text from the test item; the other types get theirs
            // through UpdateTestResult.
            if (TestType == CommissioningWizTestType.HeaterDigitalOut3A3B || TestType == CommissioningWizTestType.HeaterDigitalOut4A4B)
            {
                ulTestResult.Text = testItem.TestResult;
            }
            // The presenter receives the item for every type.
            _presenter.SetTestItem(testItem);
        }

        public void UpdateTestResult(string testResult)
        {
            // The colour is reset to green for every type, but only non-relay types change the
            // text here.
            ulTestResult.Appearance.ForeColor = AppUtils.Colors.LorrobexGreen();
            if (TestType != CommissioningWizTestType.HeaterDigitalOut3A3B && TestType != CommissioningWizTestType.HeaterDigitalOut4A4B)
            {
                ulTestResult.Text = testResult;
            }
        }
        #endregion

        #region Notify methods

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Event Handler
        private void btnStartTest_Click(object sender, EventArgs e)
        {
            // Marks the start phase so EnableUI keeps the stop button visible and start disabled
            // until the presenter reports the test running.
            _starting = true;
            btnStopTest.Text = Resources.CommissioningWizTestCancelTest;
            uceYes.Checked = false;
            uceNo.Checked = false;
            btnStartTest.Enabled = false;
            uceTestValues.Enabled = false;
            // SelectedItem is not null-checked here; the start button is only enabled when a value
            // is chosen. The DataValue is an int, float or bool depending on the type built in
            // SetupUI.
            _presenter.StartTest(uceTestValues.SelectedItem.DataValue);
            switch (TestType)
            {
                case CommissioningWizTestType.HeaterCircuitControl1:
                case CommissioningWizTestType.HeaterCircuitControl2:
                    // Heater circuit and analog tests open the timed waiting window; relay and
                    // plain digital tests skip it and show no progress.
                    if (firststart)
                    {
                        _testStartTime = DateTime.Now;
                        // With _diffseconds at 120, a start at 10:00:00 gives an end time of
                        // 10:02:00.
                        _testEndTime = _testStartTime.AddSeconds(_diffseconds);
                        upbProgressBar.Visible = true;
                        ulTestResult.Visible = false;
                        showWaitTimer.Start();
                        _expectedValue = uceTestValues.Text;
                        // The message box is modal, but the wait timer is already started, so the
                        // window counts down from before the notice is closed.
                        System.Windows.Forms.MessageBox.Show(string.Format(Resources.TestStartNoticeTextHC, _expectedValue), Resources.TestStartNoticeHeader);
                    }
                    break;
                case CommissioningWizTestType.HeaterAnalogOut:
                    if (firststart)
                    {
                        _testStartTime = DateTime.Now;
                        _testEndTime = _testStartTime.AddSeconds(_diffseconds);
                        upbProgressBar.Visible = true;
                        ulTestResult.Visible = false;
                        showWaitTimer.Start();
                        _expectedValue = uceTestValues.Text;
                        System.Windows.Forms.MessageBox.Show(string.Format(Resources.TestStartNoticeTextWE, _expectedValue), Resources.TestStartNoticeHeader);
                    }
                    break;
                case CommissioningWizTestType.HeaterDigitalOut:
                case CommissioningWizTestType.HeaterDigitalOut3A3B:
                case CommissioningWizTestType.HeaterDigitalOut4A4B:
                    break;
            }
        }

        private void btnStopTest_Click(object sender, EventArgs e)
        {
            StopTest();
        }

        private void StopTest()
        {
            // A visible progress bar means the waiting window has not run out, so the stop counts
            // as a cancel regardless of the check boxes.
            if (upbProgressBar.Visible)
            {
                upbProgressBar.Visible = false;
                TestResult = CommissioningWizTestResult.Cancelled;
            }
            else
            {
                // After the window, the answer boxes decide the result; with neither box checked
                // the result is NotDone.
                if (uceNo.Checked)
                {
                    TestResult = CommissioningWizTestResult.Unsuccessful;
                }
                else if (uceYes.Checked)
                {
                    TestResult = CommissioningWizTestResult.Successful;
                }
                else
                {
                    TestResult = CommissioningWizTestResult.NotDone;
                }
            }
            uceYes.Enabled = false;
            uceNo.Enabled = false;
            ulTestResult.Visible = true;
            btnStopTest.Enabled = false;
            // Keeps the progress bar and stop button off in EnableUI until the presenter reports
            // the test as stopped.
            _stopping = true;
            // TestResult is already final when the presenter is asked to stop.
            _presenter.StopTest();
            if (TestType != CommissioningWizTestType.HeaterDigitalOut3A3B && TestType != CommissioningWizTestType.HeaterDigitalOut4A4B)
            {
                // Relay types keep their label text; the others show a red cancel text, or a
                // cleared green label otherwise.
                if (TestResult == CommissioningWizTestResult.Cancelled)
                {
                    ulTestResult.Appearance.ForeColor = AppUtils.Colors.LorrobexRed();
                    ulTestResult.Text = Resources.CommissioningWizTestCancelled;

                }
                else
                {
                    ulTestResult.Text = "";
                    ulTestResult.Appearance.ForeColor = AppUtils.Colors.LorrobexGreen();
                }
            }
        }

        private void uceTestValues_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Lets the presenter recompute button states now that a value may be chosen.
            _presenter.EnableUI();
        }

        private void uceYes_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the boxes exclusive. Checking Yes while No is checked unchecks No; No's
            // handler then sees Yes checked and does nothing, and the result becomes Successful.
            if (uceYes.Checked)
            {
                if (uceNo.Checked)
                {
                    uceNo.Checked = false;
                }
                TestResult = CommissioningWizTestResult.Successful;
            }
            else if (!uceNo.Checked)
            {
                TestResult = CommissioningWizTestResult.NotDone;
            }
        }

        private void uceNo_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the Yes handler: checking No clears Yes and gives Unsuccessful, and
            // clearing both gives NotDone.
            if (uceNo.Checked)
            {
                if (uceYes.Checked)
                {
                    uceYes.Checked = false;
                }
                TestResult = CommissioningWizTestResult.Unsuccessful;
            }
            else if (!uceYes.Checked)
            {
                TestResult = CommissioningWizTestResult.NotDone;
            }
        }
        #endregion

        #region Helper methods
        private void SetupUI()
        {
            // Items are added to the list this helper returns, and the list then replaces the
            // combo's value list.
            ValueList items = GridHelperFunctions.GetTextValueList(0, string.Empty);

            switch (TestType)
            {
                case CommissioningWizTestType.HeaterCircuitControl1:
                    ulTestForName.InfoText = Resources.CommissioningWizTestHeaterCircuitControlNameAnalogOut;
                    // Gives 11 integer values, 0, 10, ... 100.
                    for (int i = 0; i <= 100; i += 10)
                    {
                        items.ValueListItems.Add(i, string.Format(Resources.CommissioningWizTestViewHeaterCircuitFormat, i));
                    }
                    break;
                case CommissioningWizTestType.HeaterCircuitControl2:
                    ulTestForName.InfoText = Resources.CommissioningWizTestHeaterCircuitControlNameAnalogOut;
                    for (int i = 0; i <= 100; i += 10)
                    {
                        items.ValueListItems.Add(i, string.Format(Resources.CommissioningWizTestViewHeaterCircuitFormat, i));
                    }
                    break;
                case CommissioningWizTestType.HeaterAnalogOut:
                    ulTestForName.InfoText = Resources.CommissioningWizTestHeaterNameAnalogOut;
                    // Gives 8 float values, 20 to 90 in steps of 10.
                    for (int i = 20; i <= 90; i += 10)
                    {
                        items.ValueListItems.Add((float)i, string.Format(Resources.CommissioningWizTestViewHeaterAnalogOutFormat, i));
                    }
                    break;
                case CommissioningWizTestType.HeaterDigitalOut3A3B:
                    ulTestForName.InfoText = Resources.CommissioningWizTestRelais3A3BName;
                    // Relay tests offer only open (false) and close (true).
                    items.ValueListItems.Add(false, Resources.CommissioningWizTestHeaterTestValueRelayOpen);
                    items.ValueListItems.Add(true, Resources.CommissioningWizTestHeaterTestValueRelayClose);
                    break;
                case CommissioningWizTestType.HeaterDigitalOut4A4B:
                    ulTestForName.InfoText = Resources.CommissioningWizTestRelais4A4BName;
                    items.ValueListItems.Add(false, Resources.CommissioningWizTestHeaterTestValueRelayOpen4A4B);
                    items.ValueListItems.Add(true, Resources.CommissioningWizTestHeaterTestValueRelayClose4A4B);
                    break;
            }
            uceTestValues.ValueList = items;
            uceTestValues.DropDownStyle = DropDownStyle.Default;
            // The combo shows the placeholder text with no selection, so EnableUI keeps start
            // disabled.
            uceTestValues.Text = Resources.ChooseItem;
            uceTestValues.TextChanged += uceTestValues_TextChanged;
        }

        private void uceTestValues_TextChanged(object sender, EventArgs e)
        {
            // The placeholder itself is allowed and needs no check.
            if (uceTestValues.Text.Equals(Resources.ChooseItem))
            {
                return;
            }
            // Detached while the text is rewritten, so setting Text does not re-enter this
            // handler.
            uceTestValues.TextChanged -= uceTestValues_TextChanged;
            // Text that matches no list item is replaced by the placeholder, and the list is
            // opened so the user has to pick.
            if (uceTestValues.SelectedItem == null)
            {
                uceTestValues.Text = Resources.ChooseItem;
                uceTestValues.DroppedDown = true;
            }
            uceTestValues.TextChanged += uceTestValues_TextChanged;
        }

        private void SetupInfoTexts(ICommissioningWizTest testItem)
        {
            string toolTipText = string.Empty;
            string toolTipTitle = string.Empty;

            switch (TestType)
            {
                case CommissioningWizTestType.HeaterCircuitControl1:
                    toolTipText = Resources.CommissioningWizTestHeaterCircuitControl1InfoText;
                    break;
                case CommissioningWizTestType.HeaterCircuitControl2:
                    toolTipText = Resources.CommissioningWizTestHeaterCircuitControl2InfoText;
                    break;
                case CommissioningWizTestType.HeaterAnalogOut:
                    toolTipText = Resources.CommissioningWizTestViewHeaterAnalogOutInfoText;
                    break;
                case CommissioningWizTestType.HeaterDigitalOut3A3B:
                    toolTipText = Resources.CommissioningWizTestHeaterTestValueRelayInfoText;
                    break;
                case CommissioningWizTestType.HeaterDigitalOut4A4B:
                    toolTipText = Resources.CommissioningWizTestHeaterTestValueRelayInfoText4A4B;
                    break;
            }
            specialHelpProvider1.SpecialToolTip.ToolTipText = toolTipText;
            // The tooltip title is left empty for every type.
            specialHelpProvider1.SpecialToolTip.ToolTipTitle = toolTipTitle;
        }

        private void showWaitTimer_Tick(object sender, EventArgs e)
        {
            // Layout is suspended while the value changes and resumed on both exits below.
            upbProgressBar.SuspendLayout();
            var seconds = DateTime.Now;

            if(seconds <= _testEndTime)
            {
                // Percentage of the window elapsed: 30 s after start, 90 s remain, so (120 - 90) *
                // 100 / 120 = 25.
                var percentage = ((_diffseconds - (_testEndTime - seconds).TotalSeconds) * 100) / _diffseconds;

                upbProgressBar.Value = (int)percentage;
                upbProgressBar.ResumeLayout();
                uceYes.Enabled = false;
                uceNo.Enabled = false;
                btnStopTest.Text = Resources.CommissioningWizTestCancelTest;
                // Until the window ends the answer boxes stay disabled, and the stop button reads
                // as a cancel.
                return;
            }
            upbProgressBar.Value = 100;
            upbProgressBar.ResumeLayout();
            // Once the window has run out, the timer stops and the bar hides. The Yes/No answers
            // are enabled and the stop button text switches, so StopTest now reads the answers
            // instead of cancelling.
            showWaitTimer.Stop();
            upbProgressBar.Visible = false;
            ulTestResult.Visible = true;
            upbProgressBar.Value = 0;
            uceYes.Enabled = true;
            uceNo.Enabled = true;
            btnStopTest.Text = Resources.CommissioningWizTestStopTest;
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter may never have been injected, so it is disposed only if set,
                // before the designer components.
                _presenter?.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
