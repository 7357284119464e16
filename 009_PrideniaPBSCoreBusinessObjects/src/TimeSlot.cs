/*
 * Stores one schedule entry of a week day (active flag, start and end time, heating temperature,
 * cooling temperature and their limits) and mirrors changes into an attached GuiTimeSlot.
 * GenerateGuiTimeSlot creates that view. Most setters write the field, forward the value to the
 * view when one exists, then raise PropertyChanged. Changing a heating or cooling limit pulls the
 * current temperature inside it, and the TempCooling setter clamps new values to the cooling
 * limits, with 100 meaning cooling off and -100 meaning unset. Clone produces detached copies that
 * serve as snapshots: _oldTimeSlot for HasChanged and _backupTimeSlot for SetBackupValues.
 */
using Csla;

using System;

using System.ComponentModel;


namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Business Object to represent one Timeslot.
    /// </summary>
    [Serializable]
    public class TimeSlot : INotifyPropertyChanged, IComparable, ICloneable
    {
        #region Fields
        /// <summary>
        /// Not serialized and excluded from CSLA undo. After deserialization it is null, so changes
        /// are not mirrored until GenerateGuiTimeSlot runs again.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        private GuiTimeSlot _guiTimeSlot;

        /// <summary>
        /// Also dropped on serialization. While it is null, DayIndex reports -1.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        private WeekDay _weekDay;

        private int _slotIndex;

        private bool _active;

        // if the temperature for cooling = 100 the temperature is Null
        private float _tempHeatingMax = 100f;
        /// <summary>
        /// -100 means no limit: the TempCooling setter skips clamping against a limit that still
        /// holds -100.
        /// </summary>
        private float _tempCoolingMax = -100f;
        private float _tempCoolingMin = -100f;

        private bool _isCoolingEnabled;
        private DateTime _start;
        private DateTime _end;
        private float _tempHeatingMin;
        private float _temp;
        /// <summary>
        /// -100 marks a cooling value that was never set. Neither limit setter clamps it.
        /// </summary>
        private float _tempCooling = -100f;
        /// <summary>
        /// A public field, so assigning it raises no PropertyChanged and is not forwarded to the
        /// view.
        /// </summary>
        public float TempCoolingDefault;

        private TimeSlot _backupTimeSlot;
        private TimeSlot _oldTimeSlot;
        #endregion Fields

        #region Properties

        /// <summary>
        /// Forwards the index to the view without raising PropertyChanged.
        /// </summary>
        public int SlotIndex { get { return _slotIndex; } set { _slotIndex = value; if (_guiTimeSlot != null) _guiTimeSlot.SlotIndex = value; } }

        public int DayIndex { get { if (_weekDay != null) return _weekDay.DayIndex; else return -1; } }

        public bool Active
        {
            get { return _active; }
            set
            {
                if (_active != value)
                {
                    _active = value;
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.Active = value;

                    OnPropertyChanged("Active");

                }
            }
        }


        /// <summary>
        /// Not forwarded to the view. The TempCooling setter also overwrites this flag whenever
        /// TempCooling changes.
        /// </summary>
        public bool IsCoolingEnabled
        {
            get { return _isCoolingEnabled; }
            set
            {
                if (_isCoolingEnabled != value)
                {
                    _isCoolingEnabled = value;

                    OnPropertyChanged("IsCoolingEnabled");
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
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.Start = value;

                    OnPropertyChanged("Start");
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
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.End = value;

                    OnPropertyChanged("End");
                }
            }
        }

        /// <summary>
        /// max temperature for the timeslot (pound on)
        /// </summary>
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
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.TempHeatingMax = value;
                    // Example: with Temp 24, a new maximum of 22 sets Temp to 22 through its
                    // setter, which also updates the view. Temp itself is not checked against the
                    // limits when it is assigned directly.
                    if (this._temp > this._tempHeatingMax)
                    {
                        Temp = _tempHeatingMax;
                    }
                    OnPropertyChanged("TempHeatingMax");
                }
            }
        }

        /// <summary>
        /// min temperature for the timeslot (frost)
        /// </summary>
        public float TempHeatingMin
        {
            get
            {
                return this._tempHeatingMin;
            }
            set
            {
                if (_tempHeatingMin != value)
                {
                    this._tempHeatingMin = value;
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.TempHeatingMin = value;
                    // Example: with Temp 5, a new minimum of 8 raises Temp to 8 through its
                    // setter.
                    if (this._temp < this._tempHeatingMin)
                    {
                        Temp = this._tempHeatingMin;
                    }
                    OnPropertyChanged("TempHeatingMin");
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

                    if (_guiTimeSlot != null)
                        _guiTimeSlot.Temp = value;

                    OnPropertyChanged("Temp");
                }
            }
        }


        /// <summary>
        /// max cooling temp for the timeslot 
        /// </summary>
        public float TempCoolingMax
        {
            get
            {
                return this._tempCoolingMax;
            }
            set
            {
                if (_tempCoolingMax != value)
                {
                    this._tempCoolingMax = value;
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.TempCoolingMax = value;
                    // Skipped when cooling is off (100) or unset (-100), so neither marker is
                    // replaced by the maximum.
                    if (_tempCooling != 100f && _tempCooling != -100f)
                    {
                        // can be true only if _tempCooling is not set to 100
                        if (_tempCooling > _tempCoolingMax)
                        {
                            TempCooling = _tempCoolingMax;
                        }
                    }
                    OnPropertyChanged("TempCoolingMax");
                }
            }
        }

        /// <summary>
        /// min cooling temp for the timeslot 
        /// </summary>
        public float TempCoolingMin
        {
            get
            {
                return _tempCoolingMin;
            }
            set
            {
                if (_tempCoolingMin != value)
                {
                    _tempCoolingMin = value;
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.TempCoolingMin = value;
                    // Skips only the unset marker. A value of 100 lies above any lower limit of
                    // the usual range and stays untouched.
                    if (_tempCooling != -100f)
                    {
                        // can be true only if _tempCooling is not set to -100 
                        if (_tempCooling < _tempCoolingMin)
                        {
                            TempCooling = _tempCoolingMin;
                        }
                    }
                    OnPropertyChanged("TempCoolingMin");
                }
            }
        }

        /// <summary>
        /// With Cooling TempCooling must be in range [Coolingmin ; CoolingMax] and CoolingMin must be less than CoolingMax otherwise we have a problem for ARC
        /// Case WithCooling == false, the temperature must be set to 100. 
        /// Case TempSoll == 100 , cooling must be set to false 
        /// TempCoolingMin shouldn't be set greater then TempCoolingMax!!!
        /// </summary>
        public float TempCooling
        {
            get
            {
                return _tempCooling;
            }
            set
            {
                // If the new Value is < Min Value, Min Value will be used
                if (_tempCoolingMin != -100f)
                {
                    // Example with limits 18 and 28: 15 becomes 18, 30 becomes 28, and 100 stays
                    // 100 because it marks cooling off. Clamping happens before the equality
                    // check, so a clamped value equal to the current one raises nothing.
                    if (value < _tempCoolingMin)
                    {
                        value = _tempCoolingMin;
                    }
                }

                // If the new Value is > Max Value, Max Value will be used
                if (_tempCoolingMax != -100f)
                {
                    if (value > _tempCoolingMax && value != 100f)
                    {
                        value = _tempCoolingMax;
                    }
                }

                if (_tempCooling != value)
                {
                    _tempCooling = value;
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.TempCooling = value;

                    OnPropertyChanged("TempCooling");

                    // Written to the field directly, so no IsCoolingEnabled event fires. A value
                    // of 100 switches the flag off and any other value switches it on.
                    _isCoolingEnabled = (value == 100f) ? false : true;
                }
            }
        }

        public bool IsEndSmallerThenStart
        {
            get { return End <= Start; }
        }

        public bool IsEndInNextDay
        {
            get
            {
                // Example: Start 22:00 and End 06:00 gives true. End exactly 00:00 gives false
                // even though it is not after Start.
                return (IsEndSmallerThenStart && (End.Hour != 0 || End.Minute != 0));
            }
        }

        internal bool HasChanged
        {
            get
            {
                // A slot never snapshotted through UpdateOldTimeSlot, such as a new clone, counts
                // as changed. IsDeleted and the heating limits are not compared.
                if (_oldTimeSlot == null) return true;

                return (Active != _oldTimeSlot.Active || Start != _oldTimeSlot.Start
                                                          || End != _oldTimeSlot.End || Temp != _oldTimeSlot.Temp || TempCooling != _oldTimeSlot.TempCooling
                                                          || IsCoolingEnabled != _oldTimeSlot.IsCoolingEnabled || TempCoolingMax != _oldTimeSlot.TempCoolingMax
                                                          || TempCoolingMin != _oldTimeSlot.TempCoolingMin);
            }
        }

        private bool _isDeleted = false;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (_isDeleted != value)
                {
                    _isDeleted = value;
                    if (_guiTimeSlot != null)
                        _guiTimeSlot.IsDeleted = value;

                    OnPropertyChanged("IsDeleted");
                }
            }
        }

        #endregion Properties

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Construction

        public TimeSlot(int slotIndex, WeekDay weekDay)
        {
            // _isCoolingEnabled is set directly before Reset. Reset then assigns through the
            // setters while the cooling limits still hold -100, so TempCooling 0 is stored
            // unclamped.
            this.SlotIndex = slotIndex;
            _weekDay = weekDay;
            _isCoolingEnabled = true;
            Reset();
        }

        internal void Reset()
        {
            Active = false;

            // Start and End get the same fixed date at midnight, so IsEndSmallerThenStart is true
            // while IsEndInNextDay is false.
            Start = new DateTime(1984, 1, 1);

            End = new DateTime(1984, 1, 1);

            Temp = 0.0F;
            // On a new instance this changes TempCooling from -100 to 0, and the setter turns
            // _isCoolingEnabled on.
            TempCooling = 0.0F;
            IsCoolingEnabled = true;

        }
        #endregion Construction


        #region Methods

        internal void AdaptValuesFrom(TimeSlot timeSlot)
        {
            Active = timeSlot.Active;

            Start = timeSlot.Start;
            End = timeSlot.End;

            Temp = timeSlot.Temp;
            // IsCoolingEnabled is copied before TempCooling, so whenever TempCooling changes, its
            // setter recomputes the flag from the value.
            IsCoolingEnabled = timeSlot.IsCoolingEnabled;
            TempCooling = timeSlot.TempCooling;
            TempCoolingDefault = timeSlot.TempCoolingDefault;
            IsDeleted = timeSlot.IsDeleted;

            // The limits are copied after the value, so the value is assigned again once the new
            // limits are in place.
            TempCoolingMax = timeSlot.TempCoolingMax;
            TempCoolingMin = timeSlot.TempCoolingMin;
            TempCooling = timeSlot.TempCooling;

            // The heating limits come after Temp, so the copied Temp is pulled inside the copied
            // heating limits when these change.
            TempHeatingMax = timeSlot.TempHeatingMax;
            TempHeatingMin = timeSlot.TempHeatingMin;

            if (_guiTimeSlot != null)
            {
                // Pushes End to the view even when this slot's End did not change. The view's
                // setter acts only if its own End differs.
                _guiTimeSlot.End = timeSlot.End;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        internal void UpdateOldTimeSlot()
        {
            // Refreshes both snapshots. Afterwards HasChanged is false until a compared field
            // changes.
            _oldTimeSlot = (TimeSlot)this.Clone();
            UpdateBackupTimeSlot();
        }

        internal void UpdateBackupTimeSlot()
        {
            // Only the backup moves, so HasChanged still measures against the older snapshot.
            _backupTimeSlot = (TimeSlot)this.Clone();
        }

        internal void SetBackupValues()
        {
            // Needs a prior UpdateOldTimeSlot or UpdateBackupTimeSlot; otherwise _backupTimeSlot
            // is null and this throws. Active and the limits are not taken from the backup.
            this.Start = _backupTimeSlot.Start;
            this.End = _backupTimeSlot.End;
            this.Temp = _backupTimeSlot.Temp;
            this.IsCoolingEnabled = _backupTimeSlot.IsCoolingEnabled;
            this.TempCooling = _backupTimeSlot.TempCooling;
        }

        public GuiTimeSlot GenerateGuiTimeSlot()
        {
            // Replaces any earlier view, so only the newest one receives forwarded changes. The
            // view takes its own snapshot through Clone in its constructor.
            _guiTimeSlot = new GuiTimeSlot(this);
            return _guiTimeSlot;
        }
        #endregion Methods





        #region ICompareable / IEquatable Members

        public int CompareTo(object obj)
        {
            TimeSlot otherTS = obj as TimeSlot;
            // Null or an object of another type throws ArgumentException.
            if (otherTS == null)
                throw new ArgumentException();

            // Inactive slots sort after active ones, and active slots are ordered by start time.
            // Two inactive slots compare as equal.
            if (!Active) return otherTS.Active ? 1 : 0;
            if (!otherTS.Active) return -1;


            return Start.CompareTo(otherTS.Start);
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the time slot
        /// weekday will not be assigned as default
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // A null WeekDay gives the clone DayIndex -1, no view and no snapshots. Values are
            // copied before the cooling limits, so the clone's unset limits do not clamp
            // TempCooling, and the limit setters afterwards clamp only values outside the copied
            // limits.
            TimeSlot timeSlot = new TimeSlot(SlotIndex, null);

            timeSlot.Active = Active;
            timeSlot.Start = Start;
            timeSlot.End = End;
            timeSlot.Temp = Temp;
            timeSlot.IsCoolingEnabled = IsCoolingEnabled;
            timeSlot.TempCooling = TempCooling;
            timeSlot.TempCoolingDefault = TempCoolingDefault;
            timeSlot.IsDeleted = IsDeleted;
            timeSlot.TempCoolingMax = TempCoolingMax;
            timeSlot.TempCoolingMin = TempCoolingMin;
            timeSlot.TempHeatingMax = TempHeatingMax;
            timeSlot.TempHeatingMin = TempHeatingMin;
            return timeSlot;
        }

        #endregion
    }
}
