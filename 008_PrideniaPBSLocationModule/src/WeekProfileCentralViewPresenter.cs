/*
 * Drives the central week profile view from the work item state. Whenever the state entry for the
 * central week profile changes, the new profile is taken over and its PropertyChanged event is
 * hooked, then the view is bound again and refreshed. Each property change of the profile
 * re-evaluates the view's buttons and changed flag. A SelectedDay change is remembered in a static
 * per-profile table, so the next bind shows the same day again. Save and cancel requests from the
 * view are applied to the profile, and any failure is logged and reported instead of thrown.
 */
using System.Collections.Generic;

namespace Pridenia.PBS.LocationModule
{
    using System;
    using System.ComponentModel;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;
    using Microsoft.Practices.CompositeUI;

    public class WeekProfileCentralViewPresenter : BasePresenter<IWeekProfileCentralView>
    {
        #region Static Fields

        /// <summary>
        /// Shared by all presenter instances and keyed by the profile's Key. A profile with no
        /// entry starts at day 0, and disposing any presenter clears all entries.
        /// </summary>
        private static Dictionary<string, int> centralWeekProfileActiveDays = new Dictionary<string, int>();

        #endregion

        #region Fields

        private WeekProfile _weekProfile;

        #endregion

        #region Properties

        [State("State://WeekProfileCentralItem")]
        public WeekProfile WeekProfile
        {
            get
            {
                return _weekProfile;
            }
            // Moves the PropertyChanged subscription from the old profile to the new one, so only
            // the current profile drives the view; assigning null just unhooks.
            set
            {
                if (_weekProfile != null)
                    _weekProfile.PropertyChanged -= WeekProfile_PropertyChanged;

                _weekProfile = value;

                if (_weekProfile != null)
                    _weekProfile.PropertyChanged += WeekProfile_PropertyChanged;
            }
        }

        #endregion

        #region View

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // The subscription is made once the view exists, so State_StateChanged can bind
            // immediately.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        #endregion

        #region Methods

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Event Handling

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://WeekProfileCentralItem")
            {
                // The new value may be null. Bind then returns early and the changed flag is left
                // untouched.
                WeekProfile = (WeekProfile)e.NewValue;
                Bind();
                if (WeekProfile != null)
                    View.SetChanged(WeekProfile.IsDirty);
            }
        }

        private void WeekProfile_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SelectedDay"))
            {
                // A later Bind for the same Key reads this entry and restores the day.
                centralWeekProfileActiveDays[WeekProfile.Key] = WeekProfile.SelectedDay;
            }

            // This runs for every property, not only SelectedDay.
            UpdateView();
            View.SetChanged(WeekProfile.IsDirty);
        }


        private void Bind()
        {
            if (View == null || WeekProfile == null)
                return;
            
            // A Key seen for the first time is stored with day 0, so the lookup below always finds
            // an entry.
            if (!centralWeekProfileActiveDays.ContainsKey(WeekProfile.Key))
                centralWeekProfileActiveDays[WeekProfile.Key] = 0;

            var currentDay = centralWeekProfileActiveDays[WeekProfile.Key];
            View.Bind(WeekProfile, currentDay);

            UpdateView();
        }

        private void UpdateView()
        {
            if (View == null || WeekProfile == null)
                return;

            View.EnableGui(
                WeekProfile.IsValid,
                WeekProfile.IsDirty,
                WeekProfile.ScheduleActive,
                WeekProfile.InheritActive,
                CoreService.IsOfflineMode);
        }

        #region Action Control

        public void ClickSave(bool active)
        {
            try
            {
                // ScheduleActive is set before ApplyEdit and Save, so the activation state is part
                // of the saved edit; the view passes true for activate and false for stop.
                WeekProfile.ScheduleActive = active;

                WeekProfile.ApplyEdit();
                WeekProfile.Save();
            }
            catch (Exception e)
            {
                LogAndShowError(Pridenia.PBS.LocationModule.Properties.LoggingStrings.CommonModuleWeekTimeProfileWriteObjectFailed, e);
            }
        }

        public void ClickCancel()
        {
            try
            {
                // Failures here are logged and shown like save failures, so the view stays open
                // with the profile as it was.
                WeekProfile.CancelEdit();
            }
            catch (Exception e)
            {
                LogAndShowError(Pridenia.PBS.LocationModule.Properties.LoggingStrings.CommonModuleWeekTimeProfileResetObjectFailed, e);
            }
        }

        #endregion

        #endregion

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            // Remove Event-Handlers
            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;
            if (WeekProfile != null)
            {
                WeekProfile.PropertyChanged -= WeekProfile_PropertyChanged;
                WeekProfile.Dispose();
                // Setting the property to null goes through the setter, which removes the handler
                // again; removing a handler that is not attached has no effect.
                WeekProfile = null;
            }

            base.Dispose(disposing);

            // Because the table is static, this clears the remembered days of every profile, not
            // only this presenter's.
            centralWeekProfileActiveDays.Clear();
        }

        #endregion
    }
}
