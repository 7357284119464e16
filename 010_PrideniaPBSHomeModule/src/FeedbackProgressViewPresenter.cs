/*
 * Keeps a feedback line for each special mode that the system state reports as running.
 * OnViewReady sets up a watcher on the state entry and calls UpdateView once right away. After
 * that, UpdateView runs again whenever SystemState is replaced or one of its properties changes.
 * Each UpdateView checks all seven mode flags, keeps per mode the id that FeedbackHelper returns,
 * and hands the helper's current list to the view. Dispose drops the watcher before the base
 * presenter is disposed.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Builds one entry per special mode that the SystemState in FeedbackWI's State reports as
    /// running; an entry goes away when its mode ends.
    /// </summary>
    public class FeedbackProgressViewPresenter : BasePresenter<IFeedbackProgressView>
    {
        private readonly FeedbackHelper _entries = new FeedbackHelper();
        /// <summary>
        /// One id per mode, indexed 0 to 6 as used in UpdateView; the id returned by each check is
        /// passed back on the next one. A further mode needs its own index and a larger array.
        /// </summary>
        private readonly Guid[] _ids = new Guid[7];
        private FeedbackStateWatcher _watcher;

        public override void OnViewReady()
        {
            base.OnViewReady();
            _watcher = new FeedbackStateWatcher(WorkItem.State, UpdateView, "State://SystemState");
            UpdateView();
        }

        private void UpdateView()
        {
            SystemState state = WorkItem.State["State://SystemState"] as SystemState;
            // With no SystemState in the state, the flags are not checked and the view gets the
            // list as it stands.
            if (state != null)
            {
                Check(0, state.ManualModeActive, FeedbackEntryType.ManualMode, Resources.FeedbackProgressViewManualMode);
                Check(1, state.ChimneySweepActive, FeedbackEntryType.ChimneySweeper, Resources.CommonModuleGlobalIngManWIChimneySweeperActive);
                Check(2, state.AnyPumpDeaerationActive, FeedbackEntryType.PumpDeaeration, Resources.CommonModulePumpDeaerationRunning);
                Check(3, state.PowerTestState, FeedbackEntryType.PowerInput, Resources.CommonModuleGlobalIngManWIPowertTestActive);
                Check(4, state.RoomAssignMent, FeedbackEntryType.RoomAssignment, Resources.FeedbackProgressViewRoomAssignmentActive);
                Check(5, state.GSDTestRunning, FeedbackEntryType.SdCardTest, Resources.CommonModuleGsdCheckActive);
                Check(6, state.CanAdressSearchRunning, FeedbackEntryType.CanAddress, Resources.CommonModuleCanAdressSearchActive);
            }
            View.ShowInTextbox(_entries.GetCurrentList());
        }

        private void Check(int index, bool condition, FeedbackEntryType type, string message)
        {
            _ids[index] = _entries.CheckSingleEntry(condition, _ids[index], type, message);
        }

        protected override void Dispose(bool disposing)
        {
            if (_watcher != null)
            {
                _watcher.Dispose();
                _watcher = null;
            }
            base.Dispose(disposing);
        }
    }
}
