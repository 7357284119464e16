using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Builds the error entries (components with errors, critical pumps, planned components not
    /// taught in) from the ObjectInfo that FeedbackWI keeps in its State.
    /// </summary>
    public class FeedbackErrorViewPresenter : BasePresenter<IFeedbackErrorView>
    {
        private readonly FeedbackHelper _entries = new FeedbackHelper();
        /// <summary>
        /// Ids of the three entries. Each id is returned by CheckSingleEntry and passed back to it
        /// on the next update, so the same entry is found again.
        /// </summary>
        private Guid _errorId, _pumpsCriticalId, _notTaughtInId;
        private FeedbackStateWatcher _watcher;

        public override void OnViewReady()
        {
            base.OnViewReady();
            // The watcher is given UpdateView and the ObjectInfo key, and is disposed together
            // with the presenter.
            _watcher = new FeedbackStateWatcher(WorkItem.State, UpdateView, "State://ObjectInfo");
            UpdateView();
        }

        private void UpdateView()
        {
            ObjectInfo info = WorkItem.State["State://ObjectInfo"] as ObjectInfo;
            // When no ObjectInfo is stored, the entries stay as they were, but the list is still
            // sent to the view.
            if (info != null)
            {
                int errors = info.ComponentWithErrorCount;
                // The condition is count > 0. For example, errors == 1 uses the singular text and
                // gives "text (1)", while errors == 3 uses the plural text and gives "text (3)".
                _errorId = _entries.CheckSingleEntry(errors > 0, _errorId, FeedbackEntryType.Error,
                    string.Format("{0} ({1})", errors == 1 ? Resources.CommonModuleGlobalIngManWIErrorComponent : Resources.CommonModuleGlobalIngManWIErrorsComponent, errors));

                int pumps = info.PumpsCriticalCount;
                // Here the resource itself is the format string, with the count as its argument,
                // picked in the singular or the plural form.
                _pumpsCriticalId = _entries.CheckSingleEntry(pumps > 0, _pumpsCriticalId, FeedbackEntryType.Error,
                    string.Format(pumps == 1 ? Resources.CommonModuleGlobalIngManWINumberOfPumpCritical : Resources.CommonModuleGlobalIngManWINumberOfPumpsCritical, pumps));

                int notTaughtIn = info.NotTeachtedInComponentCount;
                _notTaughtInId = _entries.CheckSingleEntry(notTaughtIn > 0, _notTaughtInId, FeedbackEntryType.Error,
                    string.Format(notTaughtIn == 1 ? Resources.CommonModuleGlobalIngManWINumberOfProjectedComponentNotLoggedIn : Resources.CommonModuleGlobalIngManWINumberOfProjectedComponentsNotLoggedIn, notTaughtIn));
            }

            List<FeedbackListEntry> list = _entries.GetCurrentList();
            // The view shows the "no entry" text exactly when this list is empty.
            View.ShowInTextbox(list, list.Count == 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (_watcher != null)
            {
                _watcher.Dispose();
                // Setting the field to null means a second Dispose call does not dispose the
                // watcher again.
                _watcher = null;
            }
            base.Dispose(disposing);
        }
    }
}
