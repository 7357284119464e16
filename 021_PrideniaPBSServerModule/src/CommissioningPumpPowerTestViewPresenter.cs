/*
 * Drives the commissioning pump power test screen. When the wizard starts it takes the shared
 * system state and a power test object, listens to both for property changes, and passes enable
 * state and results to the view. StartTest asks the power test to run, saves it and fetches the
 * pump list, and StopTest asks it to stop and saves it. Once the test state turns off after a
 * start, StopUpdates releases the pump list, allows the result to be shown and reports how many
 * pumps are flagged critical. Wizard finish, step finish and disposal all run the same cleanup,
 * which stops the test first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Csla;
using Csla.Core;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Helpers;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningPumpPowerTestViewPresenter : BasePresenter<ICommissioningPumpPowerTestView>
    {
        /// <summary>
        /// Pump list fetched after a successful start. It is read once the test ends to count
        /// critical pumps, then disposed when the test stops or the data is cleaned up.
        /// </summary>
        private CanPumps _canPumps;
        private SystemState _systemState;
        private PowerTest _powerTest;
        /// <summary>
        /// Set by StartTest and cleared by StopUpdates, so the end-of-test evaluation runs at most
        /// once for each start.
        /// </summary>
        private bool _started;
        /// <summary>
        /// Passed to the view so results are offered only after a started test has ended. It is
        /// reset on wizard start and on each new start.
        /// </summary>
        private bool _showResult;
        /// <summary>
        /// Set when the user stops the test. CheckTestState then skips counting critical pumps but
        /// still reports the run with its second flag set.
        /// </summary>
        private bool _stoppedByUser;

        public SystemState SystemState
        {
            get
            {
                return _systemState;
            }
            set
            {
                // Unhooking the previous instance means a replaced state object no longer calls
                // into this presenter.
                if (_systemState != null)
                {
                    _systemState.PropertyChanged -= SystemState_PropertyChanged;
                }

                _systemState = value;

                if (_systemState != null)
                {
                    _systemState.PropertyChanged += SystemState_PropertyChanged;
                }
            }
        }

        public PowerTest PowerTest
        {
            get
            {
                return _powerTest;
            }
            set
            {
                // The previous power test is unhooked and disposed whenever a new object or null
                // is assigned, so the presenter owns whatever it holds.
                if (_powerTest != null)
                {
                    _powerTest.PropertyChanged -= PowerTest_PropertyChanged;
                    _powerTest.Dispose();
                }

                _powerTest = value;

                if (_powerTest != null)
                {
                    _powerTest.PropertyChanged += PowerTest_PropertyChanged;
                }
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of ManualModeActive is handled; it can end an evaluation and changes
            // which controls the view enables.
            if (e.PropertyName == EInfoHelper<SystemState>.Name(p => p.ManualModeActive))
            {
                StopUpdates();

                EnableUI();
            }
        }

        private void PowerTest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == EInfoHelper<PowerTest>.Name(p => p.PowerTestState))
            {
                if (PowerTest != null)
                {
                    // While the test runs, the status bar gets the test's runtime in minutes;
                    // otherwise it is reset with zero.
                    if (PowerTest.PowerTestState)
                    {
                        View.ConfigureStatusBar(true, PowerTest.PowertestRuntimeInMinutes);
                    }
                    else
                    {
                        View.ConfigureStatusBar(false, 0);
                    }
                }

                // StopUpdates acts only if the test is now off and had been started, so a change
                // to running reaches EnableUI alone.
                StopUpdates();

                EnableUI();
            }
        }

        [EventSubscription("EventTopic://CommissioningTestsStepFinished", ThreadOption.UserInterface)]
        public void OnCommissioningTestsStepFinished(object sender, EventArgs e)
        {
            CleanUpData();
        }

        [EventSubscription(EventTopicNames.CommissioningWizardStarted, ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            // The view data is reset before new objects are fetched. EnableUI must follow
            // SetupData because it returns early until both objects exist.
            View.ResetData();

            SetupData();

            EnableUI();
        }

        [EventSubscription(EventTopicNames.CommissioningWizardFinished, ThreadOption.UserInterface)]
        public void OnCommissioningWizardFinished(object sender, EventArgs e)
        {
            CleanUpData();
        }

        private void EnableUI()
        {
            // Nothing is sent to the view until SetupData has supplied both objects.
            if (PowerTest == null || SystemState == null)
            {
                return;
            }

            View.EnableUI(PowerTest.PowerTestState, SystemState.ManualModeActive, _showResult);
        }

        private void StopUpdates()
        {
            // All conditions must hold: the test is no longer running, this presenter started it,
            // and there is a pump list to release. Example: a user stop sets PowerTestState false,
            // this block runs once and clears _started, and later calls do nothing.
            if (PowerTest != null && !PowerTest.PowerTestState && _started && _canPumps != null)
            {
                _canPumps.Dispose();

                _started = false;

                _showResult = true;

                CheckTestState();
            }
        }

        private void CheckTestState()
        {
            if (_canPumps == null)
            {
                return;
            }

            int numPumpsFailed = 0;

            // A user stop reports (0, true). Otherwise pumps with PumpCritical true are counted: 2
            // critical pumps give (2, true), and none give (0, false).
            if (!_stoppedByUser)
            {
                var criticalPumps = from pump in _canPumps where pump.PumpCritical == true select pump;
                numPumpsFailed = criticalPumps.Count();
            }

            View.UpdateUI(numPumpsFailed, _stoppedByUser || numPumpsFailed > 0);
        }

        private void CleanUpData()
        {
            if (PowerTest != null)
            {
                // StopTest saves a stop request before the object is released.
                StopTest();

                PowerTest.Dispose();
                PowerTest = null;
            }

            if (SystemState != null)
            {
                // Only the handler is removed; the SystemState reference stays set until the next
                // SetupData replaces it.
                SystemState.PropertyChanged -= SystemState_PropertyChanged;
            }

            if (_canPumps != null)
            {
                _canPumps.Dispose();
                _canPumps = null;
            }
        }

        private void SetupData()
        {
            // Assigning through the properties hooks their change handlers.
            SystemState = SystemState.Instance;

            PowerTest = PowerTest.Get();

            _started = false;
            _showResult = false;
        }

        internal void StartTest()
        {
            // A start is refused while any pump deaeration is active. The user is told, the view
            // is reset and refreshed, and no flags change.
            if (SystemState != null && SystemState.AnyPumpDeaerationActive)
            {
                View.Show(Properties.Resources.CommissioningWizPowerTestStartNotPossibleText, Properties.Resources.CommissioningWizPowerTestStartNotPossibleHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);

                View.ResetData();

                EnableUI();

                return;
            }

            // The flags are set and the UI is refreshed before the start request, so the view
            // shows a starting test even if the save below throws.
            _started = true;
            _showResult = false;
            _stoppedByUser = false;

            EnableUI();

            try
            {
                PowerTest.StartPowerTest(true);

                PowerTest.Save();

                // The pump list is fetched only after the save succeeds. If either call throws,
                // _canPumps keeps its old value and the error is logged and shown.
                _canPumps = CanPumps.Get();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ServerModuleWIErrorWhileSaveTestItem, ex);
            }
        }

        internal void StopTest()
        {
            try
            {
                // Set before the save, so CheckTestState treats the run as user-stopped even if
                // the save throws.
                _stoppedByUser = true;

                PowerTest.StartPowerTest(false);

                PowerTest.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ServerModuleWIErrorWhileSaveTestItem, ex);
            }

            // Also called here, besides the state change handler; the _started check keeps the
            // evaluation to a single run.
            StopUpdates();

            EnableUI();
        }

        protected override void Dispose(bool disposing)
        {
            CleanUpData();

            base.Dispose(disposing);
        }
    }
}
