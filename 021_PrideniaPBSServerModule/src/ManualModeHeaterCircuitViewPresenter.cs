/*
 * Presenter behind the manual heater circuit view. It receives the ManualModeHeaterCircuit from
 * WorkItem state, binds it to the view and keeps the buttons in step with every property change.
 * Activate and deactivate set the manual mode flag, then commit and save the object; activation
 * also shows a waiting indicator that a timer hides again after its interval. Cancel rolls back
 * uncommitted edits. State changes are only noticed after OnViewSet has attached the listener.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    public class ManualModeHeaterCircuitViewPresenter : BasePresenter<IManualModeHeaterCircuitView>
    {
        private ManualModeHeaterCircuit _manualModeHeaterCircuit;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may touch the view directly; it
        /// is used one-shot.
        /// </summary>
        private Timer _Timer = new Timer();

        [State("State://ManualModeHeaterCircuitItem")]
        public ManualModeHeaterCircuit ManualModeHeaterCircuit
        {
            get { return _manualModeHeaterCircuit; }
            // Moves the PropertyChanged subscription to the new object so a replaced object no
            // longer drives the view; null is accepted and only unsubscribes.
            set 
            {
                if (_manualModeHeaterCircuit != null)
                {
                    _manualModeHeaterCircuit.PropertyChanged -= ManualModeHeaterCircuit_PropertyChanged;
                }

                _manualModeHeaterCircuit = value;

                if (_manualModeHeaterCircuit != null)
                {
                    _manualModeHeaterCircuit.PropertyChanged += ManualModeHeaterCircuit_PropertyChanged;
                }
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // From here on, any new object stored under the state key rebinds the view.
            WorkItem.State.StateChanged += State_StateChanged;
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);

            _Timer.Tick += new EventHandler(_Timer_Tick);
            // Interval is in milliseconds, so 50000 gives the 50 seconds noted.
            _Timer.Interval = 50000;     // 50 Sekunden Zeit die die Steuerung hat um einen Wert zu liefern.
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Reacts only to the manual heater circuit key: the new object replaces the old one, is
        /// bound, and its dirty flag marks the view as changed.
        /// </summary>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ManualModeHeaterCircuitItem")
            {
                ManualModeHeaterCircuit = (ManualModeHeaterCircuit)e.NewValue;
                this.Bind();
                View.SetChanged(ManualModeHeaterCircuit.IsDirty);
            }
        }

        /// <summary>
        /// Fires on each edit, so changing the set temperature immediately re-checks whether Start
        /// may be enabled.
        /// </summary>
        private void ManualModeHeaterCircuit_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ManualModeHeaterCircuit != null)
            {
                View.EnableGui(ManualModeHeaterCircuit);
                View.SetChanged(ManualModeHeaterCircuit.IsDirty);
            }
        }

        #region Timer-Tick

        /// <summary>
        /// Stops first, so the indicator is hidden once per activation rather than on every
        /// interval.
        /// </summary>
        private void _Timer_Tick(object sender, EventArgs e)
        {
            _Timer.Stop();
            View.ShowNoValidValues(false);
        }

        #endregion

        /// <summary>
        /// Needs both a view and an object; otherwise it does nothing.
        /// </summary>
        private void Bind()
        {
            if (View != null && ManualModeHeaterCircuit != null)
            {
                View.Bind(ManualModeHeaterCircuit);
                View.EnableGui(ManualModeHeaterCircuit);
            }
        }

        /// <summary>
        /// The flag is committed and saved before the indicator appears, so a failed save is logged
        /// and shown without starting the timer.
        /// </summary>
        public void ClickActivate()
        {
            if (_manualModeHeaterCircuit != null)
            {
                try
                {
                    _manualModeHeaterCircuit.ManualModeEnabled = true;
                    _manualModeHeaterCircuit.ApplyEdit();
                    _manualModeHeaterCircuit.Save();

                    View.ShowNoValidValues(true);
                    _Timer.Start();
                } 
                catch (Exception ex)
                {
                    LogAndShowError(LoggingStrings.HeaterCircuitModuleManualModeHCCViewActivateFailed, ex);
                }
            }
        }

        /// <summary>
        /// Also stops the timer, so no late tick follows a deactivation.
        /// </summary>
        public void ClickDeactivate()
        {
            if (_manualModeHeaterCircuit != null)
            {
                try
                {
                    _manualModeHeaterCircuit.ManualModeEnabled = false;
                    _manualModeHeaterCircuit.ApplyEdit();
                    _manualModeHeaterCircuit.Save();

                    View.ShowNoValidValues(false);
                    _Timer.Stop();
                }
                catch (Exception ex)
                {
                    LogAndShowError(LoggingStrings.HeaterCircuitModuleManualModeHCCViewDeactivateFailed, ex);
                }
            }
        }

        /// <summary>
        /// Reverts edits not yet committed by ApplyEdit; failures are logged and shown like the
        /// other actions.
        /// </summary>
        public void ClickCancel()
        {
            if (_manualModeHeaterCircuit != null)
            {
                try
                {
                    _manualModeHeaterCircuit.CancelEdit();
                }
                catch (Exception ex)
                {
                    LogAndShowError(LoggingStrings.HeaterCircuitModuleManualModeHCCViewCancelFailed, ex);
                }
            }
        }

        /// <summary>
        /// Detaches both event handlers and disposes the business object it was given, then clears
        /// the reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_manualModeHeaterCircuit != null)
            {
                _manualModeHeaterCircuit.PropertyChanged -= ManualModeHeaterCircuit_PropertyChanged;
                _manualModeHeaterCircuit.Dispose();
                _manualModeHeaterCircuit = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            base.Dispose(disposing);
        }
    }
}
