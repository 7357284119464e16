/*
 * Presents an attendance business object in an IAttendanceView and turns the view's activate,
 * deactivate and cancel clicks into edits and saves on that object. The object arrives either
 * through the State-attributed property or, once OnViewSet has run, through the work item's
 * StateChanged event for the same key. Each time the object is replaced, the PropertyChanged
 * subscription is taken off the old instance and put on the new one. Every property change then
 * rebinds the view and refreshes button states and the changed mark from IsValid, IsDirty and
 * PresentActive. Dispose removes both subscriptions and disposes the held object.
 */
using Microsoft.Practices.CompositeUI;
using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class AttendanceViewPresenter : BasePresenter<IAttendanceView>
    {
        /// <summary>
        /// Backing field for Present; apart from Dispose it is only assigned through the setter, so
        /// the PropertyChanged handler stays attached to just the current instance.
        /// </summary>
        private Present _present;

        /// <summary>
        /// Gets the present.
        /// </summary>
        /// <returns>Present.</returns>
        [State("State://AttendanceItem")]
        public Present Present
        {
            get
            {
                return _present;
            }
            set
            {
                // Unhooking the old instance first keeps a replaced object from still refreshing
                // this view.
                if (_present != null)
                {
                    _present.PropertyChanged -= Present_PropertyChanged;
                }
                _present = value;
                if (_present != null)
                {
                    _present.PropertyChanged += Present_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Executed after the view is set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Later replacements of the attendance item in the work item state arrive through this
            // handler; Dispose removes the subscription again.
            WorkItem.State.StateChanged += State_StateChanged;
            // Offline mode is read once here; this class does not re-evaluate the lock afterwards.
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
            if (e.Key == "State://AttendanceItem")
            {
                // The cast fails if another type is stored under this key, and a null value leaves
                // the change flag untouched.
                Present = (Present)e.NewValue;
                Bind();

                if (Present != null)
                {
                    // Bind does not touch the changed mark, so it is set here from the new
                    // object's IsDirty.
                    View.SetChanged(Present.IsDirty);
                }
            }
        }

        private void Present_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The guard skips the refresh while no view is set.
            if (View != null)
            {
                Bind();
                View.EnableGui(Present.IsValid, Present.IsDirty, Present.PresentActive);

                View.SetChanged(Present.IsDirty);
            }
        }

        private void Bind()
        {
            // A null object is not bound, so the view keeps its previous binding when the item is
            // cleared.
            if (Present != null)
            {
                View.Bind(Present);
                View.EnableGui(Present.IsValid, Present.IsDirty, Present.PresentActive);
            }
        }

        /// <summary>
        /// Activates the attendance
        /// </summary>
        public void ClickActivate()
        {
            try
            {
                // The flag is set before ApplyEdit, so the activation is committed and saved
                // together with any pending field edits.
                Present.PresentActive = true;
                Present.ApplyEdit();
                Present.Save();
            }
            catch (Exception ex)
            {
                // If ApplyEdit or Save throws, PresentActive stays true on the object and the
                // error is only logged and shown.
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewActivateAttendanceObjectFailed, ex);
            }
        }

        /// <summary>
        /// Deactivates the attendance
        /// </summary>
        public void ClickDeactivate()
        {
            try
            {
                // CancelEdit first discards pending field edits, so only the PresentActive change
                // is committed and saved.
                Present.CancelEdit();
                Present.PresentActive = false;
                Present.ApplyEdit();
                Present.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewDeactivateAttendanceObjectFailed, ex);
            }
        }

        /// <summary>
        /// Resets the Present.
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                Present.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewResetAttendanceItemObjectFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            if (_present != null)
            {
                // The handler is removed before the object is disposed, so this presenter stops
                // reacting to it, and the reference is then dropped.
                _present.PropertyChanged -= Present_PropertyChanged;
                _present.Dispose();
                _present = null;
            }
            base.Dispose(disposing);
        }
    }
}
