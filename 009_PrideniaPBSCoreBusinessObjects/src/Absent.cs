/*
 * Holds the absence settings of one location (active flag, start and end time, heating and cooling
 * temperatures) for editing, reading them from an ILocation data object and writing them back. Get
 * fetches the object through the data portal, and Init then loads the matching temperature level.
 * That level's limits clamp the absence temperatures and its eco cooling value gives
 * DefaultCoolingTemp, and a PropertyChanged handler re-clamps when those limits change. When the
 * location is not in absence mode, FillObject proposes defaults from the current server time, and
 * a significant server time change refills the object. InsertUpdate copies the edited values back,
 * BeforeStore builds the command inside a transaction, and Dispose drops both event subscriptions.
 */
using System;
using System.ComponentModel;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Absent : CslaBusinessBase<Absent>
    {
        /// <summary>
        /// Excluded from serialization and from CSLA undo snapshots, so it is null until Init runs
        /// and again after the object is deserialized; the methods that use its values check for
        /// null first.
        /// </summary>
        [NonSerialized]
        [Csla.NotUndoable]
        private TemperatureLevel _tempLevel;

        /// <summary>
        /// Exposes the level loaded by Init inside the assembly; it is null until Init has run.
        /// </summary>
        internal TemperatureLevel TempLevel
        {
            get { return _tempLevel; }
        }
        private bool _absentActive;

        public bool AbsentActive
        {
            get
            {
                CanReadProperty("AbsentActive", true);
                return _absentActive;
            }
            set
            {
                CanWriteProperty("AbsentActive", true);
                if (value == _absentActive) return;
                _absentActive = value;
                PropertyHasChanged("AbsentActive");
            }
        }

        private DateTime _absentStart;

        public DateTime AbsentStart
        {
            get
            {
                CanReadProperty("AbsentStart", true);
                return _absentStart;
            }
            set
            {
                CanWriteProperty("AbsentStart", true);
                if (value == _absentStart) return;
                _absentStart = value;
                PropertyHasChanged("AbsentStart");
            }
        }
        private DateTime _absentEnd;

        public DateTime AbsentEnd
        {
            get
            {
                CanReadProperty("AbsentEnd", true);
                return _absentEnd;
            }
            set
            {
                CanWriteProperty("AbsentEnd", true);
                if (value == _absentEnd) return;
                _absentEnd = value;
                PropertyHasChanged("AbsentEnd");
            }
        }

        private float _absentTemp;

        public float AbsentTemp
        {
            get
            {
                CanReadProperty("AbsentTemp", true);
                return _absentTemp;
            }
            set
            {
                CanWriteProperty("AbsentTemp", true);
                if (value == _absentTemp) return;
                _absentTemp = value;
                PropertyHasChanged("AbsentTemp");
            }
        }

        private float _absentTempCooling;

        public float AbsentTempCooling
        {
            get
            {
                CanReadProperty("AbsentTempCooling", true);
                return _absentTempCooling;
            }
            set
            {
                CanWriteProperty("AbsentTempCooling", true);
                if (value == _absentTempCooling) return;
                _absentTempCooling = value;
                PropertyHasChanged("AbsentTempCooling");
            }
        }

        private bool _absentWithRoomSettings;

        public bool AbsentWithRoomSettings
        {
            get
            {
                CanReadProperty("AbsentWithRoomSettings", true);
                return _absentWithRoomSettings;
            }
            set
            {
                CanWriteProperty("AbsentWithRoomSettings", true);
                if (value != _absentWithRoomSettings)
                {
                    _absentWithRoomSettings = value;
                    PropertyHasChanged("AbsentWithRoomSettings");
                }

                // Runs even when the value is unchanged, so the two flags stay in step from the
                // first fill: on a new object both fields start false, and assigning false leaves
                // this property unchanged but turns AreSettingsEnabled true.
                AreSettingsEnabled = !value;
            }
        }

        private bool _areSettingsEnabled;

        public bool AreSettingsEnabled
        {
            get
            {
                CanReadProperty("AreSettingsEnabled", true);
                return _areSettingsEnabled;
            }
            private set
            {
                CanWriteProperty("AreSettingsEnabled", true);
                if (value == _areSettingsEnabled) return;
                _areSettingsEnabled = value;
                PropertyHasChanged("AreSettingsEnabled");
                // AreCoolingSettingsEnabled is derived from this flag, so its change is announced
                // here as well; only the AbsentWithRoomSettings setter assigns this property.
                PropertyHasChanged("AreCoolingSettingsEnabled");
            }
        }

        /// <summary>
        /// True only for cascade and zone locations; it reads DataObjectType directly, without a
        /// CanReadProperty check.
        /// </summary>
        public bool HasRoomSettings
        {
            get
            {
                return DataObjectType == DataObjectType.Cascade || DataObjectType == DataObjectType.Zone;
            }
        }

        /// <summary>
        /// Copy of the absence flag as loaded in FillObject, kept apart from the editable
        /// AbsentActive so later edits do not change it.
        /// </summary>
        private bool _isActiveOnServer;

        public bool IsActiveOnServer
        {
            get
            {
                CanReadProperty("IsActiveOnServer", true);
                return _isActiveOnServer;
            }
            set
            {
                CanWriteProperty("IsActiveOnServer", true);
                if (value == _isActiveOnServer) return;
                _isActiveOnServer = value;
                PropertyHasChanged("IsActiveOnServer");
            }
        }
        /// <summary>
        /// MinTemp, MaxTemp, MinTempCooling and MaxTempCooling have internal setters; SetMinMaxTemp
        /// copies them from the temperature level and uses them as the clamp bounds.
        /// </summary>
        private float _minTemp;

        public float MinTemp
        {
            get
            {
                CanReadProperty("MinTemp", true);
                return _minTemp;
            }
            internal set
            {
                CanWriteProperty("MinTemp", true);
                if (value == _minTemp) return;
                _minTemp = value;
                PropertyHasChanged("MinTemp");
            }
        }
        private float _maxTemp;

        public float MaxTemp
        {
            get
            {
                CanReadProperty("MaxTemp", true);
                return _maxTemp;
            }
            internal set
            {
                CanWriteProperty("MaxTemp", true);
                if (value == _maxTemp) return;
                _maxTemp = value;
                PropertyHasChanged("MaxTemp");
            }
        }

        private float _minTempCooling;

        public float MinTempCooling
        {
            get
            {
                CanReadProperty("MinTempCooling", true);
                return _minTempCooling;
            }
            internal set
            {
                CanWriteProperty("MinTempCooling", true);
                if (value == _minTempCooling) return;
                _minTempCooling = value;
                PropertyHasChanged("MinTempCooling");
            }
        }

        private float _maxTempCooling;

        public float MaxTempCooling
        {
            get
            {
                CanReadProperty("MaxTempCooling", true);
                return _maxTempCooling;
            }
            internal set
            {
                CanWriteProperty("MaxTempCooling", true);
                if (value == _maxTempCooling) return;
                _maxTempCooling = value;
                PropertyHasChanged("MaxTempCooling");
            }
        }

        private float _defaultCoolingTemp;

        public float DefaultCoolingTemp
        {
            get
            {
                CanReadProperty("DefaultCoolingTemp", true);
                return _defaultCoolingTemp;
            }
            set
            {
                CanWriteProperty("DefaultCoolingTemp", true);
                if (value == _defaultCoolingTemp) return;
                _defaultCoolingTemp = value;
                PropertyHasChanged("DefaultCoolingTemp");
            }
        }

        private bool _coolingPossible;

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
                if (value == _coolingPossible) return;
                _coolingPossible = value;
                PropertyHasChanged("CoolingPossible");
                PropertyHasChanged("AreCoolingSettingsEnabled");
            }
        }

        private bool _coolingDisabled;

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
                if (value == _coolingDisabled) return;
                _coolingDisabled = value;
                PropertyHasChanged("CoolingDisabled");
                PropertyHasChanged("AreCoolingSettingsEnabled");
            }
        }

        /// <summary>
        /// Has no field of its own: it is true only when AbsentWithRoomSettings is off, cooling is
        /// not disabled and cooling is possible, and the setters of those three inputs raise its
        /// change notification.
        /// </summary>
        public bool AreCoolingSettingsEnabled
        {
            get
            {
                CanReadProperty("AreCoolingSettingsEnabled", true);
                return AreSettingsEnabled && !CoolingDisabled && CoolingPossible;
            }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // CheckAbsentEndTime is registered on both ends so either field can carry the broken
            // rule, and the bidirectional dependency rechecks each end when the other changes.
            ValidationRules.AddRule(Rules.CheckAbsentEndTime, new RuleArgs("AbsentEnd"));
            ValidationRules.AddRule(Rules.CheckAbsentEndTime, new RuleArgs("AbsentStart"));

            ValidationRules.AddDependantProperty("AbsentStart", "AbsentEnd", true);

            ValidationRules.AddRule(Rules.CheckAbsentTemp, new RuleArgs("AbsentTemp"));

            // Toggling AbsentWithRoomSettings reruns the AbsentTemp rule and, below, the
            // AbsentTempCooling rule; the reverse direction is not linked.
            ValidationRules.AddDependantProperty("AbsentWithRoomSettings", "AbsentTemp", false);

            ValidationRules.AddRule(Rules.CheckAbsentTempCooling, new RuleArgs("AbsentTempCooling"));
            ValidationRules.AddDependantProperty("AbsentWithRoomSettings", "AbsentTempCooling", false);
        }

        /// <summary>
        /// Init runs after the fetch returns, so any fill done during the fetch sees a null
        /// _tempLevel, and Init applies the limits and the default cooling temperature afterwards.
        /// </summary>
        public static Absent Get(string key)
        {
            var r = Csla.DataPortal.Fetch<Absent>(new Criteria(key));
            r.Init();
            return r;
        }

        private void Init()
        {
            // Uses the same Key as the fetch, so the level belongs to this location.
            _tempLevel = TemperatureLevel.Get(Key);
            _tempLevel.PropertyChanged += _tempLevel_PropertyChanged;
            SetMinMaxTemp();
            SetDefaultCoolingTemp();
            // This subscription is removed in Dispose through
            // TimeOfDay.RemoveTimeChangedSignificant.
            TimeOfDay.ServerTime.TimeChangedSignificant += ServerTime_TimeChangedSignificant;
        }

        /// <summary>
        /// Refills the fields through FillObjectIfNotDirty when the server time jumps; for a
        /// location not in absence mode, FillObject derives the proposed start and end from the
        /// current server time.
        /// </summary>
        private void ServerTime_TimeChangedSignificant(object sender, EventArgs e)
        {
            FillObjectIfNotDirty();
        }

        private void _tempLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any of the four limits re-runs the clamp, EcoTempCooling only recomputes the default
            // cooling value, and all other properties are ignored.
            if (e.PropertyName == "MinTemp" || e.PropertyName == "MaxTemp" || e.PropertyName == "MinTempCooling" || e.PropertyName == "MaxTempCooling")
            {
                SetMinMaxTemp();
            }
            else if(e.PropertyName == "EcoTempCooling")
            {
                SetDefaultCoolingTemp();
            }
        }

        private void SetDefaultCoolingTemp()
        {
            if (_tempLevel == null) return;

            // Dirty state is read before the assignment, because the setter calls
            // PropertyHasChanged, and is handed to MarkOld afterwards.
            bool wasDirty = IsDirty;

            // Values of 100 or more are replaced by 30: an EcoTempCooling of 120 gives 30, and one
            // of 24 stays 24.
            DefaultCoolingTemp = _tempLevel.EcoTempCooling >= 100 ? 30 : _tempLevel.EcoTempCooling;

            MarkOld(wasDirty);
        }

        private void SetMinMaxTemp()
        {
            if (_tempLevel == null) return;

            // Same dirty-state handling as in SetDefaultCoolingTemp, covering both the limit
            // updates and the clamps below.
            bool wasDirty = IsDirty;

            MinTemp = _tempLevel.MinTemp;
            MaxTemp = _tempLevel.MaxTemp;

            MaxTempCooling = _tempLevel.MaxTempCooling;
            MinTempCooling = _tempLevel.MinTempCooling;
            
            // Clamps into the range: with MinTemp 5 and MaxTemp 30, an AbsentTemp of 32 becomes
            // 30, 3 becomes 5, and 20 is kept.
            if (AbsentTemp > MaxTemp)
            {
                AbsentTemp = MaxTemp;
            }
            else if (AbsentTemp < MinTemp)
            {
                AbsentTemp = MinTemp;
            }

            // A cooling value that the helper reports as disabled is left as it is instead of
            // being pulled into the cooling range.
            if (!Helper.Functions.IsCoolingTempDisabled(AbsentTempCooling))
            {
                if (AbsentTempCooling > MaxTempCooling)
                {
                    AbsentTempCooling = MaxTempCooling;
                }
                else if (AbsentTempCooling < MinTempCooling)
                {
                    AbsentTempCooling = MinTempCooling;
                }
            }

            MarkOld(wasDirty);
        }

        private Absent() { /* require use of factory method */ }

        protected override void FillObject()
        {
            // Direct cast, so a data object that is not an ILocation throws InvalidCastException.
            ILocation location = (ILocation)DataObject;

            AbsentActive = location.AbsentActive;
            IsActiveOnServer = location.AbsentActive;

            CoolingDisabled = location.CoolingDisabled;
            CoolingPossible = location.CoolingPossible;

            // An active absence keeps its stored values; otherwise a new absence is proposed that
            // starts at the current server time.
            if (AbsentActive)
            {
                AbsentStart = location.AbsentStart;

                AbsentEnd = location.AbsentEnd;

                AbsentTemp = location.AbsentTemp;
                AbsentTempCooling = location.AbsentTempCooling;

                AbsentWithRoomSettings = location.AbsentWithRoomSettings;
            }
            else
            {
                DateTime currentTime = TimeOfDay.ServerTime.CurrentTime;

                DateTime dt;

                // Rooms end at their next day end (see CalculateDefaultEndDateTime), and every
                // other type gets two hours, so 14:10 gives 16:10.
                if (DataObjectType == DataObjectType.Room)
                {
                    dt = CalculateDefaultEndDateTime(currentTime, location.DayEndActive);
                }
                else
                {
                    dt = currentTime.AddHours(2);
                }

                AbsentEnd = dt;
                AbsentStart = currentTime;

                AbsentTemp = location.EcoTempActive;

                AbsentTempCooling = location.EcoTempCoolingActive;

                // Room settings default to on for every type other than Room and to off for rooms.
                AbsentWithRoomSettings = location.InstObjectType.TypeId != DataObjectType.Room;
            }

            // While _tempLevel is still null these return at once; once Init has loaded it, each
            // refill is clamped again to the current limits.
            SetMinMaxTemp();
            SetDefaultCoolingTemp();
        }

        /// <summary>
        /// Chooses the absence end from the location's day end, comparing hours and minutes only:
        /// both times are put on one fixed date, so their date parts and seconds do not matter. A
        /// day end less than 30 minutes away is replaced by server time plus 30 minutes, with the
        /// seconds dropped.
        /// </summary>
        private DateTime CalculateDefaultEndDateTime(DateTime serverTime, DateTime dayEnd)
        {
            DateTime dt = new DateTime(2000, 01, 01, serverTime.Hour, serverTime.Minute, 0);

            DateTime dayEndTimeToday = new DateTime(2000, 01, 01, dayEnd.Hour, dayEnd.Minute, 0);

            int result;
            result = dayEndTimeToday.CompareTo(dt);

            // The day end is still ahead today. Server 14:10:45 with day end 22:00 gives today
            // 22:00, while server 21:45:20 is only 15 minutes away and gives 22:15:00.
            if (result > 0)
            {
                if ((dayEndTimeToday - dt).TotalMinutes < 30)
                {
                    return serverTime.AddMinutes(30).AddSeconds(-serverTime.Second);
                }

                return new DateTime(serverTime.Year, serverTime.Month, serverTime.Day, dayEnd.Hour, dayEnd.Minute,
                    0);
            }

            // The day end has passed today, so tomorrow's is used. Server 23:00 with day end 07:00
            // gives 07:00 the next day, and server 23:50 with day end 00:10 is 20 minutes away,
            // giving 00:20 the next day.
            if (result < 0)
            {
                if ((dayEndTimeToday.AddDays(1) - dt).TotalMinutes < 30)
                {
                    return serverTime.AddMinutes(30).AddSeconds(-serverTime.Second);
                }

                return new DateTime(serverTime.Year, serverTime.Month, serverTime.Day, dayEnd.Hour, dayEnd.Minute,
                    0).AddDays(1);

            }

            // Reached when hour and minute equal the day end: the absence lasts one day, so
            // 22:00:40 gives 22:00:00 the next day.
            return serverTime.AddDays(1).AddSeconds(-serverTime.Second);
        }

        /// <summary>
        /// Writes back only the editable absence fields; the limits and DefaultCoolingTemp stay in
        /// this object.
        /// </summary>
        public override void InsertUpdate()
        {
            ILocation location = (ILocation)DataObject;

            location.AbsentActive = AbsentActive;
            location.AbsentStart = AbsentStart;
            location.AbsentEnd = AbsentEnd;

            location.AbsentTemp = AbsentTemp;
            location.AbsentTempCooling = AbsentTempCooling;

            location.AbsentWithRoomSettings = AbsentWithRoomSettings;
        }

        /// <summary>
        /// Starts a transaction and has the location build its absence command within it.
        /// </summary>
        protected override void BeforeStore()
        {
            ((ILocation)DataObject).FillAbsentCmd(Transaction.StartTransaction());
        }

        public override void Dispose()
        {
            base.Dispose();

            // Removes the server time handler added in Init.
            TimeOfDay.RemoveTimeChangedSignificant(ServerTime_TimeChangedSignificant);

            // Without a loaded temperature level there is no handler to detach and nothing to
            // dispose.
            if (_tempLevel == null)
                return;

            // Detaches the handler before disposing the level that Init created for this object.
            _tempLevel.PropertyChanged -= _tempLevel_PropertyChanged;
            _tempLevel.Dispose();
        }
    }
}
