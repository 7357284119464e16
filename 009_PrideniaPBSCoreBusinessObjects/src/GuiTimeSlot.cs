/*
 * Holds an editable, notifying copy of one TimeSlot for the user interface and tracks whether it
 * differs from a snapshot of that slot. The constructor clones the source into _oldTimeSlot and
 * copies its values. From then on the owning TimeSlot pushes its own changes in through these
 * setters, while edits made here stay in this object, because it keeps no reference to the live
 * slot. Most setters raise PropertyChanged and then call RefreshProperties, which recomputes
 * HasChanged against the snapshot and also IsEndInNextDay. Cooling counts as off when TempCooling
 * is 100 or more, and TempCoolingOld remembers a value to restore when cooling is switched back
 * on.
 */
using System;
using System.ComponentModel;

namespace Pridenia.PBS.Core.BusinessObjects
{

    /// <summary>
    /// Class to handle a simple timeSlot within the user interface
    /// </summary>
    public class GuiTimeSlot : INotifyPropertyChanged
    {
        #region Fields
        private bool _active;
        private DateTime _start;
        private DateTime _end;
        private float _temp;

        private float _tempHeatingMax;
        private float _tempHeatingMin;

        /// <summary>
        /// -100 marks a cooling value that was never set. The TempCooling setter treats it like "no
        /// cooling" when it decides what to store in TempCoolingOld.
        /// </summary>
        private float _tempCoolingOld = -100f;
        private float _tempCooling = -100f;

        private bool _coolingActivated = false;
        /// <summary>
        /// Serves as the remembered cooling value until a real one exists. The constructor replaces
        /// it with the source slot's default.
        /// </summary>
        private float _tempCoolingDefault = 25f;
        private float _tempCoolingMax;
        private float _tempCoolingMin;
        private bool _isCoolingEnabled;


        private bool _hasChanged;

        private bool _isEndInNextDay;
        private bool _isPrevDayTimeSlot;

        /// <summary>
        /// This is the snapshot that HasChanged is measured against. It must be non-null before any
        /// setter runs, because RefreshProperties reads it.
        /// </summary>
        private TimeSlot _oldTimeSlot;
        #endregion Fields

        #region Construction

        internal GuiTimeSlot(TimeSlot timeSlot)
        {
            // The snapshot is taken first because each setter below calls RefreshProperties, which
            // reads _oldTimeSlot. If it were assigned later, the first setter would throw a
            // NullReferenceException.
            _oldTimeSlot = (TimeSlot)timeSlot.Clone();

            SlotIndex = timeSlot.SlotIndex;

            DayIndex = timeSlot.DayIndex;

            Active = timeSlot.Active;
            Start = timeSlot.Start;
            End = timeSlot.End;

            Temp = timeSlot.Temp;
            TempCooling = timeSlot.TempCooling;
            IsCoolingEnabled = timeSlot.IsCoolingEnabled;
            TempCoolingDefault = timeSlot.TempCoolingDefault;

            TempCoolingOld = TempCoolingDefault;

            TempCoolingMax = timeSlot.TempCoolingMax;
            TempCoolingMin = timeSlot.TempCoolingMin;

            TempHeatingMax = timeSlot.TempHeatingMax;
            TempHeatingMin = timeSlot.TempHeatingMin;

            // A view built from an existing slot starts as not new. Only
            // SetDefaultValuesForNewTimeSlot flags a view as new.
            IsNew = false;
            IsDeleted = timeSlot.IsDeleted;

        }

        /// <summary>
        /// The week profile fills in the default values first. The view is then flagged new and not
        /// deleted. IsNew is a plain auto-property that triggers no refresh, so RefreshProperties
        /// is called explicitly, and with IsNew true HasChanged becomes true.
        /// </summary>
        public void SetDefaultValuesForNewTimeSlot(WeekProfile weekProfile)
        {
            weekProfile.ConfigureForNew(this);
            IsNew = true;
            IsDeleted = false;

            RefreshProperties();
        }
        #endregion Construction

        /// <summary>
        /// Returns a new empty instance.
        /// </summary>
        public static GuiTimeSlot Empty
        {
            // Built from a TimeSlot without a WeekDay, so DayIndex is -1. Each read returns a
            // fresh instance, and the temporary TimeSlot keeps it as its view.
            get { return new TimeSlot(0, null).GenerateGuiTimeSlot(); }
        }

        #region Properties

        /// <summary>
        /// The setter is internal so that TimeSlot.SlotIndex can mirror renumbering. Changes to
        /// SlotIndex or DayIndex raise no event and do not affect HasChanged.
        /// </summary>
        public int SlotIndex { get; internal set; }

        public int DayIndex { get; private set; }

        public bool Active
        {
            get { return _active; }
            set
            {
                if (_active != value)
                {
                    _active = value;
                    OnPropertyChanged("Active");

                    RefreshProperties();
                }
            }
        }

        public DateTime Start
        {
            get { return _start; }
            set
            {
                if (_start != value)
                {
                    _start = value;
                    OnPropertyChanged("Start");

                    RefreshProperties();
                }
            }
        }

        public DateTime End
        {
            get { return _end; }
            set
            {
                if (_end != value)
                {
                    _end = value;
                    OnPropertyChanged("End");

                    RefreshProperties();
                }
            }
        }


        /// <summary>
        /// Temperature 
        /// </summary>
        public float Temp
        {
            get { return _temp; }
            set
            {
                if (_temp != value)
                {
                    _temp = value;
                    OnPropertyChanged("Temp");

                    RefreshProperties();
                }
            }
        }


        public float TempHeatingMax
        {
            get
            {
                return _tempHeatingMax;
            }
            set
            {
                if (_tempHeatingMax != value)
                {
                    _tempHeatingMax = value;
                    OnPropertyChanged("TempHeatingMax");

                    RefreshProperties();
                }
            }
        }
        public float TempHeatingMin
        {
            get
            {
                return _tempHeatingMin;
            }
            set
            {
                if (_tempHeatingMin != value)
                {
                    _tempHeatingMin = value;
                    OnPropertyChanged("TempHeatingMin");

                    RefreshProperties();
                }
            }
        }


        /// <summary>
        /// if the TempCooling >= 100 the Value will be null
        /// the value is needed from the GUI controls, as there no Cooling is set the value is 100
        /// The setter will activate or deactivate the cooling (that means set the cooling to 100.0 or to the given value)
        /// </summary>
        public float? TempCoolingNullable
        {
            get
            {
                // Example: a TempCooling of 100 or 120 gives null, and 23.5 gives 23.5. The unset
                // marker -100 is below 100, so it comes back as -100, not null.
                if (TempCooling >= 100f)
                {
                    return null;
                }
                else
                {
                    return TempCooling;
                }
            }
            set
            {
                // Null switches cooling off by storing 100. The TempCooling setter then records
                // the previous value in TempCoolingOld.
                if (value == null)
                {
                    TempCooling = 100f;
                }
                else
                {
                    TempCooling = (float)value;
                }
            }
        }

        /// <summary>
        /// This is needed to remember the old cooling temp for the case one want to switch from activated cooling back to deactivated cooling and then re-activate it
        /// in this case the old cooling temp will be set again
        /// </summary>
        public float TempCoolingOld
        {
            get { return _tempCoolingOld; }
            set
            {
                if (_tempCoolingOld != value)
                {
                    _tempCoolingOld = value;
                    OnPropertyChanged("TempCoolingOld");
                }
            }
        }
        public float TempCooling
        {
            get
            {
                return _tempCooling;
            }
            set
            {
                if (_tempCooling != value)
                {
                    // If the old Value >= 100 no Cooling was defined
                    // Otherwise remember it
                    if (_tempCooling >= 100.0 || _tempCooling == -100.0)
                    {
                        // Because the default is stored here, switching from no cooling to a value
                        // leaves the default, not the value being replaced, as the value to
                        // restore later.
                        TempCoolingOld = TempCoolingDefault;
                    }
                    else
                    {
                        TempCoolingOld = _tempCooling;
                    }

                    _tempCooling = value;

                    // If value have been set to NULL 
                    if (_coolingActivated != TempCoolingNullable.HasValue)
                    {
                        // Keeps CoolingActivated in step with the value, so a checkbox bound to it
                        // follows direct TempCooling changes. The event is raised only when the
                        // on/off state actually flips.
                        _coolingActivated = TempCoolingNullable.HasValue;
                        OnPropertyChanged("CoolingActivated");
                    }

                    OnPropertyChanged("TempCooling");
                    OnPropertyChanged("TempCoolingNullable");

                    RefreshProperties();
                }
            }
        }

        /// <summary>
        /// represents the state of the cooling checkbox on the GUI and will set the value of the TempCooling property of
        /// the GuiTimeSlot according to the checkState. Furthermore after reactivating the CoolingActivated Property the TempCooling
        /// will be set to the previous cooling value.
        /// </summary>
        public bool CoolingActivated
        {
            get { return _coolingActivated; }
            set
            {
                if (_coolingActivated != value)
                {
                    _coolingActivated = value;
                    OnPropertyChanged("CoolingActivated");
                    // _coolingActivated is updated before TempCooling changes, so the TempCooling
                    // setter finds the state already matching and raises no second
                    // CoolingActivated event. Example: with TempCooling 24, unchecking stores 24
                    // in TempCoolingOld and sets TempCooling to 100. Checking again sets
                    // TempCooling back to 24, after which TempCoolingOld holds the default.
                    if (!CoolingActivated)
                    {
                        TempCooling = 100f;
                    }
                    else
                    {
                        //restore the previous cooling Value
                        if (TempCoolingOld != 100f && TempCooling != TempCoolingOld)
                        {
                            TempCooling = TempCoolingOld;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maximum Cooling Value in the domain of the GuiTimeSlot
        /// </summary>
        public float TempCoolingMax
        {
            get { return _tempCoolingMax; }
            set
            {
                if (_tempCoolingMax != value)
                {
                    _tempCoolingMax = value;

                    OnPropertyChanged("TempCoolingMax");

                    RefreshProperties();
                }
            }
        }

        /// <summary>
        /// Minimum cooling Value in the Domain of the GuiTimeSlot
        /// </summary>
        public float TempCoolingMin
        {
            get { return _tempCoolingMin; }
            set
            {
                if (_tempCoolingMin != value)
                {
                    _tempCoolingMin = value;

                    OnPropertyChanged("TempCoolingMin");

                    RefreshProperties();
                }
            }
        }

        public float TempCoolingDefault
        {
            get { return _tempCoolingDefault; }
            set
            {
                if (_tempCoolingDefault != value)
                {
                    _tempCoolingDefault = value;
                    OnPropertyChanged("TempCoolingDefault");
                }
            }
        }

        public bool IsCoolingEnabled
        {
            get { return _isCoolingEnabled; }
            set
            {
                if (_isCoolingEnabled != value)
                {
                    _isCoolingEnabled = value;
                    OnPropertyChanged("IsCoolingEnabled");

                    RefreshProperties();
                }
            }
        }

        /// <summary>
        /// Only RefreshProperties writes this, so it is always derived from the current values and
        /// never set by callers.
        /// </summary>
        public bool HasChanged
        {
            get { return _hasChanged; }
            private set
            {
                if (_hasChanged != value)
                {
                    _hasChanged = value;
                    OnPropertyChanged("HasChanged");
                }
            }
        }

        /// <summary>
        /// MaskInputEnd depends on this flag, so a change to it announces MaskInputEnd as well.
        /// </summary>
        public bool IsEndInNextDay
        {
            get { return _isEndInNextDay; }
            private set
            {
                if (_isEndInNextDay != value)
                {
                    _isEndInNextDay = value;
                    OnPropertyChanged("IsEndInNextDay");
                    OnPropertyChanged("MaskInputEnd");
                }
            }
        }

        public bool IsPrevDayTimeSlot
        {
            get { return _isPrevDayTimeSlot; }
            set
            {
                if (_isPrevDayTimeSlot != value)
                {
                    _isPrevDayTimeSlot = value;
                    OnPropertyChanged("IsPrevDayTimeSlot");
                    OnPropertyChanged("MaskInputEnd");
                    OnPropertyChanged("MaskInputStart");
                }
            }
        }

        public string MaskInputEnd
        {
            get
            {
                // Example: an end in the next day on a slot that is not a previous-day slot gives
                // "({time})". A previous-day slot gets the plain end mask even when its end lies
                // in the next day.
                if (IsEndInNextDay && !IsPrevDayTimeSlot)
                {
                    return "({time})";
                }
                else
                {
                    return "{time}";
                }
            }
        }

        public string MaskInputStart
        {
            get
            {
                if (IsPrevDayTimeSlot)
                {
                    return "({time})";
                }
                else
                {
                    return "{time}";
                }
            }
        }

        /// <summary>
        /// A plain auto-property: setting it raises no event and does not recompute HasChanged.
        /// SetDefaultValuesForNewTimeSlot and MarkAsSaved call RefreshProperties themselves after
        /// setting it.
        /// </summary>
        public bool IsNew { get; set; }

        private bool _isDeleted = false;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (_isDeleted != value)
                {
                    _isDeleted = value;
                    OnPropertyChanged("IsDeleted");

                    RefreshProperties();
                }
            }
        }

        #endregion Properties

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void RefreshProperties()
        {
            // IsNew or IsDeleted on its own makes the slot count as changed. Otherwise any
            // compared field that differs from the snapshot does. SlotIndex, DayIndex,
            // TempCoolingDefault and TempCoolingOld are not compared.
            HasChanged = IsNew || IsDeleted || Active != _oldTimeSlot.Active || Start != _oldTimeSlot.Start
                                                || End != _oldTimeSlot.End || Temp != _oldTimeSlot.Temp || TempCooling != _oldTimeSlot.TempCooling
                                                || IsCoolingEnabled != _oldTimeSlot.IsCoolingEnabled || TempCoolingMax != _oldTimeSlot.TempCoolingMax
                                                || TempCoolingMin != _oldTimeSlot.TempCoolingMin || TempHeatingMax != _oldTimeSlot.TempHeatingMax || TempHeatingMin != _oldTimeSlot.TempHeatingMin;


            // End Time is in the next day if its value is smaller then the Start Time and it is not midnight (= value of 0) "00:00"
            IsEndInNextDay = (End <= Start && (End.Hour != 0 || End.Minute != 0));

        }

        /// <summary>
        /// saves the changes made in the weekProfile
        /// </summary>
        /// <param name="weekProfile"></param>
        public void MarkAsSaved(WeekProfile weekProfile)
        {
            // Takes a new clone of the slot the week profile holds at this day and slot index, so
            // later edits are measured against the saved state. IsNew is cleared before the
            // refresh so that HasChanged can drop to false.
            _oldTimeSlot = (TimeSlot)weekProfile.GetTimeSlot(DayIndex, SlotIndex).Clone();
            IsNew = false;

            RefreshProperties();
        }

        public void UndoChanges()
        {
            // Only Start, End, Temp, TempCooling and IsCoolingEnabled are copied back. Each setter
            // refreshes HasChanged, and the TempCooling setter also updates TempCoolingOld.
            // Nothing is written back to a TimeSlot.
            Start = _oldTimeSlot.Start;
            End = _oldTimeSlot.End;
            Temp = _oldTimeSlot.Temp;
            TempCooling = _oldTimeSlot.TempCooling;
            IsCoolingEnabled = _oldTimeSlot.IsCoolingEnabled;
        }
        #endregion Methods
    }

}
