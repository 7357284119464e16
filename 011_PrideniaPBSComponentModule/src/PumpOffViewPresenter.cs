/*
 * Holds a PumpModeState from the work item's shared state under a fixed key and mirrors it into an
 * IPumpOffView. The state arrives either by injection through the State attribute or later through
 * the work item's StateChanged event. In both cases the property setter moves the PropertyChanged
 * subscription from the old object to the new one. Each change calls the view's UpdateUI once both
 * view and state exist. The view writes the mode with NotifyNewMode and ends editing with
 * ClickSave or ClickCancel, which log and show failures instead of throwing. Dispose removes both
 * subscriptions and disposes the state.
 */
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ComponentModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    public class PumpOffViewPresenter : BasePresenter<IPumpOffView>
    {
        #region State

        private PumpModeState _pumpModeState;
        [State("State://PumpModeStateItem")]
        public PumpModeState PumpModeState
        {
            get { return _pumpModeState; }
            set
            {
                // Detaching from the old object first stops a replaced state from calling back
                // into this presenter.
                if (_pumpModeState != null)
                    _pumpModeState.PropertyChanged -= new PropertyChangedEventHandler(PumpModeState_PropertyChanged);

                _pumpModeState = value;

                if (_pumpModeState != null) 
                    _pumpModeState.PropertyChanged += new PropertyChangedEventHandler(PumpModeState_PropertyChanged);
            }
        }

        #endregion

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // The subscription is made only once a view exists, and the view is locked or unlocked
            // at once to match the offline flag.
            WorkItem.State.StateChanged += new System.EventHandler<StateChangedEventArgs>(State_StateChanged);
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // This key must match the State attribute string on PumpModeState; changes under any
            // other key are ignored.
            if (e.Key == "State://PumpModeStateItem")
            {
                PumpModeState = (PumpModeState)e.NewValue;
                UpdateUI();
            }
        }

        private void PumpModeState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUI();
        }

        private void UpdateUI()
        {
            // Changes can arrive before the view is set or before a state is present, so either
            // being null skips the update.
            if (View != null && PumpModeState != null)
                View.UpdateUI(PumpModeState);
        }

        public void NotifyNewMode(Pumpstate mode)
        {
            // This needs PumpModeState to be set; it has no try block, unlike ClickSave and
            // ClickCancel.
            PumpModeState.Mode = mode;
        }

        public void ClickSave()
        {
            try
            {
                Pumpstate mode = PumpModeState.Mode;
                // ApplyEdit runs before Save, so the saved object carries the edit the user
                // accepted.
                PumpModeState.ApplyEdit();
                PumpModeState.Save();
            }
            catch (System.Exception e)
            {
                LogAndShowError(LoggingStrings.PumpModulePumpOffViewSavePumpOnOffFailed, e);
            }
        }

        public void ClickCancel()
        {
            try
            {
                // Cancelling drops the pending edit on the same state object that the view
                // mirrors.
                PumpModeState.CancelEdit();
            }
            catch (System.Exception e)
            {
                LogAndShowError(LoggingStrings.ComponentModulePumpOffViewCancelFailed, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // WorkItem may be null here, for example if disposal happens without a work item, so
            // the unsubscribe is guarded.
            if (WorkItem != null)
                WorkItem.State.StateChanged -= new System.EventHandler<StateChangedEventArgs>(State_StateChanged);
            if (_pumpModeState != null)
            {
                _pumpModeState.PropertyChanged -= new PropertyChangedEventHandler(PumpModeState_PropertyChanged);
                // The presenter disposes the state object it holds, even though that object came
                // from the work item's shared state.
                _pumpModeState.Dispose();
                _pumpModeState = null;
            }
            base.Dispose(disposing);
        }
    }
}
