using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.LocationModule
{
    public class AbsentViewPresenter : BasePresenter<IAbsentView>
    {
        private Absent _absent;

        #region Properties 

        [State("State://AbsentItem")]
        public Absent Absent
        {
            get { return _absent; }
            // Unhooks the previous object before hooking the new one, so at most one object drives
            // this presenter; assigning null clears the subscription without adding another.
            set
            {
                if (_absent != null)
                {
                    _absent.PropertyChanged -= Absent_PropertyChanged;
                }

                _absent = value;

                if (_absent != null)
                {
                    _absent.PropertyChanged += Absent_PropertyChanged;
                }
            }
        }

        #endregion Properties 

        #region event methods

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribed only once the view exists, because the handler calls into View.
            WorkItem.State.StateChanged += State_StateChanged;

            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://AbsentItem")
            {
                // The property setter is used here, not the field, so the handler moves to the new
                // object. A null new value skips the changed marker below.
                Absent = (Absent)e.NewValue;
                Bind();
                if (Absent != null)
                {
                    View.SetChanged(Absent.IsDirty);
                }
            }
        }

        private void Absent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
            // The handler is attached only to the current non-null object, so Absent is set here.
            View.EnableGui(Absent.IsValid, Absent.IsDirty, Absent.AbsentActive);
            View.SetChanged(Absent.IsDirty);
        }

        #endregion event methods

        #region private methods

        /// <summary>
        /// This method assigns the dataobject to the gui and sets the enabled state of the gui
        /// </summary>
        private void Bind()
        {
            if (Absent != null)
            {
                // Assign dataobject to view
                View.Bind(Absent);

                View.EnableGui(Absent.IsValid, Absent.IsDirty, Absent.AbsentActive);
            }
        }

        /// <summary>
        /// Click on Activate/Change
        /// </summary>
        public void ClickActivate()
        {
            // Set new active flag
            try
            {
                Absent.AbsentActive = true;
                // ApplyEdit commits the pending edit, including the new flag, before Save writes
                // the object.
                Absent.ApplyEdit();

                Absent.Save();
            }
            catch (Exception e)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewActivateAbsentObjectFailed, e);
            }
        }

        /// <summary>
        /// Click on Deactivate/Stop
        /// </summary>
        public void ClickDeactivate()
        {
            // Set new active flag
            try
            {
                // Unsaved edits are discarded first, so only the flag change is committed and
                // saved.
                Absent.CancelEdit();
                Absent.AbsentActive = false;
                Absent.ApplyEdit();

                Absent.Save();
            }
            catch (Exception e)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewDeactivateAbsentObjectFailed, e);
            }
        }

        /// <summary>
        /// Click on Cancel
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                // Undo changes
                Absent.CancelEdit();
            }
            catch (Exception e)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewResetAbsentObjectFailed, e);
            }
        }

        #endregion private methods

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // De-register event handler 
            if (WorkItem != null)
            {
                // Both subscriptions are removed before base disposal, so neither handler runs
                // against a disposed presenter.
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            if (_absent != null)
            {
                _absent.PropertyChanged -= Absent_PropertyChanged;
                // The presenter disposes the Absent it holds and clears the field directly,
                // bypassing the setter.
                _absent.Dispose();
                _absent = null;
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
