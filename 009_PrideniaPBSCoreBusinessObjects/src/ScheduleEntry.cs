/*
 * Models one time range (a day and an index 0 to 2) of a weekly heating and cooling schedule, with
 * display strings that show placeholders while the range is inactive. Get wires the entry to its
 * parent Schedule and owning list, and FillObject loads it from an ILocation;
 * InsertUpdate(ILocation) writes it back. Changes to Start, End or TimeRangeActive go through
 * OnPropertyChanged, which asks the parent Schedule to adjust neighbouring entries. The Schedule's
 * shared NoCheckAndSetValues flag turns those adjustments off during bulk loads, copies and
 * presets. SetProperties derives the overnight and availability flags from neighbours found
 * through the wrap-around PrevDay, PrevIndex, NextDay and NextIndex.
 */
using System;
using System.Linq;
using Csla;

using Pridenia.PBS.Core.BusinessObjects.Helper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Represents one entry in the schedule
    /// </summary>
    [System.Serializable]
    public class ScheduleEntry : CslaBusinessBase<ScheduleEntry>
    {
        /// <summary>
        /// Set by FillObject; when true, OnPropertyChanged and SetProperties return at once, so
        /// preset entries never adjust neighbours or derive flags.
        /// </summary>
        bool _isPreset;

        /// <summary>
        /// Parent schedule, set only in Get; being NonSerialized it comes back null after
        /// deserialization, which OnPropertyChanged checks for.
        /// </summary>
        [NonSerialized()]
        [NotUndoable()]
        Schedule _schedule;

        /// <summary>
        /// Owning list, searched first by GetNextScheduleEntry and GetPreviousScheduleEntry before
        /// they fall back to the parent schedule.
        /// </summary>
        [NonSerialized()]
        [NotUndoable()]
        ScheduleEntrys _parentEntrys;

        #region internal common properties

        internal Schedule ParentSchedule
        {
            get { return _schedule; }
        }

        internal ScheduleEntrys ParentEntrys
        {
            get { return _parentEntrys; }
        }

        /// <summary>
        /// Gets the day which the protected properties of this object represents
        /// </summary>
        public int Day
        {
            get { return _day; }
            private set { _day = value; }
        }
        /// <summary>
        /// Day number 0 to 6: PrevDay wraps below 0 to 6 and NextDay uses modulo 7.
        /// </summary>
        int _day;

        /// <summary>
        /// Gets which index of DayOfWeek the protected properties of this object represents
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Position within the day, 0 to 2: PrevIndex wraps to 2 and NextIndex uses modulo 3.
        /// </summary>
        int _index;
        #endregion

        #region Public properties for the Binding

        /// <summary>
        /// Gets or sets the value that the heating for this entry is activated or deactivated
        /// </summary>
        public bool TimeRangeActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TimeRangeActive", true);
                return _timeRangeActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("TimeRangeActive", true);
                // firstrun forces the body on the first assignment even when the value equals the
                // default false, so the display strings get their initial text; e.g. loading an
                // inactive entry still sets StartAsString to "--:--".
                if (value != _timeRangeActive || firstrun)
                {
                    firstrun = false;
                    _timeRangeActive = value;
                    PropertyHasChanged("TimeRangeActive");
                    // The field is updated before these setters run because each of them checks
                    // TimeRangeActive to choose between the formatted value and a placeholder;
                    // switching to false turns all four strings into placeholders.
                    StartAsString = string.Format(Resources.TimeFormat, _start);
                    EndAsString = string.Format(Resources.TimeFormat, _end);
                    TemperatureAsString = string.Format(Resources.TemperatureFormat, _temperature);
                    CoolingTemperatureAsString = string.Format(Resources.TemperatureFormat, _coolingTemperature);
                }
            }
        }
        bool _timeRangeActive;

        /// <summary>
        /// Gets or sets the start time for the heating
        /// </summary>
        public DateTime Start
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("Start", true); return _start; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Start", true);
                // Only a real change reformats the text and raises the notification; the text is
                // updated first, so handlers reacting to "Start" see matching display text.
                if (value != _start)
                {
                    _start = value;
                    StartAsString = string.Format(Resources.TimeFormat, _start);
                    PropertyHasChanged("Start");
                }
            }
        }
        DateTime _start;

        /// <summary>
        /// Gets or sets the start time as string
        /// </summary>
        public string StartAsString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("StartAsString", true); return _startAsString; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("StartAsString", true);

                // The given text is kept only while the range is active; otherwise it is replaced
                // by the placeholder, and the text is never parsed back into Start.
                if (TimeRangeActive)
                    _startAsString = value;
                else
                    _startAsString = "--:--";


                PropertyHasChanged("StartAsString");
            }
        }
        string _startAsString;

        /// <summary>
        /// Gets or sets the end time for the heating process
        /// </summary>
        public DateTime End
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("End", true); return _end; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("End", true);
                // Same pattern as Start: the text is refreshed before the notification, and only a
                // real change triggers it.
                if (value != _end)
                {
                    _end = value;
                    EndAsString = string.Format(Resources.TimeFormat, _end);
                    PropertyHasChanged("End");
                }
            }
        }
        DateTime _end;

        /// <summary>
        /// Gets or sets the end time as string
        /// </summary>
        public string EndAsString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("EndAsString", true); return _endAsString; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EndAsString", true);

                if (TimeRangeActive)
                    _endAsString = value;
                else
                    _endAsString = "--:--";

                PropertyHasChanged("EndAsString");
            }
        }
        string _endAsString;

        /// <summary>
        /// Gets or sets the temperature during the not-heated process
        /// </summary>
        public float Temperature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("Temperature", true); return _temperature; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Temperature", true);
                // Exact float comparison, so any different value, however small the difference,
                // counts as a change and reformats TemperatureAsString.
                if (value != _temperature)
                {
                    _temperature = value;
                    TemperatureAsString = string.Format(Resources.TemperatureFormat, _temperature);
                    PropertyHasChanged("Temperature");
                }
            }
        }
        float _temperature;

        /// <summary>
        /// Gets or sets the temperature as string
        /// </summary>
        public string TemperatureAsString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("TemperatureAsString", true); return _temperatureAsString; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("TemperatureAsString", true);

                // Inactive ranges show "--" instead of a temperature, whatever text is passed in.
                if (TimeRangeActive)
                    _temperatureAsString = value;
                else
                    _temperatureAsString = "--";

                PropertyHasChanged("TemperatureAsString");
            }
        }
        string _temperatureAsString;

        /// <summary>
        /// Gets or sets the temperature during the not-heated process
        /// </summary>
        public float CoolingTemperature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("CoolingTemperature", true); return _coolingTemperature; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingTemperature", true);
                if (value != _coolingTemperature)
                {
                    _coolingTemperature = value;
                    CoolingTemperatureAsString = string.Format(Resources.TemperatureFormat, _coolingTemperature);
                    PropertyHasChanged("CoolingTemperature");
                }
            }
        }
        float _coolingTemperature;

        /// <summary>
        /// Gets or sets the temperature as string
        /// </summary>
        public string CoolingTemperatureAsString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("CoolingTemperatureAsString", true); return _coolingTemperatureAsString; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingTemperatureAsString", true);

                if (TimeRangeActive)
                    _coolingTemperatureAsString = value;
                else
                    _coolingTemperatureAsString = "--";
                PropertyHasChanged("CoolingTemperatureAsString");
            }
        }
        string _coolingTemperatureAsString;

        /// <summary>
        /// Gets the information, if the start is in the prev-day.
        /// </summary>
        public bool IsStartFromPrevDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("IsStartFromPrevDay", true); return _isStartFromPrevDay; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("IsStartFromPrevDay", true);
                // Computed by SetProperties; the internal setter keeps outside callers from
                // setting it.
                if (value != _isStartFromPrevDay)
                {
                    _isStartFromPrevDay = value;
                    PropertyHasChanged("IsStartFromPrevDay");
                }
            }
        }
        bool _isStartFromPrevDay;

        /// <summary>
        /// Gets the information, if the end is in the next-day.
        /// </summary>
        public bool IsEndInNextDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("IsEndInNextDay", true); return _isEndInNextDay; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("IsEndInNextDay", true);
                if (value != _isEndInNextDay)
                {
                    _isEndInNextDay = value;
                    PropertyHasChanged("IsEndInNextDay");
                }
            }
        }
        bool _isEndInNextDay;

        /// <summary>
        /// Gets the information, if this entry is independend from the last one (or another object has inactive heating).
        /// </summary>
        public bool IsActivePossible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("IsActivePossible", true); return _isActivePossible; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("IsActivePossible", true);
                // Computed by SetProperties from the previous entry's state.
                if (value != _isActivePossible)
                {
                    _isActivePossible = value;
                    PropertyHasChanged("IsActivePossible");
                }
            }
        }
        bool _isActivePossible;

        #endregion

        #region Change Settings functions

        /// <summary>
        /// NoCheckAndSetValues suppresses the neighbour adjustments in OnPropertyChanged, so the
        /// copied values arrive unchanged; SetProperties then derives the target's flags from them.
        /// </summary>
        internal void CopyValuesTo(ScheduleEntry targetEntry)
        {
            targetEntry.ParentSchedule.NoCheckAndSetValues = true;
            targetEntry.End = End;
            targetEntry.TimeRangeActive = TimeRangeActive;
            targetEntry.Start = Start;
            targetEntry.Temperature = Temperature;
            targetEntry.CoolingTemperature = CoolingTemperature;

            // SetProperties changes only flag properties, which OnPropertyChanged sends to its
            // else branch, so clearing the flag first does not start any neighbour adjustment.
            targetEntry.ParentSchedule.NoCheckAndSetValues = false;
            targetEntry.SetProperties();
        }
        #endregion

        #region internal functions

        [Obsolete]
        public override void Delete()
        {
            // Deleting resets the entry's values instead of removing it, so the list keeps its
            // fixed number of slots per day.
            ResetValues();
        }

        private void ResetValues()
        {
            // Deactivating first makes the later setters store placeholder text; these setters
            // raise OnPropertyChanged normally, so the reset can adjust neighbours through the
            // schedule. The temperatures fall back to the schedule's comfort values.
            TimeRangeActive = false;
            Start = new DateTime(1984, 1, 10);
            End = new DateTime(1984, 1, 10);
            Temperature = _schedule.ComfortTemp;
            CoolingTemperature = _schedule.ComfortTempCooling;
        }

        /// <summary>
        /// Instances are created only through Get, which wires the parent links before loading.
        /// </summary>
        private ScheduleEntry() { }

        /// <summary>
        /// Cleared by the first TimeRangeActive assignment; see that setter.
        /// </summary>
        bool firstrun = true;

        #endregion

        private void Init()
        {
            // Requires ParentSchedule, which Get sets before calling Init; Dispose removes this
            // handler.
            ParentSchedule.TempLevel.PropertyChanged += new PropertyChangedEventHandler(_tempLevel_PropertyChanged);
        }

        private void _tempLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MinTemp" || e.PropertyName == "MaxTemp")
            {
                // The dirty state is captured before PropertyHasChanged("Temperature") and passed
                // to MarkOld, so a change to the temperature limits re-notifies Temperature
                // without leaving the object in a different dirty state.
                var dirty = IsDirty;
                PropertyHasChanged("Temperature");
                MarkOld(dirty);
            }
        }

        internal static ScheduleEntry Get(Pridenia.PBS.Core.ObjectModel.ILocation schedule, int day, int index, Schedule parent, ScheduleEntrys parentEntrys)
        {
            // The parent links, Day and Index are set before FillObject because it indexes the
            // source arrays by [Day, Index] and uses ParentSchedule's flag.
            var e = new ScheduleEntry();
            e._schedule = parent;
            e._parentEntrys = parentEntrys;
            e.Day = day;
            e.Index = index;
            e.FillObject(schedule, parent._isPreset);

            // Covers a null source, where FillObject returns at once and the temperature stays 0.
            // The field is written directly, so no notification is raised and the entry is not
            // marked dirty.
            if (e._temperature == 0 && !parent._isPreset)
                e._temperature = parent.ComfortTemp;

            // Init runs after loading and subscribes this entry to the schedule's
            // temperature-level changes.
            e.Init();

            return e;
        }

        protected override void AddBusinessRules()
        {
            // Registers the entry's validation rule against the Temperature property.
            ValidationRules.AddRule(Rule.Rules.CheckScheduleEntry, "Temperature");
        }

        internal void FillObject(Pridenia.PBS.Core.ObjectModel.ILocation schedule, bool isPreset)
        {
            // With no source, all values stay at their defaults.
            if (schedule == null)
                return;

            // Loading sets several properties in a row; with the flag set, OnPropertyChanged skips
            // neighbour adjustment, which matters because list builders add entries in index
            // order, so later entries of the day may not exist yet.
            ParentSchedule.NoCheckAndSetValues = true;
            // Kept so that SetProperties can read the previous day's raw arrays when that day's
            // entries are not loaded.
            DataObject = schedule;
            _isPreset = isPreset;
            if (isPreset)
            {
                // Preset values are taken as stored, with no threshold correction and no
                // SetProperties, since _isPreset is already true.
                TimeRangeActive = schedule.PresetTimeRangeActive[Day, Index];
                Start = schedule.PresetStartTime[Day, Index];
                End = schedule.PresetEndTime[Day, Index];
                Temperature = schedule.PresetTemp[Day, Index];
                CoolingTemperature = schedule.PresetTempCooling[Day, Index];
            }
            else
            {
                TimeRangeActive = schedule.TimeRangeActive[Day, Index];
                Start = schedule.StartTime[Day, Index];
                End = schedule.EndTime[Day, Index];
                Temperature = schedule.Temp[Day, Index];
                CoolingTemperature = schedule.ScheduleTempCoolingLocal[Day, Index];

                // Values below 3 count as unset: a stored 0 or 2.5 is replaced by the schedule's
                // active comfort value, while 3 is kept.
                if (Temperature < 3)
                    Temperature = schedule.ComfortTempActive;
                if (CoolingTemperature < 3)
                    CoolingTemperature = schedule.ComfortTempCoolingActive;

                // Runs while the flag is still set, so the flag properties it changes do not
                // trigger neighbour adjustment.
                SetProperties();
            }
            
            ParentSchedule.NoCheckAndSetValues = false;
            // The setters above marked the object dirty; MarkOld makes freshly loaded data count
            // as unchanged.
            MarkOld();
        }

        protected override void FillObject()
        {
            // Loading happens only through FillObject(ILocation, bool), called from Get or the
            // owning list.
            throw new NotSupportedException("This is a child object of Schedule. Updating this object directly is not supported");
        }
        /// <summary>
        /// Always throws a NotSupportedException, because this is a child object
        /// </summary>
        public override void InsertUpdate()
        {
            throw new NotSupportedException("This is a child object of Schedule. Updating this object directly is not supported");
        }

        public void InsertUpdate(Pridenia.PBS.Core.ObjectModel.ILocation schedule)
        {
            // While the schedule inherits its values, nothing is written, but the entry is still
            // marked unchanged.
            if (!ParentSchedule.InheritActive)
            {
                schedule.ScheduleTimeRangeLocal[Day, Index] = TimeRangeActive;
                // Only the time of day is stored, on a fixed date; e.g. a Start of 10 Jan 1984
                // 06:30 is written as 1 Jan 1984 06:30.
                schedule.ScheduleStartTimeLocal[Day, Index] = new DateTime(1984, 1, 1).Add(Start.TimeOfDay);
                schedule.ScheduleEndTimeLocal[Day, Index] = new DateTime(1984, 1, 1).Add(End.TimeOfDay);
                schedule.ScheduleTempLocal[Day, Index] = Temperature;
                schedule.ScheduleTempCoolingLocal[Day, Index] = CoolingTemperature;
            }
            MarkOld();
        }

        protected override void DataPortal_DeleteSelf()
        {
            TimeRangeActive = false;
            InsertUpdate();
        }

        /// <summary>
        /// Fills the object with the preset values (only local, do not change anything in the backend storage)
        /// </summary>
        /// <param name="preset">The preset object</param>
        internal void Preset(PresetLocation preset)
        {
            // The values change only locally and the entry is not marked old, so it stays dirty
            // until InsertUpdate writes it. _isPreset is left unchanged.
            ParentSchedule.NoCheckAndSetValues = true;
            TimeRangeActive = preset.PresetTimeRangeActive[Day, Index];
            Start = preset.PresetStart[Day, Index];
            End = preset.PresetEnd[Day, Index];
            Temperature = preset.PresetTemperature[Day, Index];
            CoolingTemperature = preset.PresetTemperatureCooling[Day, Index];
        }

        /// <summary>
        /// Disposes this instance of the ScheduleEntry
        /// </summary>
        public override void Dispose()
        {
            // Removing a new delegate works because delegates compare equal by target and method,
            // so it matches the one added in Init.
            base.Dispose();
            ParentSchedule.TempLevel.PropertyChanged -= new PropertyChangedEventHandler(_tempLevel_PropertyChanged);
        }


        protected override void OnPropertyChanged(string propertyName)
        {
            // Listeners are notified first; neighbour adjustment follows.
            base.OnPropertyChanged(propertyName);

            // Preset entries, detached entries and changes made during a bulk operation or an
            // adjustment already in progress skip the neighbour logic.
            if (_isPreset)
                return;

            if (this.ParentSchedule == null)
                return;
            if (this.ParentSchedule.NoCheckAndSetValues)
                return;

            // Setting the flag here stops the property changes made below and by
            // CheckAndSetValuesSameDay from re-entering this method.
            this.ParentSchedule.NoCheckAndSetValues = true;

            if (propertyName == "TimeRangeActive")
            {
                // Activating any entry but the first of the day collapses it to the previous
                // entry's end; e.g. if the previous range ends at 12:00, this one becomes 12:00 to
                // 12:00.
                if (TimeRangeActive == true)
                {
                    if (Index > 0)
                    {
                        var prevEntry = GetPreviousScheduleEntry();
                        Start = prevEntry.End;
                        End = prevEntry.End;
                    }
                }
            }

            if (propertyName == "Start" || propertyName == "End" || propertyName == "TimeRangeActive")
            {
                // The same-day check runs with the flag set; the flag is then cleared, so any
                // entries that CheckAndSetValuesNextDay changes run their own OnPropertyChanged
                // logic.
                ParentSchedule.CheckAndSetValuesSameDay(this);
                ParentSchedule.NoCheckAndSetValues = false;
                ParentSchedule.CheckAndSetValuesNextDay(this);
            }
            else
            {
                // Other properties need no adjustment; the flag is only released.
                this.ParentSchedule.NoCheckAndSetValues = false;
            }
        }

        internal void SetProperties()
        {
            if (_isPreset)
                return;

            if (TimeRangeActive)
            {
                // The end counts as next day when its value is below the start's, as for a 22:00
                // to 06:00 range; equal values do not count.
                var start = Functions.GetTimeFromDateTime(Start);
                var end = Functions.GetTimeFromDateTime(End);
                IsEndInNextDay = (end < start);
            }
            else
                IsEndInNextDay = false;

            IsStartFromPrevDay = false;
            // Only an active first entry of the day can continue a range from the previous day;
            // e.g. for Day 0, PrevDay is 6.
            if (Index == 0 && TimeRangeActive) // if entry is at the max-level
            {
                if (ParentSchedule.IsDayAvailable(PrevDay))
                {
                    // Loaded entries of the previous day are preferred; the first active one whose
                    // end is below its start sets the flag and stops the scan.
                    var prevEntrys = ParentSchedule.GetEntrys(PrevDay);
                    for (int n = 0; n < 3; n++)
                    {
                        if (prevEntrys[n].TimeRangeActive)
                        {
                            var start = Functions.GetTimeFromDateTime(prevEntrys[n].Start);
                            if (Functions.GetTimeFromDateTime(prevEntrys[n].End) < start)
                            {
                                IsStartFromPrevDay = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // The previous day is not loaded, so the raw arrays of the source stored by
                    // FillObject are scanned with the same test.
                    var schedule = (Pridenia.PBS.Core.ObjectModel.ILocation)DataObject;
                    for (int n = 0; n < 3; n++)
                    {
                        if (schedule.TimeRangeActive[PrevDay, n] == true)
                        {
                            var start = Functions.GetTimeFromDateTime(schedule.StartTime[PrevDay, n]);
                            if (Functions.GetTimeFromDateTime(schedule.EndTime[PrevDay, n]) < start)
                            {
                                IsStartFromPrevDay = true;
                                break;
                            }
                        }
                    }
                }
            }
            else
                IsStartFromPrevDay = false;

            // The first entry of a day can always be activated; a later one only if the previous
            // entry is active and does not run into the next day. For example, entry 1 cannot be
            // activated while entry 0 is inactive.
            if (Index == 0) // if entry is at the max-level
                IsActivePossible = true;
            else
            {
                var prevEntry = GetPreviousScheduleEntry();
                IsActivePossible = (!prevEntry.IsEndInNextDay && prevEntry.TimeRangeActive);
            }
        }
        #region Functions to Get Settings


        internal ScheduleEntry GetNextScheduleEntry()
        {
            ScheduleEntry result = null;
            // A same-day neighbour is looked up in the owning list; when index 2 wraps to 0,
            // NextDay differs and the lookup goes through the schedule's list for that day.
            if (NextDay == this.Day && ParentEntrys != null)
                result = ParentEntrys.GetFromIndex(Day, NextIndex);

            if (result == null && ParentSchedule != null)
                result = ParentSchedule.GetEntrys(NextDay)[NextIndex];

            return result;
        }

        internal ScheduleEntry GetPreviousScheduleEntry()
        {
            ScheduleEntry result = null;
            if (PrevDay == this.Day && ParentEntrys != null)
                result = ParentEntrys.GetFromIndex(Day, PrevIndex);

            // Unlike GetNextScheduleEntry, this path needs ParentSchedule to be set whenever the
            // owning list has no match.
            if (result == null)
                result = ParentSchedule.GetEntrys(PrevDay)[PrevIndex];

            return result;
        }


        private int PrevDay
        {
            get
            {
                // Only index 0 steps back a day: Day 0, Index 0 gives 6; Day 3, Index 2 gives 3.
                var prevDay = this.Day;
                if (Index - 1 < 0)
                {
                    prevDay--;
                    if (prevDay < 0)
                        prevDay = 6;
                }
                return prevDay;
            }
        }

        private int PrevIndex
        {
            get
            {
                var prevDay = this.Day;
                // Index 0 wraps to 2, the last entry of the previous day; otherwise the index
                // drops by one.
                var prevIndex = Index - 1;
                if (prevIndex < 0)
                {
                    prevIndex = 2;
                    prevDay--;
                    if (prevDay < 0)
                        prevDay = 6;
                }
                return prevIndex;
            }
        }

        private int NextDay
        {
            get
            {
                var nextDay = this.Day;
                // NextIndex is smaller only when Index 2 wraps to 0; e.g. Day 6, Index 2 moves to
                // Day 0.
                if (NextIndex < Index)
                    nextDay = (this.Day + 1) % 7;
                return nextDay;
            }
        }

        private int NextIndex
        {
            get
            {
                // Assumes Index stays between 0 and 2; e.g. 2 gives 0.
                return (Index + 1) % 3;
            }
        }
        #endregion
    }
}
