/*
 * Shows the CAN values the pumps report during a power test and switches that test on and off.
 * Once the view is set, the presenter listens for work item state changes, which deliver the
 * PowerTest object, and for property changes on the shared SystemState. It binds when the view is
 * ready and again whenever a new PowerTestItem arrives. StartPowerTest and CancelPowerTest both go
 * through SetPowerInputMode, which loads or stops the pump list, saves the PowerTest and
 * SystemState, and refreshes the UI. Dispose turns the mode off and removes both subscriptions.
 */
using Csla;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using System;
using System.ComponentModel;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter for the list of current CAN messages sent by the pumps.
    /// </summary>
    public class CanPumpListViewPresenter : BasePresenter<ICanPumpListView>
    {
        /// <summary>
        /// Obtained in OnViewSet and set back to null in Dispose; StartPowerTest and Dispose check
        /// it for null before use.
        /// </summary>
        SystemState _systemState;
        /// <summary>
        /// List of pumps containing the last values sent from each pump when in power test mode.
        /// </summary>
        CanPumps _canPumpList;
        public CanPumps CanPumpList
        {
            get { return _canPumpList; }
            set { _canPumpList = value; }
        }

        /// <summary>
        /// Response from the CAN interface in power test mode.
        /// </summary>
        PowerTest _powerTestItem;
        /// <summary>
        /// Filled from work item state under this key; OnStateChanged replaces it and rebinds when
        /// the same key changes later.
        /// </summary>
        [State("State://PowerTestItem")]
        public PowerTest PowerTestItem
        {
            get { return _powerTestItem; }
            set { _powerTestItem = value; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Unhooked again in Dispose, which checks WorkItem for null first.
            WorkItem.State.StateChanged += OnStateChanged;

            _systemState = SystemState.Get();
            _systemState.PropertyChanged += _systemState_PropertyChanged;
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            Bind();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #region Fields and varaiables

        /// <summary>
        /// True from SetPowerInputMode(true) until the test is stopped; the SystemState handler
        /// uses it to tell whether this presenter has a running test to stop.
        /// </summary>
        bool _powerTestActive = false;
        /// <summary>
        /// Set by StartPowerTest and CancelPowerTest and read by StopUpdates to decide whether the
        /// collected values count as valid.
        /// </summary>
        bool _cancelledByUser = false;

        #endregion

        #region Event subscribers

        /// <summary>
        /// The power test state of the system has changed.
        /// </summary>
        void _systemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PowerTestState")
            {
                // Reacts only to a change from active to inactive. SetPowerInputMode clears
                // _powerTestActive before writing PowerTestState, so a stop begun here does not
                // reach StopUpdates a second time through this handler.
                if (_powerTestActive && !_systemState.PowerTestState)
                {
                    _powerTestActive = false;
                    StopUpdates();
                }

                View.EnableUI(_systemState.PowerTestState);
            }
        }

        void OnStateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://PowerTestItem")
            {
                PowerTestItem = (PowerTest)e.NewValue;
                Bind();
            }
        }

        #endregion

        #region Private Methods

        void Bind()
        {
            try
            {
                // The pump list stays null until a test has been started, so before that only the
                // enabled state is refreshed.
                if (_canPumpList != null)
                {
                    View.Bind(CanPumpList);
                }
                // Any exception here, including one from a missing PowerTestItem, is logged
                // instead of thrown.
                View.EnableUI(PowerTestItem.PowerTestState);
            }
            catch (Exception dbindEx)
            {
                Logging.LogError(LoggingStrings.PumpModuleDatabindingFailed, dbindEx, typeof(CanPumpListViewPresenter));
            }
        }

        /// <summary>
        /// Stop recieving updates from pumps, show the time of the last result and mark the values as valid or not.
        /// </summary>
        void StopUpdates()
        {
            this._canPumpList.Dispose();
            // The list is still referenced after Dispose, so the loop in SetValidValuesOnPumps can
            // still walk its items.
            View.SetLastResult(DateTime.Now);

            // For example, CancelPowerTest sets _cancelledByUser to true, so every pump gets
            // ValidValues false. A stop seen through SystemState after StartPowerTest passes true
            // instead.
            SetValidValuesOnPumps(!_cancelledByUser);
        }

        void SetValidValuesOnPumps(bool valueValid)
        {
            foreach (var item in _canPumpList)
            {
                item.ValidValues = valueValid;
            }
        }

        /// <summary>
        /// Start or stop the power input mode and all interconnected stuff.
        /// </summary>
        void SetPowerInputMode(bool active)
        {
            try
            {
                using (new WaitCursor())
                {
                    _powerTestActive = active;
                    // StopUpdates runs only when the PowerTest reports a running test and a pump
                    // list exists; otherwise only the inactive state is saved.
                    if (!active && PowerTestItem.PowerTestState && _canPumpList != null)
                    {
                        StopUpdates();
                    }
                    else if (active)
                    {
                        // Each start fetches a new pump list and binds it before the test is
                        // started.
                        this._canPumpList = CanPumps.Get();
                        Bind();
                    }
                    // The PowerTest is saved first, the UI is enabled from its resulting state,
                    // and then the shared SystemState is updated and saved.
                    PowerTestItem.StartPowerTest(active);
                    PowerTestItem.Save();

                    View.EnableUI(PowerTestItem.PowerTestState);

                    this._systemState.PowerTestState = active;
                    this._systemState.Save();
                }
            }
            catch (Exception exSys)
            {
                // Errors anywhere in the sequence are logged and shown; flags set earlier, such as
                // _powerTestActive, keep their new values.
                LogAndShowError(LoggingStrings.PumpModuleErrorWhileSetPowerTest, exSys);
            }
        }

        #endregion

        /// <summary>
        /// Start the power test unless a pump deaeration is active.
        /// </summary>
        internal void StartPowerTest()
        {
            // While any pump deaeration is active, a warning is shown and neither the flags nor
            // the test change.
            if (_systemState != null && _systemState.AnyPumpDeaerationActive)
            {
                View.Show(Resources.PowerTestStartNotPossibleText, 
                    Resources.PowerTestStartNotPossibleHeader, 
                    MessageBoxButtonsEx.OK, 
                    MessageBoxIconEx.Warning);
                return;
            }
            _cancelledByUser = false;
            SetPowerInputMode(true);
        }

        /// <summary>
        /// Cancel the power input mode and mark the received values as invalid.
        /// </summary>
        internal void CancelPowerTest()
        {
            _cancelledByUser = true;
            SetPowerInputMode(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (this._systemState != null)
            {
                // Runs while the SystemState handler is still attached, so a running test is
                // stopped and both states are saved before the subscription is removed.
                SetPowerInputMode(false);
                this._systemState.PropertyChanged -= _systemState_PropertyChanged;
                this._systemState = null;
            }

            if (this.PowerTestItem != null)
            {
                // The presenter disposes the PowerTest and the pump list itself and clears the
                // references, so a second Dispose skips these blocks.
                this.PowerTestItem.Dispose();
                this.PowerTestItem = null;
            }

            if (this._canPumpList != null)
            {
                this._canPumpList.Dispose();
                this._canPumpList = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= OnStateChanged;
            }

            base.Dispose(disposing);
        }
    }
}
