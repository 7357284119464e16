/*
 * Edits a TimeOfDay object fetched through TimeOfDay.Get when the presenter is created. When the
 * view is ready, the presenter subscribes to the object's property changes and binds. Each later
 * change rebinds and tells the view whether the object is dirty. User edits build a new SetTime
 * from the view's date and time. Save and Cancel go to the object, and any exception is logged and
 * shown rather than passed on. Disposal detaches the handler and drops the object.
 */
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.General.Properties;
using Csla;
using Csla.Config;
using Pridenia.PBS.CommonModule.Properties;
using System.ComponentModel;

namespace Pridenia.PBS.CommonModule
{
    public class EditDateTimeViewPresenter : BasePresenter<IEditDateTimeView>
    {
        #region State Variables
        /// <summary>
        /// Runs as the presenter is constructed, before any view is attached. If Get returns null,
        /// no handler is attached and nothing is bound.
        /// </summary>
        TimeOfDay _timeOfDay = Pridenia.PBS.Core.BusinessObjects.TimeOfDay.Get();
        public override void OnViewReady()
        {

            base.OnViewReady();

            if (_timeOfDay != null) 
            {
                _timeOfDay.PropertyChanged += TimeOfDay_PropertyChanged;

                Bind();
            }
        }
        #endregion
        
        #region Event Handler

        void TimeOfDay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();

            View.SetChanged(_timeOfDay.IsDirty);
        }
        #endregion 

        #region Public Methods
        /// <summary>
        /// Close view
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        public void ClickSave()
        {
            try
            {
                _timeOfDay.Save();

            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so a failed save is reported and the call returns
                // normally.
                LogAndShowError(Properties.LoggingStrings.ServerModuleSaveServerTimeFailed, ex);
            }
        }

        public void ClickCancel()
        {
            try
            {
                _timeOfDay.CancelEdit();

            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ServerModuleCancelServerTimeFailed, ex);
            }
        }

        public void UserDateTimeChanged(DateTime date, DateTime time)
        {
            // Takes the day from date and the hour and minute from time, with seconds and
            // milliseconds set to 0. For example, a time of 10:45:30 gives 10:45:00 on the chosen
            // day.
            _timeOfDay.SetTime = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, 0);
        } 

        #endregion

        #region Private Methods
        private void Bind()
        {
            if (View == null)
                return;
            // While the object reports an update from core, the view keeps its current values and
            // button states.
            if (_timeOfDay.IsUpdateFromCore)
                return;


            View.Update(_timeOfDay.SetTime);
            // Accept follows IsSavable and Cancel follows IsDirty, so Cancel is enabled whenever
            // there are unsaved edits.
            View.EnableGui(_timeOfDay.IsSavable, _timeOfDay.IsDirty);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (_timeOfDay != null)
            {
                _timeOfDay.PropertyChanged -= TimeOfDay_PropertyChanged;

                _timeOfDay = null;
            }

            base.Dispose(disposing);
        }
    }
}
