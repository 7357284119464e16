/*
 * Implements a presenter that keeps the week profile stored under the work item state key, shows
 * it in the view and saves or cancels its edits. Once the view is set, it listens for state
 * changes. When that key changes, it swaps the profile, rebinds the view and refreshes the changed
 * marker. Every property change on the profile re-evaluates the view's button states. Dispose
 * detaches both subscriptions and disposes the profile.
 */
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class WeekProfileCentralViewPresenter : BasePresenter<IWeekProfileCentralView>
    {
        WeekProfile _weekProfile;

        [State("State://WeekProfileCentralItem")]
        public WeekProfile WeekProfile
        {
            get { return _weekProfile; }
            // Moves the PropertyChanged handler from the old profile to the new one, so a replaced
            // profile no longer updates the view.
            set
            {
                if (_weekProfile != null)
                    _weekProfile.PropertyChanged -= WeekProfile_PropertyChanged;

                _weekProfile = value;

                if (_weekProfile != null)
                    _weekProfile.PropertyChanged += WeekProfile_PropertyChanged;
            }
        }

		protected override void OnViewSet()
		{
			base.OnViewSet();
			WorkItem.State.StateChanged += State_StateChanged;
		}

		public void OnCloseView()
		{
			CloseView();
		}

		void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://WeekProfileCentralItem")
            {
                WeekProfile = (WeekProfile) e.NewValue;
                Bind();
                if (WeekProfile != null)
                    View.SetChanged(WeekProfile.IsDirty);
            }
        }

        void WeekProfile_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateView();
            // The changed marker follows IsDirty after each property change, next to the refreshed
            // button states.
            View.SetChanged(WeekProfile.IsDirty);
        }

        void Bind()
        {
            if (View == null || WeekProfile == null)
                return;

            // The view is always bound starting at day 0.
            int currentDay = 0;

            View.Bind(WeekProfile, currentDay);
            UpdateView();
        }

        void UpdateView()
        {
            if (View == null || WeekProfile == null)
                return;

            View.EnableGui(WeekProfile.IsValid, WeekProfile.IsDirty, WeekProfile.ScheduleActive, WeekProfile.InheritActive, CoreService.IsOfflineMode);
        }

        public void ClickSave(bool active)
        {
            try
            {
                // The flag is set before ApplyEdit and Save so it is persisted: true activates the
                // schedule and false stops it. A failure is logged and shown, not rethrown.
                WeekProfile.ScheduleActive = active;

                WeekProfile.ApplyEdit();

                WeekProfile.Save();

            }
            catch (System.Exception exc)
            {
                LogAndShowError(LoggingStrings.CommonModuleWeekTimeProfileWriteObjectFailed, exc);
            }

        }

        public void ClickCancel()
        {
            try
            {
                // Discards pending edits, and the resulting property changes refresh the view.
                WeekProfile.CancelEdit();
            }
            catch (System.Exception exc)
            {
                LogAndShowError(LoggingStrings.CommonModuleWeekTimeProfileResetObjectFailed, exc);
            }
         }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;

            if (WeekProfile != null)
            {
                WeekProfile.PropertyChanged -= WeekProfile_PropertyChanged;
                // The presenter disposes the profile it holds, so it owns that object's lifetime.
                WeekProfile.Dispose();
                WeekProfile = null;
            }

            base.Dispose(disposing);
        }
    }
}
