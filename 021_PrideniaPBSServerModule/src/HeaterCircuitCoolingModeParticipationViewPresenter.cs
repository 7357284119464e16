using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Presenter Class HeaterCircuitCooling parameter modes
    /// </summary>
    public class HeaterCircuitCoolingModeParticipationViewPresenter : BasePresenter<IHeaterCircuitCoolingModeParticipationView>
    {
        #region ***Fields***

        private HeaterCircuitCoolingModeParticipation _heaterCircuitCoolingModeParticipation;

        /// <summary>
        /// State item to provide the item about gui interactions
        /// </summary>
        [State("State://HeaterCircuitCoolingModeParticipationItem")]
        public HeaterCircuitCoolingModeParticipation HeaterCircuitCoolingModeParticipation
        {
            get => _heaterCircuitCoolingModeParticipation;
            set
            {
                // The handler is detached from the previous item first, so only the current item
                // updates the view.
                if (_heaterCircuitCoolingModeParticipation != null)
                {
                    _heaterCircuitCoolingModeParticipation.PropertyChanged -= HeaterCircuitCoolingModeParticipation_PropertyChanged;
                }
                _heaterCircuitCoolingModeParticipation = value;
                if (_heaterCircuitCoolingModeParticipation != null)
                {
                    _heaterCircuitCoolingModeParticipation.PropertyChanged += HeaterCircuitCoolingModeParticipation_PropertyChanged;
                }
            }

        }
        #endregion

        #region ***Overrides***

        /// <summary>
        /// Event fires on view set (after OnViewReady)
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // State pushes are only received after this subscription, which Dispose removes again.
            WorkItem.State.StateChanged += State_StateChanged;

            // The offline flag is read once here, when the view is set.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
            
        }

        #endregion

        #region ***Eventmethods***

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Handles case when theres a change to the item (change item, view again)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://HeaterCircuitCoolingModeParticipationItem")
            {
                // A null NewValue clears the item; Bind then hands null to the view and skips the
                // button update.
                HeaterCircuitCoolingModeParticipation = (HeaterCircuitCoolingModeParticipation) e.NewValue;

                Bind();
                if (HeaterCircuitCoolingModeParticipation != null)
                {
                    // The changed marker is set right after binding, so an item that arrives
                    // already dirty shows as changed.
                    View.SetChanged(HeaterCircuitCoolingModeParticipation.IsDirty);
                }
            }
        }

        /// <summary>
        /// Handles case when a given change isDirty Property
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeaterCircuitCoolingModeParticipation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The item can raise events before a view is attached, so nothing is updated until one
            // is.
            if (View != null)
            {
                View.EnableGui(HeaterCircuitCoolingModeParticipation.IsSavable, HeaterCircuitCoolingModeParticipation.IsDirty);
                View.SetChanged(HeaterCircuitCoolingModeParticipation.IsDirty);
            }
        }

        #endregion

        #region ***Private Methods***

        /// <summary>
        /// Binds the data in the view
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                // The view is rebound even for a null item, so a cleared item also clears the
                // checkbox binding.
                View.Bind(HeaterCircuitCoolingModeParticipation);

                if (HeaterCircuitCoolingModeParticipation != null)
                {
                    View.EnableGui(HeaterCircuitCoolingModeParticipation.IsSavable, 
                        HeaterCircuitCoolingModeParticipation.IsDirty);
                }
            }
        }

        #endregion

        #region ***Public Methods ***

        /// <summary>
        /// GUI call for the save method
        /// </summary>
        public void ClickSave()
        {
            try
            {
                // ApplyEdit runs first so the pending edit is committed before Save is called.
                HeaterCircuitCoolingModeParticipation.ApplyEdit();
                HeaterCircuitCoolingModeParticipation.Save();

            }
            catch (Exception ex)
            {
                // Any exception, including one from a missing item, is logged and shown, and the
                // item keeps its state.
                LogAndShowError(Properties.LoggingStrings.HeaterCircuitCoolingModeParticipationViewSaveItemObjectFailed, ex);
            }

        }

        /// <summary>
        /// GUI call for the cancel method
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                // CancelEdit reverts the item to its last applied state.
                HeaterCircuitCoolingModeParticipation.CancelEdit();
            }
            catch (Exception ex)
            {
               LogAndShowError(Properties.LoggingStrings.HeaterCircuitCoolingModeParticipationViewResetItemObjectFailed, ex);
            }
        }

        /// <summary>
        /// Disposes the presenter, required cleanups for the item
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (_heaterCircuitCoolingModeParticipation != null)
            {
                // The handler is removed before disposing, so the disposed item cannot call back
                // into this presenter.
                _heaterCircuitCoolingModeParticipation.PropertyChanged -= HeaterCircuitCoolingModeParticipation_PropertyChanged;
                _heaterCircuitCoolingModeParticipation.Dispose();
                _heaterCircuitCoolingModeParticipation = null;
            }
            if (WorkItem != null)
            {
                // The state subscription from OnViewSet is removed so no further items are pushed
                // into a disposed presenter.
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
