/*
 * Shows a CoolingExclution business object in an IExcludeFromCoolingView and turns the view's save
 * and cancel clicks into ApplyEdit/Save and CancelEdit calls. The object is set through the
 * State-attributed property or, after OnViewSet, by the work item's StateChanged event for the
 * same key. The setter keeps a PropertyChanged subscription on just the current instance. Property
 * changes refresh the save and cancel button states from IsSavable and IsDirty, and they mark the
 * view as changed while the object is dirty. Dispose removes both subscriptions and disposes the
 * held object.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using System;
using System.ComponentModel;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class ExcludeFromCoolingViewPresenter : BasePresenter<IExcludeFromCoolingView>
    {
        private CoolingExclution _coolingExclution;

        /// <summary>
        /// Gets the coolingExclution.
        /// </summary>
        /// <returns>CoolingExclution.</returns>
        [State("State://ExcludeFromCoolingItem")]
        public CoolingExclution CoolingExclution
        {
            get
            {
                return _coolingExclution;
            }
            set
            {
                // Unhooking the previous instance first keeps a replaced object from still driving
                // this view's buttons.
                if (_coolingExclution != null)
                {
                    _coolingExclution.PropertyChanged -= CoolingExclution_PropertyChanged;
                }
                _coolingExclution = value;
                if (_coolingExclution != null)
                {
                    _coolingExclution.PropertyChanged += CoolingExclution_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Executed after the view is set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Later replacements of the item in the work item state arrive through this handler;
            // Dispose removes the subscription again.
            WorkItem.State.StateChanged += new System.EventHandler<StateChangedEventArgs>(State_StateChanged);
            // Offline mode is read once when the view is set and is not re-evaluated by this
            // class.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        /// <summary>
        /// Called, when the module closes.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ExcludeFromCoolingItem")
            {
                // A null value is passed on to View.Bind and clears the changed mark.
                CoolingExclution = (CoolingExclution)e.NewValue;
                Bind();

                View.SetChanged(CoolingExclution != null && CoolingExclution.IsDirty);
            }
        }

        private void CoolingExclution_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (View != null)
            {
                // No rebind happens here; only button states and the changed mark follow the edit.
                View.EnableGui(CoolingExclution.IsSavable, CoolingExclution.IsDirty);

                View.SetChanged(CoolingExclution.IsDirty);
            }
        }

        private void Bind()
        {
            // This guards on the view rather than the object, so View.Bind is called even with a
            // null item.
            if(View != null)
            {
                View.Bind(CoolingExclution);
                // EnableGui reads IsSavable and IsDirty, so it is skipped when no object is bound.
                if(CoolingExclution != null)
                {
                    View.EnableGui(CoolingExclution.IsSavable, CoolingExclution.IsDirty);
                }
            }
        }

        /// <summary>
        /// Saves the cooling exclusion if it was edited.
        /// </summary>
        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the pending edit before Save; if either throws, the error is
                // logged and shown and the object keeps whatever state it reached.
                CoolingExclution.ApplyEdit();
                CoolingExclution.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleExcludeFromCoolingViewSaveItemObjectFailed, ex);
            }
        }

        /// <summary>
        /// Resets the cooling exclusion.
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                CoolingExclution.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleExcludeFromCoolingViewResetItemObjectFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                // A new delegate for the same method still removes the earlier subscription,
                // because delegate equality compares target and method.
                WorkItem.State.StateChanged -= new System.EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            if (_coolingExclution != null)
            {
                // The handler is removed before disposal so this presenter no longer reacts to the
                // object, and the field is then cleared.
                _coolingExclution.PropertyChanged -= CoolingExclution_PropertyChanged;
                _coolingExclution.Dispose();
                _coolingExclution = null;
            }

            base.Dispose(disposing);
        }
    }
}
