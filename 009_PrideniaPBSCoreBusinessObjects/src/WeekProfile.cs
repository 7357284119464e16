/*
 * Holds a seven-day heating and cooling schedule for one location as a CSLA business object. A
 * fixed array of seven WeekDay objects, each with its TimeSlot entries, is filled from the
 * location data object on fetch and written back to it in InsertUpdate. GUI edits arrive as
 * GuiTimeSlot values. They are copied into new TimeSlot objects and handed to the matching
 * WeekDay, after which IsEdited is set and UpdatedTimeSlots fires. Temperature limits come from a
 * TemperatureLevel fetched on first need, and its limit changes are pushed into every slot,
 * clamping temperatures that fall out of range. Before storing, all days are compressed and a
 * schedule command is filled inside a newly started transaction.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    #region Using Statements

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Csla;
    using Csla.Serialization;

    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.ObjectModel;

    #endregion
    [Serializable]
    public class WeekProfile : CslaBusinessBase<WeekProfile>
    {
        public const int MAXSLOTNUMBER = 3;

        #region Static Helper Methods

        /// <summary>
        /// Steps a day index backwards through a 0..6 week: 3 gives 2, and 0 wraps to 6.
        /// Out-of-range input is not checked, so 9 gives 8 and -3 gives 6.
        /// </summary>
        public static int CalculatePrevDayIndex(int dayIndex)
        {
            if (dayIndex - 1 >= 0)
            {
                return dayIndex - 1;
            }

            return 6;
        }

        /// <summary>
        /// Forward counterpart of CalculatePrevDayIndex: 5 gives 6, and 6 wraps to 0. Any value
        /// above 6 also yields 0, while a negative value such as -4 yields -3.
        /// </summary>
        public static int CalculateNextDayIndex(int dayIndex)
        {
            if (dayIndex + 1 <= 6)
            {
                return dayIndex + 1;
            }

            return 0;
        }

        #endregion

        #region Business Object Variables

        /// <summary>
        /// Fetched by GetHelperBusinessObjects and excluded from serialization and CSLA undo. After
        /// deserialization they are null until fetched again, so every reader must handle null.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        private TemperatureLevel _tempLevel;
        [NonSerialized]
        [NotUndoable]
        private DayNightTime _dayNightTime;
        internal TemperatureLevel TempLevel { get { return _tempLevel; } }
        internal DayNightTime DayNightTime { get { return _dayNightTime; } }
        /// <summary>
        /// Always seven entries, indexed 0..6 and created in the constructor. Each WeekDay receives
        /// its index and this profile.
        /// </summary>
        private WeekDay[] _week;
        private bool _scheduleActive;
        private bool _inheritActive;
        /// <summary>
        /// ParentDataObjectType and ParentComponentId are read from the location in FillObject, but
        /// InsertUpdate does not write them back.
        /// </summary>
        private DataObjectType _parentDataObjectType;
        private uint _parentComponentId;
        private bool _isEdited;
        /// <summary>
        /// The three cooling flags are copied from the location in UpdateWeekProfile and are not
        /// written back in InsertUpdate.
        /// </summary>
        private bool _coolingDisabled;
        private bool _coolingProjected;
        private bool _coolingPossible;

        #endregion

        #region Business Object Properties

        /// <summary>
        /// Read from the location in FillObject and written back to it in InsertUpdate.
        /// </summary>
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
                    // Reloads the cooling flags and all days from the data object before the
                    // change notifications go out, so listeners already see the refreshed slots.
                    // This needs DataObject to be an ILocation. InheritInactive is announced as
                    // well because it is derived from the same field.
                    UpdateWeekProfile();

                    PropertyHasChanged("InheritActive");
                    PropertyHasChanged("InheritInactive");
                }
            }
        }
        
        /// <summary>
        /// Read-only negation of InheritActive. It has no setter and no notification of its own;
        /// the InheritActive setter raises its change.
        /// </summary>
        public bool InheritInactive
        {
            get
            {
                CanReadProperty("InheritInactive", true);
                return !_inheritActive;
            }
        }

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

        /// <summary>
        /// The event fields are excluded from serialization and undo, so subscribers are not
        /// carried along when the object is serialized or its state is restored.
        /// </summary>
        [field: NonSerialized]
        [field: NotUndoable]
        public event EventHandler UpdatedTimeSlots;
        [field: NonSerialized]
        [field: NotUndoable]
        public event EventHandler UpdatedFromServer;

        [field: NonSerialized]
        [field: NotUndoable]
        public event EventHandler NextDayHasThreeSlotsInfo;


        /// <summary>
        /// Set true by the editing operations below and reset to false by FillObject and
        /// InsertUpdate. UpdateTimeSlotsForDeselekt sets it only when the slot was deleted.
        /// </summary>
        internal bool IsEdited
        {
            get
            {
                CanReadProperty("IsEdited", true);
                return _isEdited;
            }

            set
            {
                CanWriteProperty("IsEdited", true);
                if (value != _isEdited)
                {
                    _isEdited = value;
                    PropertyHasChanged("IsEdited");
                }
            }
        }

        public bool CoolingDisabled
        {
            get
            {
                CanReadProperty("CoolingDisabled", true);
                return _coolingDisabled;
            }

            set
            {
                CanWriteProperty("CoolingDisabled", true);

                if (value != _coolingDisabled)
                {
                    _coolingDisabled = value;
                    PropertyHasChanged("CoolingDisabled");
                }
            }
        }

        public bool CoolingProjected
        {
            get
            {
                CanReadProperty("CoolingProjected", true);
                return _coolingProjected;
            }

            set
            {
                CanWriteProperty("CoolingProjected", true);

                if (value != _coolingProjected)
                {
                    _coolingProjected = value;
                    PropertyHasChanged("CoolingProjected");
                }
            }
        }

        public bool CoolingPossible
        {
            get
            {
                CanReadProperty("CoolingPossible", true);
                return _coolingPossible;
            }

            set
            {
                CanWriteProperty("CoolingPossible", true);

                if (value != _coolingPossible)
                {
                    _coolingPossible = value;
                    PropertyHasChanged("CoolingPossible");
                }
            }
        }

        private int _selectedDay;

        public int SelectedDay
        {
            get
            {
                CanReadProperty("SelectedDay", true);
                return _selectedDay;
            }

            // The new value is accepted only after setSelectedDay has raised daySetterCalled, and
            // the flag is cleared only when the value actually changes. If the value equals the
            // current day, the flag stays true. OnPropertyChanged only notifies listeners, so
            // unlike PropertyHasChanged, changing the selected day does not mark the object dirty.
            private set
            {
                lock (lockDaySetter)
                {
                    CanWriteProperty("SelectedDay", true);

                    if (value != _selectedDay && daySetterCalled)
                    {
                        _selectedDay = value;
                        daySetterCalled = false;
                        OnPropertyChanged("SelectedDay");
                    }
                }
            }
        }

        private object lockDaySetter = new object();
        private object locksettercalled = new object();
        private bool daySetterCalled = false;
        /// <summary>
        /// Public entry for changing SelectedDay. It sets the gate flag under one lock, and then
        /// the private setter takes a second lock before comparing and storing the value.
        /// </summary>
        public void setSelectedDay(int day)
        {
            lock(locksettercalled)
            {
                daySetterCalled = true;
                SelectedDay = day;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="WeekProfile"/> class.
        /// </summary>
        private WeekProfile()
        {
            // The seven days are built once here. Each is subscribed so that a change in any day
            // is relayed as a change of the whole profile.
            _week = new WeekDay[7];
            for (int i = 0; i < _week.Length; i++)
            {
                _week[i] = new WeekDay(i, this);
                _week[i].PropertyChanged += WeekDay_PropertyChanged;
            }
        }

        /// <summary>
        /// Fetches TemperatureLevel and DayNightTime by this profile's Key the first time either is
        /// missing. It does nothing while ComponentId is 0, which is why callers test TempLevel and
        /// DayNightTime for null. Only the temperature level is subscribed to, and its changes
        /// drive the bound updates below.
        /// </summary>
        private void GetHelperBusinessObjects()
        {
            if (ComponentId == 0)
            {
                return;
            }

            if (_tempLevel == null)
            {
                _tempLevel = TemperatureLevel.Get(this.Key);
                _tempLevel.PropertyChanged += _tempLevel_PropertyChanged;
            }

            if (_dayNightTime == null)
            {
                _dayNightTime = DayNightTime.Get(Key);
            }
        }

        /// <summary>
        /// Routes limit changes by property name: cooling limits go to updateCoolingBounds and
        /// heating limits to updateHeatingBounds. All other names are ignored.
        /// </summary>
        void _tempLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("MinTempCooling") || e.PropertyName.Equals("MaxTempCooling"))
            {
                updateCoolingBounds(e);
            }

            if (e.PropertyName.Equals("MinTemp") || e.PropertyName.Equals("MaxTemp"))
            {
                updateHeatingBounds(e);
            }
        }

        private void updateHeatingBounds(PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("MinTemp"))
            {
                this.updateLowerHeatingBounds();
                // Each bound update is followed by UpdatedTimeSlots, so the view redraws the slots
                // after every one of them has been adjusted.
                this.OnUpdatedTimeSlots();
            }

            if (e.PropertyName.Equals("MaxTemp"))
            {
                this.updateUpperHeatingBounds();
                this.OnUpdatedTimeSlots();
            }
        }

        private void updateCoolingBounds(PropertyChangedEventArgs e)
        {
            // A cooling limit equal to -100 is not applied to the slots, and no UpdatedTimeSlots
            // event is raised for it.
            if (e.PropertyName.Equals("MinTempCooling") && _tempLevel.MinTempCooling != -100)
            {
                this.updateLowerCoolingBounds();
                this.OnUpdatedTimeSlots();
            }

            if (e.PropertyName.Equals("MaxTempCooling") && _tempLevel.MaxTempCooling != -100)
            {
                this.updateUpperCoolingBounds();
                this.OnUpdatedTimeSlots();
            }
        }

        /// <summary>
        /// Writes the new minimum into every slot of every day and raises any cooling temperature
        /// below it. For example, with a minimum of 18, a slot at 16 becomes 18 and a slot at 24
        /// keeps 24. UpdateOldTimeSlot is called on each slot after the change.
        /// </summary>
        private void updateLowerCoolingBounds()
        {
            foreach (WeekDay w in _week)
            {
                foreach (TimeSlot t in w.TimeSlots)
                {
                    t.TempCoolingMin = _tempLevel.MinTempCooling;
                    if (t.TempCooling < t.TempCoolingMin)
                    {
                        t.TempCooling = t.TempCoolingMin;
                    }
                    t.UpdateOldTimeSlot();
                }
            }
        }

        private void updateUpperCoolingBounds()
        {
            foreach (WeekDay w in _week)
            {
                foreach (TimeSlot t in w.TimeSlots)
                {
                    t.TempCoolingMax = _tempLevel.MaxTempCooling;

                    // special case: the default for not cooling possible schedules
                    if (t.TempCooling >= 100f)
                    {
                        t.TempCooling = 100f;
                    }
                    else if (t.TempCooling > t.TempCoolingMax)
                    {
                        t.TempCooling = t.TempCoolingMax;
                    }

                    t.UpdateOldTimeSlot();
                }
            }
        }

        /// <summary>
        /// Heating counterpart of the lower cooling bound. With MinTemp 5, a slot at 3 becomes 5.
        /// There is no 100 special case here.
        /// </summary>
        private void updateLowerHeatingBounds()
        {
            foreach (WeekDay w in _week)
            {
                foreach (TimeSlot t in w.TimeSlots)
                {
                    t.TempHeatingMin = _tempLevel.MinTemp;
                    if (t.Temp < t.TempHeatingMin)
                    {
                        t.Temp = t.TempHeatingMin;
                    }

                    t.UpdateOldTimeSlot();
                }
            }
        }

        /// <summary>
        /// Lowers heating temperatures above the new maximum. With MaxTemp 28, a slot at 30 becomes
        /// 28, and every slot still gets the new TempHeatingMax.
        /// </summary>
        private void updateUpperHeatingBounds()
        {
            foreach (WeekDay w in _week)
            {
                foreach (TimeSlot t in w.TimeSlots)
                {
                    t.TempHeatingMax = _tempLevel.MaxTemp;
                    if (t.Temp > t.TempHeatingMax)
                    {
                        t.Temp = t.TempHeatingMax;
                    }

                    t.UpdateOldTimeSlot();
                }
            }
        }

        /// <summary>
        /// Prepares a new GUI slot in four steps. Temperatures and limits come from TempLevel when
        /// it is available, otherwise from fixed fallback values. Start and end are derived from
        /// the day's last active slot. The result is then applied through UpdateTimeSlotsForEdit,
        /// which marks the profile edited and raises UpdatedTimeSlots.
        /// </summary>
        internal void ConfigureForNew(GuiTimeSlot timeSlot)
        {
            if (timeSlot == null)
            {
                return;
            }

            GetHelperBusinessObjects();

            timeSlot.Active = true;

            if (TempLevel != null)
            {
                timeSlot.Temp = TempLevel.ComfortTemp;
                timeSlot.TempCooling = GeDefaultCoolingTemp();
                timeSlot.TempCoolingDefault = timeSlot.TempCooling;
                timeSlot.TempCoolingMin = TempLevel.MinTempCooling;
                timeSlot.TempCoolingMax = TempLevel.MaxTempCooling;
                timeSlot.TempHeatingMin = TempLevel.MinTemp;
                timeSlot.TempHeatingMax = TempLevel.MaxTemp;
            }
            else
            {
                timeSlot.Temp = 22;
                timeSlot.TempCooling = GeDefaultCoolingTemp();
                timeSlot.TempCoolingDefault = timeSlot.TempCooling;
                timeSlot.TempCoolingMin = 0;
                timeSlot.TempCoolingMax = 50;
                timeSlot.TempHeatingMin = 3;
                timeSlot.TempHeatingMax = 30;
            }

            // Only active slots, in sorted order, are considered; the last one decides where the
            // new slot goes.
            List<TimeSlot> active = GetWeekDay(timeSlot.DayIndex).GetActiveSortedTimeSlots();
            int count = active.Count;

            if (count == 0)
            {
                // On an empty day the slot spans from DayNightTime.NightEnd to DayEnd. If no
                // DayNightTime could be fetched, it spans 08:00 to 16:00 on the placeholder day.
                timeSlot.Start = DayNightTime != null ? DayNightTime.NightEnd : new DateTime(1984, 1, 1, 8, 0, 0);
                timeSlot.End = DayNightTime != null ? DayNightTime.DayEnd : new DateTime(1984, 1, 1, 16, 0, 0);
            }
            else
            {
                TimeSlot lastSlot = active[count - 1];

                // default time slot shouldn't finish after 00:00 (otherwise tricky to handle day change)
                bool endOfLastSlotIsAfterMidnight = lastSlot.IsEndSmallerThenStart || 
                                                    (lastSlot.End.Hour == 23 && lastSlot.End.Minute > 0);

                // Tracing the three cases: a last slot of 14:00-22:00 neither crosses midnight nor
                // ends after 23:00, so the new slot starts at 22:00. A last slot of 20:00-23:30
                // counts as ending after midnight, so the new slot starts one hour before it, at
                // 19:00. A last slot of 00:00-23:30 starts in hour 0, so the new slot starts at
                // 23:00.
                bool lastSlotStartsAtMidnight = (lastSlot.Start.Hour == 0);

                // If last time slot starts at 00:00 and actual slot has to be the day are, then we will define the last slot at 23:00
                if (!endOfLastSlotIsAfterMidnight)
                {
                    timeSlot.Start = lastSlot.End;
                }
                else if (!lastSlotStartsAtMidnight)
                {
                    timeSlot.Start = lastSlot.Start.AddHours(-1);
                }
                else
                {
                    timeSlot.Start = new DateTime(1984, 1, 1, 23, 0, 0);
                }

                // End is one hour after start, rebuilt on the placeholder day so that only hour
                // and minute carry over. A start of 22:00 gives an end of 23:00, while a start of
                // 23:00 gives 00:00 on the same day, which leaves End earlier than Start.
                timeSlot.End = new DateTime(1984, 1, 1, (timeSlot.Start.AddHours(1)).Hour, (timeSlot.Start.AddHours(1)).Minute, 0);
            }

            UpdateTimeSlotsForEdit(timeSlot);

        }

        /// <summary>
        /// Returns 25 when TempLevel is missing or its ComfortTempCooling is 100 or more; otherwise
        /// it returns ComfortTempCooling. For example, 24 stays 24 and 100 gives 25.
        /// </summary>
        private float GeDefaultCoolingTemp()
        {
            GetHelperBusinessObjects();
            if (TempLevel != null)
            {
                return TempLevel.ComfortTempCooling >= 100 ?  25 : TempLevel.ComfortTempCooling;
            }

            return 25;
        }

        private void OnUpdatedTimeSlots()
        {
            if (this.UpdatedTimeSlots != null)
            {
                this.UpdatedTimeSlots(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Always raises UpdatedTimeSlots first and then UpdatedFromServer, so subscribers to
        /// either event get a refresh.
        /// </summary>
        private void OnUpdatedFromServer()
        {
            this.OnUpdatedTimeSlots();
            if (this.UpdatedFromServer != null)
            {
                this.UpdatedFromServer(this, EventArgs.Empty);
            }
        }

        internal void OnNextDayHasThreeSlotsInfo()
        {
            if (this.NextDayHasThreeSlotsInfo != null)
            {
                this.NextDayHasThreeSlotsInfo(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Copies the GUI slot's values into a new TimeSlot created with null as its second
        /// constructor argument. Neither DayIndex nor IsDeleted is copied: callers pick the day
        /// from timeSlot.DayIndex, and UpdateTimeSlotsForDeselekt sets IsDeleted itself.
        /// </summary>
        private TimeSlot ConvertGuiTimeSlot(GuiTimeSlot timeSlot)
        {
            return new TimeSlot(timeSlot.SlotIndex, null)
            {
                Active = timeSlot.Active,
                Start = timeSlot.Start,
                End = timeSlot.End,
                Temp = timeSlot.Temp,
                TempCooling = timeSlot.TempCooling,
                IsCoolingEnabled = timeSlot.IsCoolingEnabled,
                TempCoolingDefault = timeSlot.TempCoolingDefault,
                TempCoolingMax = timeSlot.TempCoolingMax,
                TempCoolingMin = timeSlot.TempCoolingMin,
                TempHeatingMax = timeSlot.TempHeatingMax,
                TempHeatingMin = timeSlot.TempHeatingMin
            };
        }

        /// <summary>
        /// Only indices 0..6 are accepted; anything else throws ArgumentException. Every day-based
        /// method here passes its index through this check.
        /// </summary>
        public WeekDay GetWeekDay(Int32 dayIndex)
        {
            if (dayIndex < 0 || dayIndex > 6)
            {
                throw new ArgumentException();
            }

            return _week[dayIndex];
        }

        public TimeSlot GetTimeSlot(Int32 dayIndex, Int32 slotIndex)
        {
            return GetWeekDay(dayIndex).GetTimeSlot(slotIndex);
        }

        public TimeSlot GetLastActivTimeSlot(Int32 dayIndex)
        {
            return GetWeekDay(dayIndex).GetLastActivTimeSlot();
        }

        /// <summary>
        /// Null input is ignored. Otherwise the converted slot is handed to its day, the profile is
        /// marked edited and UpdatedTimeSlots is raised, in that order.
        /// </summary>
        public void UpdateTimeSlotsForEdit(GuiTimeSlot timeSlot)
        {
            if (timeSlot == null)
            {
                return;
            }

            TimeSlot modTimeSlot = ConvertGuiTimeSlot(timeSlot);
            GetWeekDay(timeSlot.DayIndex).UpdateTimeSlotsForEdit(modTimeSlot);

            IsEdited = true;
            OnUpdatedTimeSlots();
        }

        /// <summary>
        /// Before the slot reaches its day, the heating temperature is clamped to TempLevel's
        /// range. For example, with MinTemp 5 and MaxTemp 28, a Temp of 30 becomes 28. Cooling is
        /// clamped only for values below 100, and the upper cooling clamp is skipped when
        /// MaxTempCooling is -100. With MinTempCooling 18, a TempCooling of 15 becomes 18, but a
        /// value of 100 stays 100. Without TempLevel no clamping happens.
        /// </summary>
        public void UpdateTimeSlotsForDeselekt(GuiTimeSlot timeSlot)
        {
            if (timeSlot == null)
            {
                return;
            }

            TimeSlot modTimeSlot = ConvertGuiTimeSlot(timeSlot);
            modTimeSlot.IsDeleted = timeSlot.IsDeleted;

            GetHelperBusinessObjects();

            if (TempLevel != null && modTimeSlot.Temp > TempLevel.MaxTemp)
            {
                // Default value is max (if not provided)
                modTimeSlot.Temp = TempLevel.MaxTemp;
            }
            else if (TempLevel != null && modTimeSlot.Temp < TempLevel.MinTemp)
            {
                // Default value is min (if not provided)
                modTimeSlot.Temp = TempLevel.MinTemp;
            }

            if (TempLevel != null && modTimeSlot.TempCooling < TempLevel.MinTempCooling && modTimeSlot.TempCooling < 100F)
            {
                // Default value is min (if not provided)
                modTimeSlot.TempCooling = TempLevel.MinTempCooling;
            }
            else if (TempLevel != null && TempLevel.MaxTempCooling != -100 && modTimeSlot.TempCooling > TempLevel.MaxTempCooling && modTimeSlot.TempCooling < 100F)
            {
                // Default value is max (if not provided)
                modTimeSlot.TempCooling = TempLevel.MaxTempCooling;
            }
            
            modTimeSlot.TempCoolingDefault = timeSlot.TempCoolingDefault;
            modTimeSlot.IsCoolingEnabled = timeSlot.IsCoolingEnabled;

            GetWeekDay(timeSlot.DayIndex).UpdateTimeSlotsForDeselekt(modTimeSlot);

            // Deselecting counts as an edit only when the slot was deleted, and an IsEdited that
            // is already true is kept.
            IsEdited = IsEdited || modTimeSlot.IsDeleted;
            OnUpdatedTimeSlots();
        }

        public void UpdateTimeSlotsForAbort(GuiTimeSlot timeSlot)
        {
            if (timeSlot == null)
            {
                return;
            }

            // Unlike the other operations, this passes the GuiTimeSlot to the day without
            // converting it first.
            GetWeekDay(timeSlot.DayIndex).UpdateTimeSlotsForAbort(timeSlot);

            IsEdited = true;
            OnUpdatedTimeSlots();
        }

        /// <summary>
        /// Returns false for null input; otherwise the target day decides. A copyDayIndex outside
        /// 0..6 throws.
        /// </summary>
        public Boolean IsCopyPossible(GuiTimeSlot timeSlot, Int32 copyDayIndex)
        {
            if (timeSlot == null)
            {
                return false;
            }

            TimeSlot modTimeSlot = ConvertGuiTimeSlot(timeSlot);
            return GetWeekDay(copyDayIndex).IsCopyPossible(modTimeSlot);
        }

        public void CopyTimeSlot(GuiTimeSlot timeSlot, Int32 copyDayIndex)
        {
            if (timeSlot == null)
            {
                return;
            }

            TimeSlot modTimeSlot = ConvertGuiTimeSlot(timeSlot);
            GetWeekDay(copyDayIndex).CopyTimeSlot(modTimeSlot);

            IsEdited = true;
            OnUpdatedTimeSlots();
        }

        /// <summary>
        /// Compresses each day, marks the profile edited and raises both refresh events.
        /// BeforeStore also calls it, so every store passes through this step.
        /// </summary>
        public void Compress()
        {
            foreach (WeekDay w in _week)
            {
                w.Compress();
            }

            IsEdited = true;
            OnUpdatedFromServer();
        }

        private void WeekDay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An empty property name is the .NET convention for "all properties may have changed",
            // so any day change refreshes every binding on the profile.
            OnPropertyChanged(String.Empty);
        }

        /// <summary>
        /// Loads the profile through the CSLA data portal, using a Criteria built from the key.
        /// </summary>
        public static WeekProfile Get(string key)
        {
            return DataPortal.Fetch<WeekProfile>(new Criteria(key));
        }
        
        private void UpdateWeekProfile()
        {
            // Expects DataObject to be an ILocation. The cooling flags are copied first; then
            // every day is refilled with the location data and the current default cooling
            // temperature, and both refresh events are raised.
            ILocation location = (ILocation)this.DataObject;

            CoolingDisabled = location.CoolingDisabled;
            CoolingProjected = location.CoolingProjected;
            CoolingPossible = location.CoolingPossible;

            foreach (WeekDay w in _week)
            {
                w.FillObject(location, GeDefaultCoolingTemp());
            }

            OnUpdatedFromServer();
        }

        /// <summary>
        /// The order of steps matters. Setting InheritActive already runs UpdateWeekProfile when
        /// the flag changes, and the explicit call below fills the days even when it did not.
        /// IsEdited is cleared and MarkOld marks the object as persisted only after all setters
        /// have run, because those setters flag the object as changed.
        /// </summary>
        protected override void FillObject()
        {
            ILocation location = (ILocation)this.DataObject;

            ScheduleActive = location.ScheduleActive;
            InheritActive = location.IsScheduleInheritActive;

            ParentDataObjectType = location.ParentObjectType;
            // A missing parent id is stored as 0.
            ParentComponentId = location.ParentId.HasValue ? location.ParentId.Value : 0;

            UpdateWeekProfile();

            IsEdited = false;
            MarkOld();

            OnUpdatedFromServer();
        }

        /// <summary>
        /// Writes the schedule flags and then each day back into the location data object, and
        /// afterwards clears IsEdited.
        /// </summary>
        public override void InsertUpdate()
        {
            ILocation location = (ILocation)this.DataObject;
            location.ScheduleActive = ScheduleActive;
            location.IsScheduleInheritActive = InheritActive;

            foreach (WeekDay w in _week)
            {
                w.InsertUpdate(location);
            }

            IsEdited = false;
        }

        protected override void BeforeStore()
        {
            // Compression runs before the transaction is started and passed to the location's
            // FillScheduleCmd, so the command is built from compressed days.
            Compress();
            ((ILocation)DataObject).FillScheduleCmd(Transaction.StartTransaction());
        }

        /// <summary>
        /// Disposes the helper objects only if they were fetched, resets the selected day to 0 and
        /// then disposes the base.
        /// </summary>
        public override void Dispose()
        {
            if (_tempLevel != null)
            {
                _tempLevel.Dispose();
            }

            if (_dayNightTime != null)
            {
                _dayNightTime.Dispose();
            }

            _selectedDay = 0;

            base.Dispose();
        }

        /// <summary>
        /// Placeholder date on which times of day are built. ConfigureForNew and the test
        /// configurations write the same year, month and day as literals.
        /// </summary>
        internal static readonly DateTime DEFAULTTIME = new DateTime(1984, 1, 1);

        #region Test methods

        /// <summary>
        /// Builds an in-memory profile through the private constructor, without the data portal or
        /// a data object. Days 0 to 4 get two slots, 06:00-08:00 at 20 and 14:00-22:00 at 22. Days
        /// 5 and 6 get one slot, 08:00-22:00 at 23.
        /// </summary>
        public static WeekProfile TestGetWeekProfile()
        {
            WeekProfile weekProfile = new WeekProfile();

            TestTimeSlotConfig1(weekProfile.GetWeekDay(0).AddNewTimeSlot());
            TestTimeSlotConfig2(weekProfile.GetWeekDay(0).AddNewTimeSlot());
            TestTimeSlotConfig1(weekProfile.GetWeekDay(1).AddNewTimeSlot());
            TestTimeSlotConfig2(weekProfile.GetWeekDay(1).AddNewTimeSlot());
            TestTimeSlotConfig1(weekProfile.GetWeekDay(2).AddNewTimeSlot());
            TestTimeSlotConfig2(weekProfile.GetWeekDay(2).AddNewTimeSlot());
            TestTimeSlotConfig1(weekProfile.GetWeekDay(3).AddNewTimeSlot());
            TestTimeSlotConfig2(weekProfile.GetWeekDay(3).AddNewTimeSlot());
            TestTimeSlotConfig1(weekProfile.GetWeekDay(4).AddNewTimeSlot());
            TestTimeSlotConfig2(weekProfile.GetWeekDay(4).AddNewTimeSlot());
            TestTimeSlotConfig3(weekProfile.GetWeekDay(5).AddNewTimeSlot());
            TestTimeSlotConfig3(weekProfile.GetWeekDay(6).AddNewTimeSlot());

            return weekProfile;
        }

        /// <summary>
        /// Each test configuration sets the slot's values and then calls UpdateOldTimeSlot, as the
        /// bound-update methods do after changing a slot.
        /// </summary>
        private static void TestTimeSlotConfig1(TimeSlot timeSlot)
        {
            timeSlot.Active = true;
            timeSlot.Start = new DateTime(1984, 1, 1, 6, 0, 0);
            timeSlot.End = new DateTime(1984, 1, 1, 8, 0, 0);
            timeSlot.Temp = 20.0f;
            timeSlot.UpdateOldTimeSlot();
        }

        private static void TestTimeSlotConfig2(TimeSlot timeSlot)
        {
            timeSlot.Active = true;
            timeSlot.Start = new DateTime(1984, 1, 1, 14, 0, 0);
            timeSlot.End = new DateTime(1984, 1, 1, 22, 0, 0);
            timeSlot.Temp = 22.0f;
            timeSlot.UpdateOldTimeSlot();
        }


        private static void TestTimeSlotConfig3(TimeSlot timeSlot)
        {
            timeSlot.Active = true;
            timeSlot.Start = new DateTime(1984, 1, 1, 8, 0, 0);
            timeSlot.End = new DateTime(1984, 1, 1, 22, 0, 0);
            timeSlot.Temp = 23.0f;
            timeSlot.UpdateOldTimeSlot();
        }

        #endregion
    }
}
