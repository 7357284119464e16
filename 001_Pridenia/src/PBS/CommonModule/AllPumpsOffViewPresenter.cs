/*
 * Presenter for the all-pumps off/automatic box. It follows two WorkItem state entries: the
 * AllPumpsOnOffItem entry triggers enabling, which depends on SystemState.ChimneySweepActive, and
 * the ServerStateItem entry supplies ServerState, whose pump LED values decide which mode the view
 * shows. Button clicks press the matching server button through ServerInterface; the shown mode
 * changes only when ServerState reports new LED values. Subscriptions to WorkItem state,
 * SystemState and ServerState are added by setters or OnViewSet and removed in Dispose.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Presenter for displaying the pump on view
    /// </summary>
    public class AllPumpsOffViewPresenter : BasePresenter<IAllPumpsOffView>
    {
        private AllPumpsOff _allPumpsOff;
        private SystemState _systemState;
        private ServerState _serverState;

        [State("State://AllPumpsOnOffItem")]
        public AllPumpsOff AllPumpsOff
        {
            get
            {
                return this._allPumpsOff;
            }
            set
            {
                _allPumpsOff = value;
            }
        }

        public SystemState SystemState
        {
            get
            {
                return this._systemState;
            }
            // Moves the PropertyChanged subscription from the old instance to the new one;
            // assigning null only unsubscribes.
            set
            {
                if (this._systemState != null)
                {
                    this._systemState.PropertyChanged -= SystemState_PropertyChanged;
                }
                this._systemState = value;
                if (this._systemState != null)
                {
                    this._systemState.PropertyChanged += SystemState_PropertyChanged;
                }
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // The offline lock is applied once, when the view is set.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
            this.WorkItem.State.StateChanged += State_StateChanged;
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://AllPumpsOnOffItem")
            {
                this.AllPumpsOff = (AllPumpsOff)e.NewValue;

                // SystemState must be set before EnableUI, which reads ChimneySweepActive without
                // a null check.
                if (this.SystemState == null)
                {
                    this.SystemState = SystemState.Instance;
                }
                EnableUI();
            }
            else if (e.Key == "State://ServerStateItem")
            {
                // Goes through the same setter as the state injection, so subscription and
                // ShowMode run on either path.
                this.ServerState = (ServerState)e.NewValue;
            }
        }

        private void SystemState_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other SystemState properties do not affect the buttons.
            if (e.PropertyName == "ChimneySweepActive")
            {
                EnableUI();
            }
        }

        /// <summary>
        /// The server's pump LEDs tell which mode is on; the view shows it.
        /// </summary>
        [State("State://ServerStateItem")]
        public ServerState ServerState
        {
            get { return _serverState; }
            set
            {
                if (_serverState != null)
                    _serverState.PropertyChanged -= ServerState_PropertyChanged;
                _serverState = value;
                if (_serverState != null)
                    _serverState.PropertyChanged += ServerState_PropertyChanged;
                ShowMode();
            }
        }

        private void ServerState_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the two pump LED properties redraw the mode.
            if (e.PropertyName == "LedPumpsOff" || e.PropertyName == "LedPumpsAutomatic")
                ShowMode();
        }

        private void ShowMode()
        {
            // Only a value of exactly 1 counts as lit; e.g. LedPumpsOff 1 and LedPumpsAutomatic 0
            // give ShowMode(true, false), marking the box active and disabling the Off button
            // while Automatic stays enabled unless the UI is locked.
            if (View != null && _serverState != null)
                View.ShowMode(_serverState.LedPumpsOff == 1, _serverState.LedPumpsAutomatic == 1);
        }

        private void EnableUI()
        {
            // Buttons are enabled whenever chimney sweep is inactive; the view still disables the
            // button of the mode already on.
            View.EnableUI(!SystemState.ChimneySweepActive);
        }

        /// <summary>
        /// true presses PUMPS_OFF and false presses PUMPS_AUTOMATIC; the wait cursor covers only
        /// the press, and a failure is logged and shown instead of thrown.
        /// </summary>
        public void ClickSave(bool pumpsOff)
        {
            try
            {
                using (new WaitCursor())
                {
                    if (pumpsOff)
                    {
                        ServerInterface.Instance.PressServerButton(ServerButton.PUMPS_OFF);
                    }
                    else
                    {
                        ServerInterface.Instance.PressServerButton(ServerButton.PUMPS_AUTOMATIC);
                    }
                }
            }
            catch (Exception ex)
            {
                this.LogAndShowError(LoggingStrings.AllPumpOffViewSavePumpOnOffFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (this._allPumpsOff != null)
            {
                this._allPumpsOff.Dispose();
                this._allPumpsOff = null;
            }
            if (this.SystemState != null)
            {
                this.SystemState = null;
            }
            // Assigned without a check because the setter copes with null: it unsubscribes, and
            // ShowMode then does nothing.
            this.ServerState = null;
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= State_StateChanged;
            }
            base.Dispose(disposing);
        }
    }
}
