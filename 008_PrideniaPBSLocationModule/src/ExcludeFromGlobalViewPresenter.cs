/*
 * Tracks the CentralExclution held in WorkItem state and rebinds the view whenever that state
 * entry changes. It listens to the object's PropertyChanged so the Accept and Cancel buttons
 * follow its savable and dirty flags. Save applies pending edits and saves, Cancel rolls them
 * back, and either failure is logged and shown. Dispose removes both subscriptions and disposes
 * the held object.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class ExcludeFromGlobalViewPresenter : BasePresenter<IExcludeFromGlobalView>
    {
        #region Properties
        private CentralExclution _centralExclution = null; 
        [State("State://ExcludeFromGlobalItem")]
        public CentralExclution CentralExclution
        {
            get { return _centralExclution;  }
            // The old object is unhooked before the swap, so a replaced object can no longer drive
            // the view; assigning null only drops the subscription.
            set
            {
                if (_centralExclution != null)
                    _centralExclution.PropertyChanged -= CentralExclution_PropertyChanged;  

                _centralExclution = value;  
                
                if (_centralExclution != null)
                    _centralExclution.PropertyChanged +=CentralExclution_PropertyChanged;   
            }
        }
        #endregion

        #region Methods
        protected override void OnViewSet() 
        { 
          base.OnViewSet();
          // Subscribed once the view exists and removed again in Dispose.
          WorkItem.State.StateChanged += this.State_StateChanged;
          View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView() 
        { 
            CloseView();
        }

        #endregion

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys are ignored.
            if (e.Key == "State://ExcludeFromGlobalItem")
            {
                CentralExclution = (CentralExclution)e.NewValue;
                Bind();
                // With a null object this reports the view as unchanged.
                View.SetChanged(CentralExclution != null && CentralExclution.IsDirty);
            }
        }

        private void CentralExclution_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (View != null)
            {
                // Each property change on the bound object refreshes both buttons and the changed
                // marker.
                View.EnableGui(CentralExclution.IsSavable, CentralExclution.IsDirty);
                View.SetChanged(CentralExclution.IsDirty);
            }
        }

        private  void Bind()
        {
            if (View != null)
            {
                // The view is bound even to null, but buttons are only updated when an object
                // exists.
                View.Bind(CentralExclution);
                 if (CentralExclution != null)
                     View.EnableGui(CentralExclution.IsSavable, CentralExclution.IsDirty);
            }
        }

        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the pending edit level before Save persists it; a null object
                // throws here and is logged like any other failure.
                CentralExclution.ApplyEdit();
                CentralExclution.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleExcludeFromGlobalViewSaveItemObjectFailed, ex); 
            }
        }

        public void ClickCancel()
        {
            try
            {
                CentralExclution.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleExcludeFromGlobalViewResetItemObjectFailed, ex); 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= this.State_StateChanged;
            }

            // The handler is removed before disposing so the disposed object cannot call back into
            // this presenter.
            if (_centralExclution != null )
            {
                _centralExclution.PropertyChanged -= CentralExclution_PropertyChanged;  
                _centralExclution.Dispose();
                _centralExclution = null;
            }

            base.Dispose(disposing);
        }
    }
}
