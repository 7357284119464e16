/*
 * Shows a pump power test that the user starts and stops with two buttons. EnableUI, UpdateUI,
 * ConfigureStatusBar and ResetData drive its state from outside. The _startingTest and
 * _stoppingTest flags keep a clicked button disabled until EnableUI reports the matching running
 * state. TestResult raises PropertyChanged whenever it changes. While the bar is configured, an 80
 * ms timer fills the progress bar with the elapsed share of the expected test length.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class CommissioningPumpPowerTestView : BaseView, ICommissioningPumpPowerTestView
    {
        /// <summary>
        /// Set by the button clicks. Cleared by EnableUI once testRunning reaches the matching
        /// state, or by ResetData.
        /// </summary>
        private bool _startingTest;
        private bool _stoppingTest;
        /// <summary>
        /// Decides whether EnableUI starts the progress timer or stops it and zeroes the bar.
        /// </summary>
        private bool _barConfigured;
        private DateTime _testStartTime;
        private DateTime _testEndTime;
        /// <summary>
        /// Test length in seconds. It is the divisor in the timer tick's percentage.
        /// </summary>
        private int _diffseconds;
        private CommissioningWizTestResult _testResult;
        private CommissioningPumpPowerTestViewPresenter _presenter;

        #region Properties
        public string TestName { get { return ulTestForName.Text; } }

        public string TestResultValue { get { return ulTestResult.Text; } }

        /// <summary>
        /// Checks whether the test was successful
        /// </summary>
        public CommissioningWizTestResult TestResult {
            get {
                return _testResult;
            }
            // Private, so the result only changes inside this view. PropertyChanged fires only on
            // an actual change, so assigning the same value twice raises a single notification.
            private set {
                if (_testResult != value) {
                    _testResult = value;
                    OnPropertyChanged("TestResult");
                }
            }
        }

        [CreateNew]
        public CommissioningPumpPowerTestViewPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        public CommissioningPumpPowerTestView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Resets the result on every load, before the presenter is told the view is ready.
            TestResult = CommissioningWizTestResult.NotDone;
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region ICommissioningPumpPowerTestView implementation

        public void EnableUI(bool testRunning, bool anyOtherTestRunning, bool showResult)
        {
            upbProgressBar.Visible = testRunning;

            // The starting flag is cleared only once the test is reported running. An update that
            // arrives before that still leaves the start button disabled.
            if(testRunning && _startingTest)
            {
                _startingTest = false;
            }
            if(!testRunning && _stoppingTest)
            {
                _stoppingTest = false;
            }

            // The timer is started only if it is not already running, so repeated calls do not
            // restart it.
            if(_barConfigured)
            {
                if(!showWaitTimer.Enabled)
                {
                    showWaitTimer.Start();
                }
            } else
            {
                showWaitTimer.Stop();
                upbProgressBar.Value = 0;
            }

            btnStartTest.Visible = !testRunning;
            btnStopTest.Visible = testRunning;

            btnStopTest.Enabled = testRunning && !_stoppingTest;
            // Depends on other tests, not this one. While this test runs, the start button is
            // hidden anyway.
            btnStartTest.Enabled = !anyOtherTestRunning && !_startingTest;

            ulTestResult.Visible = showResult;
        }

        /// <summary>
        /// Success ticks Yes and shows the green result. Failure ticks No and shows red text. With
        /// pumpErrorCount 0 the text reads as aborted. With 3, the count 3 is formatted into the
        /// unsuccessful text.
        /// </summary>
        public void UpdateUI(int pumpErrorCount, bool testFailed)
        {
            if(!testFailed)
            {
                uceYes.Checked = true;
                ulTestResult.Appearance.ForeColor = AppUtils.Colors.LorrobexGreen();
                ulTestResult.Text = Resources.CommissioningWizPowerTestSuccessfulResult;
                TestResult = CommissioningWizTestResult.Successful;
            }
            else
            {
                uceNo.Checked = true;
                ulTestResult.Appearance.ForeColor = AppUtils.Colors.LorrobexRed();
                if(pumpErrorCount == 0)
                {
                    ulTestResult.Text = Resources.CommissioningWizPowerTestAborted;
                }
                else
                {
                    ulTestResult.Text = string.Format(Resources.CommissioningWizPowerTestUnsuccessfulResult, pumpErrorCount);
                }
                TestResult = CommissioningWizTestResult.Unsuccessful;
            }
        }

        /// <summary>
        /// The length is in minutes. For example, 5 gives 300 s, and the end time is start plus 300
        /// s. The ushort times 60 fits in an int. Disabling keeps the old times and only changes
        /// what EnableUI does with the timer.
        /// </summary>
        public void ConfigureStatusBar(bool enable, ushort powertestlength)
        {
            _barConfigured = enable;
            if(enable)
            {
                _testStartTime = DateTime.Now;
                _diffseconds = powertestlength*60; //Sec
                _testEndTime = _testStartTime.AddSeconds(_diffseconds);
            }
        }

        /// <summary>
        /// Clears both checkboxes, the result and the button flags. It does not touch the timer or
        /// the bar.
        /// </summary>
        public void ResetData()
        {
            uceNo.Checked = false;
            uceYes.Checked = false;
            TestResult = CommissioningWizTestResult.NotDone;
            ulTestResult.Text = string.Empty;
            _startingTest = false;
            _stoppingTest = false;
        }

        #endregion
        #region Events

        #region UI Control Events

        private void btnStartTest_Click(object sender, System.EventArgs e)
        {
            uceNo.Checked = false;
            uceYes.Checked = false;
            btnStartTest.Enabled = false;
            _startingTest = true;
            _presenter.StartTest();
        }

        private void btnStopTest_Click(object sender, System.EventArgs e)
        {
            btnStopTest.Enabled = false;
            _stoppingTest = true;

            // Cancelled is set before StopTest, so any UpdateUI that follows replaces it with
            // Successful or Unsuccessful.
            TestResult = CommissioningWizTestResult.Cancelled;
            _presenter.StopTest();
        }

        #endregion
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;


        private void OnPropertyChanged(string propertyName)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        

        #endregion

        /// <summary>
        /// This overload sets both buttons directly and ignores the starting and stopping flags.
        /// </summary>
        public void EnableUI(bool enable)
        {
            btnStartTest.Enabled = enable;
            btnStopTest.Enabled = enable;
        }

        private void showWaitTimer_Tick(object sender, System.EventArgs e)
        {
            upbProgressBar.SuspendLayout();
            // Once the end time has passed, the bar keeps its last value.
            if(DateTime.Now <= _testEndTime)
            {
                double percentcompleted = 0;
                double remainingtestTime = 0;
                remainingtestTime = (_testEndTime - DateTime.Now).TotalSeconds;
                // Example: with 300 s total and 120 s remaining, (300 - 120) * 100 / 300 gives 60.
                // The cast truncates the fraction.
                percentcompleted = (((_diffseconds - remainingtestTime)*100)/_diffseconds);

                upbProgressBar.Value = (int)percentcompleted;
            }
            upbProgressBar.ResumeLayout();
        }
    }
}
