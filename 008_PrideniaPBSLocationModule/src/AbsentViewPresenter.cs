using System;
using System.ComponentModel;
using Csla.Core;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Presenter for the abssent settings
    /// </summary>
    public class AbsentViewPresenter : BasePresenter<IAbsentView>
    {
        /// <summary>
        /// Held object whose PropertyChanged this presenter listens to; it is detached and disposed
        /// in Dispose.
        /// </summary>
        private Absent _absent;

        /// <summary>
        /// Gets or sets the absent.
        /// </summary>
        /// <value>The absent.</value>
        [State("State://AbsentItem")]
        public Absent Absent
        {
            get { return _absent; }
            set
            {
                // Unhook the previous object first, so a replaced Absent can no longer trigger
                // rebinding of this view. Null is accepted and leaves nothing subscribed.
                if (null != _absent)
                {
                    _absent.PropertyChanged -= Absent_PropertyChanged;
                }
                _absent = value;
                if (null != _absent)
                {
                    _absent.PropertyChanged += Absent_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Called when [view set].
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += State_StateChanged;
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        /// <summary>
        /// Closes the view.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only this key matters; other state entries of the work item are ignored.
            if (e.Key == "State://AbsentItem")
            {
                // Goes through the property setter so the event subscription moves to the new
                // object.
                Absent = (Absent) e.NewValue;

                Bind();
                // Runs after Bind so the changed marker reflects the object just bound.
                if (null != Absent)
                {
                    View.SetChanged(Absent.IsDirty);
                }
            }
        }

        private void Absent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change rebinds and refreshes button states, keeping the view in step
            // with validity and dirtiness.
            Bind();
            View.EnableGui(Absent.IsValid, Absent.IsDirty, Absent.AbsentActive);
            View.SetChanged(Absent.IsDirty);
        }

        private void Bind()
        {
            if (null != Absent)
            {
                View.Bind(Absent);
                View.EnableGui(Absent.IsValid, Absent.IsDirty, Absent.AbsentActive);
            }
        }

        /// <summary>
        /// Clicks the activate.
        /// </summary>
        public void ClickActivate()
        {
            try
            {
                // The flag is set inside the current edit, then ApplyEdit commits it together with
                // the user's edits before Save.
                Absent.AbsentActive = true;
                Absent.ApplyEdit();
                Absent.Save();
            }
                // No concrete exception can be caught because of inconsistent throwing of exceptions in CSLA
            catch (Exception exception)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewActivateAbsentObjectFailed, exception);
            }
        }

        /// <summary>
        /// Clicks the deactivate.
        /// </summary>
        public void ClickDeactivate()
        {
            try
            {
                // Pending user edits are discarded first, so stopping saves only the cleared
                // active flag and not half-entered values.
                Absent.CancelEdit();
                Absent.AbsentActive = false;
                Absent.ApplyEdit();
                Absent.Save();
            }
                // No concrete exception can be caught because of inconsistent throwing of exceptions in CSLA
            catch (Exception exception)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewDeactivateAbsentObjectFailed, exception);
            }
        }

        /// <summary>
        /// Clicks the cancel.
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                // Restores the values from before the current edit; nothing is saved.
                Absent.CancelEdit();
            }

                // No concrete exception can be caught because of inconsistent throwing of exceptions in CSLA
            catch (Exception exception)
            {
                LogAndShowError(LoggingStrings.LocationModuleAbsentViewResetAbsentObjectFailed, exception);
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Detach before disposing so the handler cannot fire on a disposed object, then clear
            // the field so a second Dispose skips this block.
            if (null != WorkItem)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            if (null != _absent)
            {
                _absent.PropertyChanged -= Absent_PropertyChanged;
                _absent.Dispose();
                _absent = null;
            }
            
            base.Dispose(disposing);
         }
    }
}
