using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Interfaces;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Presenter for <see cref="CommissioningWizTestView"/>, and its inherited views.
    /// </summary>
    public class CommissioningWizTestViewPresenter : BasePresenter<ICommissioningWizTestView>
    {
        #region Constants

        /// <summary>The test timeout.</summary>
        private const int TEST_TIMEOUT = 5;

        /// <summary>Gets/sets the test item displayed in the view.</summary>
        public ICommissioningWizTest TestItem
        {
            get
            {
                return _testItem;
            }
            set
            {
                // The presenter owns the item it is given: replacing it disposes the old one. The
                // handler is detached first so the old item no longer updates this view.
                if (_testItem != null)
                {
                    _testItem.PropertyChanged -= TestItem_PropertyChanged;
                    _testItem.Dispose();
                }

                _testItem = value;

                // Null is allowed; the presenter then just stops listening for test changes.
                if (_testItem != null)
                    _testItem.PropertyChanged += TestItem_PropertyChanged;
            }

        }

        /// <summary>Gets/sets the curret system state.</summary>
        public SystemState SystemState
        {
            get { return _systemState; }
            set
            {
                // Unsubscribing first means reassigning the same instance, as each wizard start
                // does with SystemState.Instance, leaves exactly one handler attached.
                if (_systemState != null)
                    _systemState.PropertyChanged -= SystemState_PropertyChanged;

                _systemState = value;

                if (_systemState != null)
                    _systemState.PropertyChanged += SystemState_PropertyChanged;
            }
        }

        #endregion

        #region Fields
        
        /// <summary>The test item.</summary>
        private ICommissioningWizTest _testItem;

        /// <summary>The current system state.</summary>
        private SystemState _systemState;

        private bool _testStarted;

        #endregion

        #region Public methods

        /// <summary>Handles the OnViewReady event of the presenter control.</summary>
        public override void OnViewReady() 
        {
            base.OnViewReady();
            // Controls start disabled. EnableUI turns them on only once both a test item and the
            // system state are set.
            base.View.EnableUI(false, false);
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        #endregion

        #region Private methods

        /// <summary>Handles the PropertyChanged event of the test item.</summary>
        private void TestItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change in running state affects both control enabling and the shown result; a
            // result change affects only the result.
            if(e.PropertyName == "TestRunning")
            {
                EnableUI();
                UpdateTestResult();
            }
            else if(e.PropertyName == "TestResult")
                UpdateTestResult();
        }

        /// <summary>Handles the PropertyChanged event of the current system state.</summary>
        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PowerTestState" || e.PropertyName == "ManualModeActive")
                EnableUI();
        }

        /// <summary>Handles the OnCommissioningWizardStarted event of the presenter control.</summary>
        [EventSubscription("EventTopic://CommissioningWizardStarted", ThreadOption = ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            SystemState = SystemState.Instance;
            View.ResetData();
            // A new wizard run has no pending test, so finishing the step sends no stop.
            _testStarted = false;
        }

        /// <summary>Handles the OnCommissioningTestsStepFinished event of the presenter control.</summary>
        [EventSubscription("EventTopic://CommissioningTestsStepFinished", ThreadOption = ThreadOption.UserInterface)]
        public void OnCommissioningTestsStepFinished(object sender, EventArgs e)
        {
            OnStepOrWizardFinished();
        }

        /// <summary>Handles the OnCommissioningWizardFinished event of the presenter control.</summary>
        [EventSubscription("EventTopic://CommissioningWizardFinished", ThreadOption = ThreadOption.UserInterface)]
        public void OnCommissioningWizardFinished(object sender, EventArgs e)
        {
            OnStepOrWizardFinished();
            ((ICommissioningTestView)View).EnableUI(false);
        }

        /// <summary>The view control is bound to the test item.</summary>
        private void Bind() 
        {
            try
            {
                View.Bind(TestItem);
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.ServerModuleDatabindingFailed, ex, typeof(ComponentListViewPresenter));
            }

            // Runs even when binding failed, so the enable state still follows the item and the
            // system state.
            EnableUI();
        }

        /// <summary>Enables the ui.</summary>
        internal void EnableUI()
        {
            // Until both are set there is nothing to decide from, and the view keeps its current
            // enable state.
            if(TestItem == null || SystemState == null)
                return;

            // Test controls are usable only in manual mode or power-test mode. The first argument
            // tells the view whether a test is in progress.
            View.EnableUI(TestItem.TestRunning, SystemState.ManualModeActive || SystemState.PowerTestState);
        }

        /// <summary>Updates the test result in the view.</summary>
        private void UpdateTestResult()
        {
            // Results are shown only while a test runs, so a result that arrives after the stop
            // does not replace the shown value.
            if(TestItem != null && TestItem.TestRunning)
                View.UpdateTestResult(TestItem.TestResult);
        }

        /// <summary>Stops currently pending tests if a test is ongoing and deregisters from power test setting changes.</summary>
        private void OnStepOrWizardFinished()
        {
            // Stops only a test this presenter started, so finishing an idle step sends no stop
            // request.
            if (_testStarted)
                StopTest();

            // Unsubscribing here keeps later mode changes from re-enabling controls after the step
            // ends.
            if (SystemState != null)
                SystemState.PropertyChanged -= SystemState_PropertyChanged;

            if (TestItem != null)
                TestItem = null;
                
        }

        /// <summary>Apply data in the view to the edit item and start the test.</summary>
        internal void StartTest(object testValue)
        {
            // Clears the previous result so it is not shown for the new run.
            View.UpdateTestResult(string.Empty);
            // Set before the call, so finishing the step still sends a stop even when starting
            // threw.
            _testStarted = true;

            try
            {
                TestItem.StartTest(testValue, TEST_TIMEOUT);
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.ServerModuleWIErrorWhileSaveTestItem, ex);
            }
        }

        internal void StopTest()
        {
            // Cleared before the call, so a failing stop is not repeated when the step finishes.
            _testStarted = false;

            try
            {
                TestItem.StopTest();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.ServerModuleWIErrorWhileSaveTestItem, ex);
            }
        }

        /// <summary>Sets the test item to display.</summary>
        internal void SetTestItem(ICommissioningWizTest testItem)
        {
            TestItem = testItem;
            // Binding comes after the setter, so the view and the enable state reflect the new
            // item.
            Bind();
        }

        #endregion

        #region Destroy Code

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if(TestItem != null)
            {
                TestItem.Dispose();
                // Clearing through the setter also detaches the PropertyChanged handler.
                TestItem = null;
            }
            // Going through the setter unsubscribes from the shared instance, so it no longer
            // holds a reference to this presenter.
            SystemState = null;

            base.Dispose(disposing);
        }

        #endregion
    }
}
