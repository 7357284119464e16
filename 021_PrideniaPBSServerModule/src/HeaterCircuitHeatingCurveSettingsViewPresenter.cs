using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    public class HeaterCircuitHeatingCurveSettingsViewPresenter : BasePresenter<IHeaterCircuitHeatingCurveSettingsView>
    {
        private HeaterCircuitHeatingCurve _heaterCircuitHeatingCurve;

        [State("State://HeaterCircuitHeatingCurveItem")]
        public HeaterCircuitHeatingCurve HeaterCircuitHeatingCurve
        {
            get { return _heaterCircuitHeatingCurve; }
            // Moving the handler from the old item to the new one means only the current item can
            // trigger UI updates; assigning null just detaches.
            set
            {
                if (_heaterCircuitHeatingCurve != null)
                {
                    _heaterCircuitHeatingCurve.PropertyChanged -= HeaterCircuitHeatingCurve_PropertyChanged;
                }

                _heaterCircuitHeatingCurve = value;

                if (_heaterCircuitHeatingCurve != null)
                {
                    _heaterCircuitHeatingCurve.PropertyChanged += HeaterCircuitHeatingCurve_PropertyChanged;
                }
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribing here means a later replacement of the state entry rebinds the view
            // without a new presenter.
            WorkItem.State.StateChanged += State_StateChanged;
            Bind();
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys in the same work item are ignored.
            if (e.Key == "State://HeaterCircuitHeatingCurveItem")
            {
                HeaterCircuitHeatingCurve = (HeaterCircuitHeatingCurve)e.NewValue;
                Bind();
                // SetChanged runs after Bind, and it dereferences the item, so it is skipped for a
                // null new value just as Bind skips it.
                if (HeaterCircuitHeatingCurve != null)
                {
                    View.SetChanged(HeaterCircuitHeatingCurve.IsDirty);
                }
            }
        }

        private void HeaterCircuitHeatingCurve_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            EnableUI();
            // Reads the property rather than sender; only the current item is subscribed, so they
            // are the same object.
            View.SetChanged(HeaterCircuitHeatingCurve.IsDirty);
        }

        private void Bind()
        {
            // Does nothing until both a view and an item exist, so OnViewSet and the state handler
            // can call it in either order.
            if (View != null && HeaterCircuitHeatingCurve != null)
            {
                View.Bind(HeaterCircuitHeatingCurve);
                EnableUI();
            }
        }

        private void EnableUI()
        {
            // Expects a non-null item; it is reached only behind Bind's check or from the current
            // item's own PropertyChanged.
            View.EnableUI(HeaterCircuitHeatingCurve.IsSavable, HeaterCircuitHeatingCurve.IsDirty);
        }

        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the pending edit before Save persists it.
                HeaterCircuitHeatingCurve.ApplyEdit();
                HeaterCircuitHeatingCurve.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ServerModuleHeaterCircuitHeatingCurveSettingsViewSaveFailed, ex);
            }
        }

        public void ClickCancel()
        {
            try
            {
                HeaterCircuitHeatingCurve.CancelEdit();
                // Rebinding after CancelEdit shows the restored values and recomputes the button
                // states.
                Bind();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ServerModuleHeaterCircuitHeatingCurveSettingsViewSaveFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            // Assigning null after disposal also removes the PropertyChanged handler through the
            // property setter.
            if (HeaterCircuitHeatingCurve != null)
            {
                HeaterCircuitHeatingCurve.Dispose();
                HeaterCircuitHeatingCurve = null;
            }

            base.Dispose(disposing);
        }

    }
}
