/*
 * Business object for the server clock, fetched through the data portal with criteria built from 1
 * and DataObjectType.TimeOfDay. ServerTime caches one shared instance and disposes it when
 * ServerInterface raises DestroySingletonInstance, so the first read after a disconnect fetches a
 * new one. FillObject copies the server's current time into both CurrentTime and SetTime and
 * raises TimeChangedSignificant once the time has moved at least a minute from the last marked
 * minute. Saving writes SetTime cut to whole minutes, and BeforeStore fills a set-time command
 * into a transaction.
 */
using System;
using Csla;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Csla.Data;
using ObjectModel = Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.ObjectModel;
using System.Runtime.CompilerServices;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class TimeOfDay : CslaBusinessBase<TimeOfDay>
    {
        #region Local Variables

        static TimeOfDay _ServerTime;

        /// <summary>
        /// Starts at DateTime.MinValue, so the first fill that has a subscriber always raises
        /// TimeChangedSignificant.
        /// </summary>
        DateTime _lastSignificantTime;
        DateTime _currentTime;
        DateTime _setTime;

        #endregion

        #region Properties
        public static TimeOfDay ServerTime
        {
            get
            {
                // The instance is fetched again when it is missing and also when it has been
                // disposed through any other path.
                if (_ServerTime == null || _ServerTime._isDisposed)
                {
                    _ServerTime = TimeOfDay.Get();
                    // Removed first so that two reads racing here subscribe the handler once.
                    ServerInterface.Instance.DestroySingletonInstance -= new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
                    ServerInterface.Instance.DestroySingletonInstance += new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
                }
                return _ServerTime;
            }
        }

        static void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            ServerInterface.Instance.DestroySingletonInstance -= new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
            // Disposed before the field is cleared, so the next ServerTime read sees null and
            // fetches again.
            _ServerTime.Dispose();
            _ServerTime = null;
        }

        internal event EventHandler TimeChangedSignificant;

        /// <summary>
        /// Removes a handler from the server time in use. Unlike ServerTime it fetches none, so a
        /// business object disposed after a disconnect does not load a new one.
        /// </summary>
        internal static void RemoveTimeChangedSignificant(EventHandler handler)
        {
            if (_ServerTime != null)
            {
                _ServerTime.TimeChangedSignificant -= handler;
            }
        }

        public DateTime CurrentTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentTime", true);
                return _currentTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentTime", true);
                if (value != _currentTime)
                {
                    _currentTime = value;
                    PropertyHasChanged("CurrentTime");
                }
            }
        }

        public DateTime SetTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTime", true);
                return _setTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SetTime", true);
                if (value != _setTime)
                {
                    _setTime = value;
                    PropertyHasChanged("SetTime");
                }
            }
        }

        #endregion

        #region BusinessRules
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // Only SetTime is validated. CurrentTime has no rule.
            ValidationRules.AddRule(Rule.Rules.CheckServerTime, new RuleArgs("SetTime"));
        }
        #endregion

        #region Datasource Methods

        public static TimeOfDay Get()
        {
            return Csla.DataPortal.Fetch<TimeOfDay>
                (new Criteria(1, DataObjectType.TimeOfDay));
        }

        private TimeOfDay() { }

        protected override void FillObject()
        {
            TimeOfDay tod = this;
            ObjectModel.TimeOfDay t = (ObjectModel.TimeOfDay)tod.DataObject;
            tod.CurrentTime = t.CurrentTime;
            // SetTime is reset to the server's time on every fill, so any value entered earlier is
            // replaced by the next fill.
            tod.SetTime = tod.CurrentTime;

            // Example: with the mark at 10:15:00, a time of 10:15:59 differs by 59 s and raises
            // nothing. A time of 10:16:30 differs by 90 s, which moves the mark to 10:16:00 by
            // removing its seconds (milliseconds are kept) and raises the event. The mark moves
            // only when someone is subscribed.
            if (Math.Abs((t.CurrentTime - _lastSignificantTime).TotalSeconds) >= 60)
            {
                if (TimeChangedSignificant != null)
                {
                    _lastSignificantTime = t.CurrentTime.AddSeconds(-t.CurrentTime.Second);
                    TimeChangedSignificant(this, EventArgs.Empty);
                }
            }
        }

        public override void InsertUpdate()
        {
            ObjectModel.TimeOfDay t = (ObjectModel.TimeOfDay)DataObject;
            t.CurrentTime = CurrentTime;
            // Seconds and sub-second parts are dropped. Example: 14:32:47.500 is written as
            // 14:32:00.
            t.SetTime = new DateTime(SetTime.Year, SetTime.Month, SetTime.Day, SetTime.Hour, SetTime.Minute, 0);

        }

        #endregion

        #region Write Transaction
        /// <summary>
        /// Runs before storing, so the data object's set-server-time command is added to the
        /// transaction that Transaction.StartTransaction returns.
        /// </summary>
        protected override void BeforeStore()
        {
            ((ObjectModel.TimeOfDay)DataObject).FillSetServerTimeCmd(Transaction.StartTransaction());
        }
        #endregion
    }

}
