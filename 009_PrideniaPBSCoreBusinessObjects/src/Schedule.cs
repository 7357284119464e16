/*
 * Holds a location's weekly schedule as a CSLA business object: a few temperature and flag values
 * copied from the location, plus up to seven per-day lists of three time entries each. Get or
 * GetPresetSchedule fetches through DataPortal with a Criteria carrying the preset flag, and Init
 * then loads the temperature level. Day lists are loaded on demand by GetEntrys and cached in
 * _entrys, and IsDirty, IsValid, FillObject, InsertUpdate and Dispose act only on cached days.
 * When an entry changes, the CheckAndSetValues methods shift neighbouring entries so they stay in
 * order. BeforeStore loads the whole week, merges touching entries and builds the store command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Common;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.UIController;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Schedule : CslaBusinessBase<Schedule>
    {
        /// <summary>
        /// Excluded from undo and serialization, so a deserialized copy has it null until Init runs
        /// again.
        /// </summary>
        [NotUndoable, NonSerialized]
        private TemperatureLevel _tempLevel;
        internal TemperatureLevel TempLevel
        {
            get { return _tempLevel; }
        }

        /// <summary>
        /// Day index 0–6 mapped to that day's entry list; null until the first GetEntrys call, and
        /// the aggregate members treat null as no loaded days.
        /// </summary>
        private Dictionary<int, ScheduleEntrys> _entrys;
        /// <summary>
        /// Taken from the fetch criteria in DataPortal_Fetch and passed on to each day list in
        /// FillObject.
        /// </summary>
        internal Boolean _isPreset;

        /// <summary>
        /// Adds the preset flag to the base key or component criteria so DataPortal_Fetch can
        /// record it before the base fetch runs.
        /// </summary>
        internal class Criteria : CslaBase.Criteria
        {
            public Boolean Preset;

            internal Criteria(String key, Boolean preset)
                :base(key)
            {
                Preset = preset;
            }

            internal Criteria(UInt32 componentId, DataObjectType type, Boolean preset)
                : base(componentId, type)
            {
                Preset = preset;
            }
        }

        #region Properties

        #region ComfortTemp

        /// <summary>
        /// Written only through the private setter, which FillObject uses when copying values from
        /// the location.
        /// </summary>
        private float _comfortTemp;

        public float ComfortTemp
        {
            get
            {
                CanReadProperty("ComfortTemp", true);
                return _comfortTemp;
            }
            private set
            {
                CanWriteProperty("ComfortTemp", true);
                // The equality check makes PropertyHasChanged fire only on a real change, so
                // setting the same value again leaves the dirty state alone.
                if (value != _comfortTemp)
                {
                    _comfortTemp = value;
                    PropertyHasChanged("ComfortTemp");
                }
            }
        }
        #endregion
        #region ComfortTempCooling

        private float _comfortTempCooling;

        public float ComfortTempCooling
        {
            get
            {
                CanReadProperty("ComfortTempCooling", true);
                return _comfortTempCooling;
            }
            private set
            {
                CanWriteProperty("ComfortTempCooling", true);
                if (value != _comfortTempCooling)
                {
                    _comfortTempCooling = value;
                    PropertyHasChanged("ComfortTempCooling");
                }
            }
        }
        #endregion
        #region MinTemp

        private float _minTemp;

        public float MinTemp
        {
            get
            {
                CanReadProperty("MinTemp", true);
                return _minTemp;           
            }
            private set
            {
                CanWriteProperty("MinTemp", true);
                if (value != _minTemp)
                {
                    _minTemp = value;
                    PropertyHasChanged("MinTemp");
                }
            }
        }
        #endregion
        #region MaxTemp

        private float _maxTemp;

        public float MaxTemp
        {
            get
            {
                CanReadProperty("MaxTemp", true);
                return _maxTemp;               
            }
            private set
            {
                CanWriteProperty("MaxTemp", true);
                if (value != _maxTemp)
                {
                    _maxTemp = value;
                    PropertyHasChanged("MaxTemp");
                }
            }
        }
        #endregion
        #region ScheduleActive

        private bool _scheduleActive;

        public bool ScheduleActive
        {
            get
            {
                CanReadProperty("ScheduleActive", true);
                return _scheduleActive;
            }
            set
            {
                CanWriteProperty("ScheduleActive", true);
                if (value != _scheduleActive)
                {
                    _scheduleActive = value;
                    PropertyHasChanged("ScheduleActive");
                }
            }
        }
        #endregion
        #region InheritActive

        private bool _inheritActive;

        public bool InheritActive
        {
            get
            {
                CanReadProperty("InheritActive", true);
                return _inheritActive;
            }
            set
            {
                CanWriteProperty("InheritActive", true);
                if (value != _inheritActive)
                {
                    _inheritActive = value;
                    PropertyHasChanged("InheritActive");
                    // InheritInactive has no field of its own and is derived from _inheritActive,
                    // so bound controls are told it changed as well.
                    PropertyHasChanged("InheritInactive");
                }
            }
        }
        #endregion
        #region InheritInactive
        
        public bool InheritInactive
        {
            get
            {
                CanReadProperty("InheritInactive", true);
                return !_inheritActive;
            }
        }

        private DataObjectType _parentDataObjectType;
        public DataObjectType ParentDataObjectType
        {
            get
            {
                CanReadProperty("ParentDataObjectType", true);
                return _parentDataObjectType;
            }
            set
            {
                CanWriteProperty("ParentDataObjectType", true);
                if (value != _parentDataObjectType)
                {
                    _parentDataObjectType = value;
                    PropertyHasChanged("ParentDataObjectType");
                }
            }
        }

        private UInt32 _parentComponentId;
        public UInt32 ParentComponentId
        {
            get
            {
                CanReadProperty("ParentComponentId", true);
                return _parentComponentId;
            }
            set
            {
                CanWriteProperty("ParentComponentId", true);
                if (value != _parentComponentId)
                {
                    _parentComponentId = value;
                    PropertyHasChanged("ParentComponentId");
                }
            }
        }

        #endregion
        #endregion

        #region methods
        private void UpdateSchedule()
        {
            ILocation location = (ILocation)this.DataObject;
        }

        /// <summary>
        /// Entries can read this flag. CorrectPreviousScheduleEntryOf sets it to true only while it
        /// deactivates an entry, then restores the earlier value.
        /// </summary>
        private bool _noCheckAndSetValues;
        internal bool NoCheckAndSetValues
        {
            get { return _noCheckAndSetValues; }
            set { _noCheckAndSetValues = value; }
        }

        /// <summary>
        /// Each day holds entries indexed 0 to 2. After SetProperties, the first entry corrects
        /// only the entries after it, the middle one corrects both sides, and the last corrects
        /// only the entries before it. Any other index does nothing beyond SetProperties.
        /// </summary>
        internal void CheckAndSetValuesSameDay(ScheduleEntry entry)
        {
            entry.SetProperties();
            switch (entry.Index)
            {
                case 0:
                    this.CorrectNextScheduleEntryOf(entry);
                    break;
                case 1:
                    this.CorrectPreviousScheduleEntryOf(entry);
                    this.CorrectNextScheduleEntryOf(entry);
                    break;
                case 2:
                    this.CorrectPreviousScheduleEntryOf(entry);
                    break;
            }
        }

        /// <summary>
        /// A time-of-day end earlier than the start means the entry runs past midnight. The wrap is
        /// Saturday/Sunday-safe: day 6 gives (6+1)%7 = 0. For example, an entry from 22:00 to 02:00
        /// on day 6 moves day 0's first entry, if active, to start at 02:00.
        /// </summary>
        internal void CheckAndSetValuesNextDay(ScheduleEntry entry)
        {
            DateTime start = Functions.GetTimeFromDateTime(entry.Start);
            DateTime end = Functions.GetTimeFromDateTime(entry.End);
            int nextDay = (entry.Day + 1) % 7;
            ScheduleEntry nextEntry = this.GetEntrys(nextDay)[0];
            
            if(end<start && nextEntry.TimeRangeActive)
               nextEntry.Start = end;

            nextEntry.SetProperties();
        }

        /// <summary>
        /// Walks forward through the day, recursing until index 2. An entry that ends on the next
        /// day deactivates every later entry. Otherwise a next entry that starts before this
        /// entry's end is pushed to that end. For example, with this entry at 08:00–12:00 and the
        /// next at 10:00–11:00, the next becomes 12:00–12:00.
        /// </summary>
        private void CorrectNextScheduleEntryOf(ScheduleEntry entry)
        {
            ScheduleEntry nextEntry = entry.GetNextScheduleEntry();
            if (entry.IsEndInNextDay)
            {
                nextEntry.TimeRangeActive = false;
                nextEntry.SetProperties();

                if (nextEntry.Index < 2)
                    this.CorrectNextScheduleEntryOf(nextEntry);
                return;
            }
            // Deactivation carries forward: this next entry is then checked in the recursive call,
            // so an inactive entry deactivates every later entry of the day.
            if(!entry.TimeRangeActive)
                nextEntry.TimeRangeActive = false;

            DateTime end = Functions.GetTimeFromDateTime(entry.End);
            DateTime nextStart = Functions.GetTimeFromDateTime(nextEntry.Start);
            DateTime nextEnd = Functions.GetTimeFromDateTime(nextEntry.End);

            if (nextStart < end)
            {
                // Moves the end first when it would otherwise fall before the new start.
                if (nextEnd < end)
                    nextEntry.End = end;
                nextEntry.Start = end;
            }
            
            nextEntry.SetProperties();

            if (nextEntry.Index < 2)
                this.CorrectNextScheduleEntryOf(nextEntry);
        }

        /// <summary>
        /// Walks backward until index 0. If the entry has exactly the previous entry's times, its
        /// values go into the previous entry and the entry itself is deactivated. Otherwise a
        /// previous entry that overlaps is cut to end at this start. For example, a previous entry
        /// at 06:00–10:00 followed by one starting 09:00 becomes 06:00–09:00.
        /// </summary>
        private void CorrectPreviousScheduleEntryOf(ScheduleEntry entry)
        {
            ScheduleEntry prevEntry = entry.GetPreviousScheduleEntry();
            DateTime start = Functions.GetTimeFromDateTime(entry.Start);
            DateTime end = Functions.GetTimeFromDateTime(entry.End);
            DateTime prevStart = Functions.GetTimeFromDateTime(prevEntry.Start);
            DateTime prevEnd = Functions.GetTimeFromDateTime(prevEntry.End);
            if (start == prevStart && end == prevEnd)
            {
                entry.CopyValuesTo(prevEntry);
                // The local keeps the caller's flag value so it can be restored after the flagged
                // deactivation.
                bool NoCheckAndSetValues = _noCheckAndSetValues;
                _noCheckAndSetValues = true;
                entry.TimeRangeActive = false;
                _noCheckAndSetValues = NoCheckAndSetValues;

                entry.SetProperties();
                return;
            }
            if (prevEnd > start)
            {
                // If the previous entry also started after this start, it becomes zero-length at
                // this start.
                if (prevStart > start)
                    prevEntry.Start = start;
                prevEntry.End = start;
                prevEntry.SetProperties();
                if (prevEntry.Index > 0)
                    this.CorrectPreviousScheduleEntryOf(prevEntry);
            }

        }

        /// <summary>
        /// Uses GetEntrys on both schedules, so all seven days get loaded and cached in both source
        /// and target.
        /// </summary>
        public void CopyValuesTo(Schedule schedule)
        {
            for (int i = 0; i < 7; i++)
            {
                ScheduleEntrys entrys = this.GetEntrys(i);
                ScheduleEntrys target = schedule.GetEntrys(i);

                entrys.CopyValuesTo(target);
            }
        }

        /// <summary>
        /// Same copy in the other direction: this schedule is the target.
        /// </summary>
        public void CopyValuesFrom(Schedule schedule)
        {
            schedule.CopyValuesTo(this);
        }

        public void CopyDayValues(Day sourceDay, Day targetDay)
        {
            ScheduleEntrys source = this.GetEntrys(sourceDay);
            ScheduleEntrys target = this.GetEntrys(targetDay);
            source.CopyValuesTo(target);
        }

        /// <summary>
        /// Reports only whether the day is already cached; it never loads it.
        /// </summary>
        internal bool IsDayAvailable(int day)
        {
            if (_entrys == null)
                return false;

            return _entrys.ContainsKey(day);
        }

        public ScheduleEntrys GetEntrys(Day day)
        {
            return this.GetEntrys((int)day);
        }

        /// <summary>
        /// CheckDay rejects anything outside 0–6. The first request for a day loads its entries for
        /// this schedule's location and subscribes to ListChanged once, because later calls return
        /// the cached list.
        /// </summary>
        public ScheduleEntrys GetEntrys(int day)
        {
            CheckDay(day);
            if (_entrys == null)
            {
                _entrys = new Dictionary<int, ScheduleEntrys>();
            }

            ScheduleEntrys entrys;
            if (!_entrys.TryGetValue(day, out entrys))
            {
                entrys = ScheduleEntrys.GetAll(((object)this.DataObject) as ILocation, day, this);
                entrys.ListChanged += new ListChangedEventHandler(entrys_ListChanged);
                _entrys.Add(day, entrys);
            }
            return entrys;
        }
        /// <summary>
        /// Not cached: each call builds a new week list with its own handler, and that list is not
        /// included in IsDirty, IsValid, InsertUpdate or Dispose.
        /// </summary>
        public ScheduleEntrys GetEntrysFromWeek()
        {
            ScheduleEntrys entrys = ScheduleEntrys.GetCompleteWeek(((object)this.DataObject) as ILocation, this);
            entrys.ListChanged += new ListChangedEventHandler(entrys_ListChanged);
            return entrys;
        }

        private void CheckDay(int day)
        {
            if (day < 0 || day > 6)
                throw new ArgumentException(string.Format("The day value must be between 0 and 6. {0} is not a valid value for a day", day));
        }

        /// <summary>
        /// An empty property name in PropertyChanged tells bound controls that every property may
        /// have changed.
        /// </summary>
        private void entrys_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Only loaded days are checked; a day never fetched counts as clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                if (base.IsDirty)
                    return true;

                if (_entrys == null)
                    return false;

                foreach (ScheduleEntrys entrys in _entrys.Values)
                {
                    if (entrys.IsDirty)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// As with IsDirty, only cached day lists take part; unloaded days count as valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                if (!base.IsValid)
                    return false;

                if (_entrys == null)
                    return true;

                foreach (ScheduleEntrys entrys in _entrys.Values)
                {
                    if (!entrys.IsValid)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Loads all seven days as a side effect, since each goes through GetEntrys.
        /// </summary>
        internal void Preset(PresetLocation preset)
        {
            for (int i = 0; i < 7; i++)
            {
                this.GetEntrys(i).Preset(preset);
            }
        }

        #endregion

        #region CommandObjects

        public override Schedule Save()
        {
            // Commits every open edit level first, because CSLA refuses to save an object that is
            // still being edited.
            while (this.EditLevel > 0)
                base.ApplyEdit();

            return base.Save();
        }

        #endregion

        #region Constructors

        public static Schedule Get(string key)
        {
            // Init must come after the fetch, because _tempLevel is not serialized and so cannot
            // come back through the data portal.
            Schedule schedule = DataPortal.Fetch<Schedule>(new Criteria(key, false));
            schedule.Init();
            return schedule;
        }

        public static Schedule GetPresetSchedule(string key)
        {
            Schedule schedule = DataPortal.Fetch<Schedule>(new Criteria(key, true));
            schedule.Init();
            return schedule;
        }

        /// <summary>
        /// Private, so instances come only from the static factories through DataPortal.
        /// </summary>
        private Schedule()
        { }

        private void Init()
        {
            _tempLevel = TemperatureLevel.Get(this.Key);
        }

        /// <summary>
        /// Looks at the last active entry of the day, index 2 before 1, and returns false for a day
        /// that is not loaded. For example, with entry 0 starting 06:00 and entry 2 running 22:00
        /// to 07:00 the next morning, 06:00 &lt; 07:00 gives true.
        /// </summary>
        public bool HasDayMoreThen24Houres(Day day)
        {
            int d = (int)day;
            if (_entrys == null || !_entrys.ContainsKey(d))
                return false;

            ScheduleEntrys e = _entrys[d];

            if (e[2].TimeRangeActive)
            {
                if (!e[2].IsEndInNextDay)
                    return false;
                return e[0].Start.TimeOfDay < e[2].End.TimeOfDay;
            }
            if (e[1].TimeRangeActive)
            {
                if (!e[1].IsEndInNextDay)
                    return false;
                return e[0].Start.TimeOfDay < e[1].End.TimeOfDay;
            }

            return false;
        }

        protected override void DataPortal_Fetch(object crit)
        {
            Criteria criteria = (Criteria)crit;
            // Recorded before the base fetch so the preset flag is already set when entries are
            // filled.
            _isPreset = criteria.Preset;
            base.DataPortal_Fetch(crit);
        }

        protected override void FillObject()
        {
            ILocation location = this.DataObject as ILocation;
            // Values under 3 are replaced by 18: a stored 0 gives 18, while 21 stays 21.
            this.ComfortTemp = location.ComfortTempActive < 3 ? 18 : location.ComfortTempActive;
            this.MinTemp = location.MinTempActive;
            this.MaxTemp = location.MaxTempActive;
            this.ComfortTempCooling = location.ComfortTempCoolingActive;
            this.ScheduleActive = location.ScheduleActive;
            this.InheritActive = location.IsScheduleInheritActive;
            this.ParentDataObjectType = location.ParentObjectType;
            // A missing parent id becomes 0.
            this.ParentComponentId = (UInt32)(location.ParentId.HasValue ? (int)location.ParentId.Value : 0);

            if (_entrys == null)
                return;

            // A dirty schedule keeps its unsaved entry edits and is not marked old, unless a
            // cancel is in progress.
            if (this.IsDirty && !IsCanceling)
                return;

            foreach (ScheduleEntrys entrys in _entrys.Values)
            {
                entrys.FillObjets(location, _isPreset);
            }

            this.MarkOld();
        }

        /// <summary>
        /// Only the two flags and the loaded day lists are written back; the temperatures are not
        /// copied to the location here.
        /// </summary>
        public override void InsertUpdate()
        {
            ILocation location = (ILocation)this.DataObject;
            location.ScheduleActive = this.ScheduleActive;
            location.IsScheduleInheritActive = this.InheritActive;
            if (_entrys == null)
                return;
            foreach (ScheduleEntrys entrys in _entrys.Values)
            {
                entrys.InsertUpdate(location);
            }
        }

        protected override void BeforeStore()
        {
            // Loading every day ensures _entrys is non-null for the loop and that the whole week
            // is merged and stored.
            this.LoadCompleteWeek();

            foreach (ScheduleEntrys entrys in _entrys.Values)
            {
                this.MergeTimeSpans(entrys);
            }

            ((ILocation)((object)this.DataObject)).FillScheduleCmd(Transaction.StartTransaction());
        }

        private void LoadCompleteWeek()
        {
            this.GetEntrys(Day.Monday);
            this.GetEntrys(Day.Tuesday);
            this.GetEntrys(Day.Wednesday);
            this.GetEntrys(Day.Thursday);
            this.GetEntrys(Day.Friday);
            this.GetEntrys(Day.Saturday);
            this.GetEntrys(Day.Sunday);
        }

        /// <summary>
        /// Checks the pair 1–2 before 0–1, so entries chained across all three slots collapse into
        /// entry 0. For example, with entry 0 at 06:00–09:00 and entry 1 at 09:00–12:00, both at
        /// the same temperature, entry 0 becomes 06:00–12:00, entry 2's values move into slot 1 and
        /// slot 2 is deactivated.
        /// </summary>
        private void MergeTimeSpans(ScheduleEntrys entrys)
        {
            if (EntryIsIncludedByAnOther(entrys[1], entrys[2]))
            {
                this.MergeTimeRange(/*to be merged include the dependend entries*/entrys[1], entrys[2]);
                /*now remove the merged dependent entry */entrys[2].TimeRangeActive = false;
            }

            if (EntryIsIncludedByAnOther(entrys[0], entrys[1]))
            {
                this.MergeTimeRange(/*to be merged include the dependend entries*/entrys[0], entrys[1]);
                /* copy all values so the removed (2) schedule is gone*/entrys[2].CopyValuesTo(entrys[1]);
                /*now remove the merged dependent entry */entrys[2].TimeRangeActive = false;
            }
        }

        /// <summary>
        /// Needs both entries active and the base to end at the exact hour and minute the other
        /// starts. The temperatures must match, and the included entry must not wrap past midnight.
        /// </summary>
        private bool EntryIsIncludedByAnOther(ScheduleEntry baseEntry, ScheduleEntry entryToBeIncluded)
        {
            if (!baseEntry.TimeRangeActive || !entryToBeIncluded.TimeRangeActive)
                return false;
            if (baseEntry.End.Hour != entryToBeIncluded.Start.Hour)
                return false;
            if (baseEntry.End.Minute != entryToBeIncluded.Start.Minute)
                return false;
            if (baseEntry.Temperature != entryToBeIncluded.Temperature)
                return false;
            if (entryToBeIncluded.Start > entryToBeIncluded.End)
                return false;
            
            return true;
        }

        private void MergeTimeRange(ScheduleEntry baseEntry, ScheduleEntry entryToBeIncluded)
        {
            baseEntry.End = entryToBeIncluded.End;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes only the cached day lists; lists returned by GetEntrysFromWeek are not tracked
        /// here.
        /// </summary>
        public override void Dispose()
        {
            if (_entrys != null)
            {
                foreach (ScheduleEntrys entrys in _entrys.Values)
                {
                    entrys.Dispose();
                }
            }
            if(_tempLevel != null)
                _tempLevel.Dispose();
            base.Dispose();
        }

        #endregion

    }
}
