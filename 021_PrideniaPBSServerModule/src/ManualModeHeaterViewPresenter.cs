/*
 * Presenter for the manual heater view. It receives the ManualModeHeater item from WorkItem state,
 * binds it to the view and keeps the buttons in step with the item's IsValid, IsDirty and
 * ManualModeEnabled values through its PropertyChanged event. Start and Stop set
 * ManualModeEnabled, apply the edit and save the item. A successful start shows the not-yet-valid
 * overlay and starts a one-shot timer that hides it 50 seconds later. Cancel reverts the item's
 * edits, and replacing the state item rebinds the view.
 */
#region Using

using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Presenter for ManualModeHeaterView.
    /// </summary>
    public class ManualModeHeaterViewPresenter : BasePresenter<IManualModeHeaterView>
    {
        #region State interface
        private ManualModeHeater _manualModeHeater;

        /// <summary>
        /// Injected from the WorkItem state key. The setter moves the PropertyChanged subscription
        /// from the old item to the new one, so only the current item refreshes the buttons; null
        /// is accepted.
        /// </summary>
        [State("State://ManualModeHeaterItem")]
        public ManualModeHeater ManualModeHeater
        {
            get
            {
                return _manualModeHeater;
            }
            set
            {
                if (_manualModeHeater != null)
                    _manualModeHeater.PropertyChanged -= ManualModeHeater_PropertyChanged;

                _manualModeHeater = value;

                if (_manualModeHeater != null)
                    _manualModeHeater.PropertyChanged += ManualModeHeater_PropertyChanged;
            }
        }

        #endregion

        /// <summary>
        /// Configured in OnViewSet but started only by a successful ClickActivate.
        /// </summary>
        private Timer _Timer = new Timer();

        #region Operation Implementation

        /// <summary>
        /// Called when view is set (but not yet loaded).
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Lets a later replacement of the state item rebind the view; Dispose removes this
            // handler again.
            WorkItem.State.StateChanged += State_StateChanged;

            // Lock the View if in Offline Mode!
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);

            _Timer.Tick += _Timer_Tick;
            // 50000 ms, so the overlay stays for 50 seconds after activation unless Stop is
            // clicked first.
            _Timer.Interval = 50000;
        }

        /// <summary>
        /// Close the view. 
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }
        #endregion

        #region Event handler

        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // The key must match the State attribute on ManualModeHeater; a null new value clears
            // the item, and Bind then leaves the view untouched.
            if (e.Key == "State://ManualModeHeaterItem")
            {
                ManualModeHeater = (ManualModeHeater)e.NewValue;
                Bind();
            }
        }

        void ManualModeHeater_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_manualModeHeater != null)
                EnableUI();
        }

        void _Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire only once per activation.
            _Timer.Stop();
            View.ShowNoValidValues(false);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Bind the ManualModeHeater to the view.
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                if (ManualModeHeater != null)
                {
                    View.Bind(ManualModeHeater);

                    EnableUI();
                }
            }
        }

        /// <summary>
        /// Enables and disables functionboxtypeS and GUI
        /// </summary>
        private void EnableUI()
        {
            // Both callers ensure _manualModeHeater is not null; Start is offered only for a valid
            // item that is not already in manual mode.
            View.EnableGui(_manualModeHeater.IsValid, _manualModeHeater.IsDirty, _manualModeHeater.ManualModeEnabled);
            View.SetChanged(ManualModeHeater.IsDirty);
        }
        #endregion

        #region Button functionality
        public void ClickActivate()
        {
            if (_manualModeHeater != null)
            {
                // Start manual mode of the heater
                try
                {
                    // The flag is set, the edit committed and then saved in that order; if any
                    // step throws, the overlay and timer are not started and the error is logged
                    // and shown.
                    _manualModeHeater.ManualModeEnabled = true;
                    _manualModeHeater.ApplyEdit();
                    _manualModeHeater.Save();
                    View.ShowNoValidValues(true);
                    _Timer.Start();
                }
                catch (Exception exception)
                {
                    LogAndShowError(LoggingStrings.ServerModuleManualModeHeaterViewActivateFailed, exception);
                }
            }
        }

        public void ClickDeactivate()
        {
            if (_manualModeHeater != null)
            {
                // Stop manual mode of the heater
                try
                {
                    _manualModeHeater.ManualModeEnabled = false;
                    _manualModeHeater.ApplyEdit();
                    _manualModeHeater.Save();
                    View.ShowNoValidValues(false);
                    // Stopping here keeps a pending tick from firing after deactivation.
                    _Timer.Stop();
                }
                catch (Exception exception)
                {
                    LogAndShowError(LoggingStrings.ServerModuleManualModeHeaterViewDeactivateFailed, exception);
                }
            }
        }

        public void ClickCancel()
        {
            // Cancel the edited ManualModeHeater
            if (_manualModeHeater != null)
            {
                try
                {
                    // Reverts the item's uncommitted edits; a failure is logged and shown rather
                    // than rethrown.
                    _manualModeHeater.CancelEdit();
                }
                catch (Exception exception)
                {
                    LogAndShowError(LoggingStrings.ServerModuleManualModeHeaterViewCancelFailed, exception);
                }
            }
        }
        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // The item is disposed here, so it can't be used after the presenter goes away; the
            // StateChanged handler is removed only while a WorkItem is still attached.
            if (_manualModeHeater != null)
            {
                _manualModeHeater.PropertyChanged -= ManualModeHeater_PropertyChanged;
                _manualModeHeater.Dispose();
                _manualModeHeater = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
