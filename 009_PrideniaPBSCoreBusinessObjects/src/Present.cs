/*
 * Holds the editable present settings of one data object as a CSLA business object: a start and
 * end time, day and night end times, and day and night heating and cooling temperatures. Get
 * fetches the object through the data portal, FillObject copies values from an ILocation data
 * object, and Init then attaches a TemperatureLevel. The level's limits and cooling defaults are
 * applied at that point and kept current through its PropertyChanged event. A significant
 * server-time change triggers a refill, InsertUpdate writes the values back to the data object,
 * and BeforeStore hands Preset to the store command. Dispose releases the event subscriptions Init
 * made.
 */
using System;
using System.Runtime.CompilerServices;
using Csla;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Present : CslaBusinessBase<Present>
    {
        /// <summary>
        /// Excluded from serialization and from CSLA undo snapshots. It is null until Init runs,
        /// and it comes back null on any copy that is deserialized.
        /// </summary>
        [NonSerialized, NotUndoable()]
        private TemperatureLevel _tempLevel;

        /// <summary>
        /// Internal flag that FillObject never loads and InsertUpdate never writes. Its only use
        /// here is as the second argument to FillPresentCmd in BeforeStore.
        /// </summary>
        private bool _preset;
        private bool _presentActive;
        private DateTime _presentStart;
        private DateTime _presentEnd;
        private DateTime _presentDayEnd;
        private float _presentDayTemp;
        private float _presentDayTempCooling;
        private DateTime _presentNightEnd;
        private float _presentNightTemp;
        private float _presentNightTempCooling;
        private bool _presentWithRoomSettings;
        private bool _areSettingsEnabled;
        private bool _isActiveOnServer;
        private float _minTemp;
        private float _maxTemp;
        private float _minTempCooling;
        private float _maxTempCooling;
        private float _defaultDayTempCooling;
        private float _defaultNightTempCooling;
        private bool _coolingPossible;
        private bool _coolingDisabled;

        /// <summary>
        /// Returns the level without the read-authorization check that the other properties make.
        /// </summary>
        internal TemperatureLevel TempLevel
        {
            get { return _tempLevel; }
        }

        internal bool Preset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Passing true makes CSLA throw, rather than return false, when the current user
                // may not read the property. Every checked property here follows this pattern.
                CanReadProperty("Preset", true);
                return _preset;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Preset", true);
                // The equality check means PropertyHasChanged fires only on a real change. That
                // call marks the object dirty, reruns this property's validation rules and raises
                // PropertyChanged.
                if (value != _preset)
                {
                    _preset = value;
                    PropertyHasChanged("Preset");
                }
            }
        }

        public bool PresentActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentActive", true);
                return _presentActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentActive", true);
                if (value != _presentActive)
                {
                    _presentActive = value;
                    PropertyHasChanged("PresentActive");
                }
            }
        }

        /// <summary>
        /// PresentStart and PresentEnd are validated against each other, as set up in
        /// AddBusinessRules.
        /// </summary>
        public DateTime PresentStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentStart", true);
                return _presentStart;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentStart", true);
                if (value != _presentStart)
                {
                    _presentStart = value;
                    PropertyHasChanged("PresentStart");
                }
            }
        }

        public DateTime PresentEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentEnd", true);
                return _presentEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentEnd", true);
                if (value != _presentEnd)
                {
                    _presentEnd = value;
                    PropertyHasChanged("PresentEnd");
                }
            }
        }

        public DateTime PresentDayEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentDayEnd", true);
                return _presentDayEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentDayEnd", true);
                if (value != _presentDayEnd)
                {
                    _presentDayEnd = value;
                    PropertyHasChanged("PresentDayEnd");
                }
            }
        }

        public float PresentDayTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentDayTemp", true);
                return _presentDayTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentDayTemp", true);
                if (value != _presentDayTemp)
                {
                    _presentDayTemp = value;
                    PropertyHasChanged("PresentDayTemp");
                }
            }
        }

        public float PresentDayTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentDayTempCooling", true);
                return _presentDayTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentDayTempCooling", true);
                if (value != _presentDayTempCooling)
                {
                    _presentDayTempCooling = value;
                    PropertyHasChanged("PresentDayTempCooling");
                }
            }
        }

        public DateTime PresentNightEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentNightEnd", true);
                return _presentNightEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentNightEnd", true);
                if (value != _presentNightEnd)
                {
                    _presentNightEnd = value;
                    PropertyHasChanged("PresentNightEnd");
                }
            }
        }

        public float PresentNightTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentNightTemp", true);
                return _presentNightTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentNightTemp", true);
                if (value != _presentNightTemp)
                {
                    _presentNightTemp = value;
                    PropertyHasChanged("PresentNightTemp");
                }
            }
        }

        public float PresentNightTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentNightTempCooling", true);
                return _presentNightTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentNightTempCooling", true);
                if (value != _presentNightTempCooling)
                {
                    _presentNightTempCooling = value;
                    PropertyHasChanged("PresentNightTempCooling");
                }
            }
        }

        public bool PresentWithRoomSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresentWithRoomSettings", true);
                return _presentWithRoomSettings;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresentWithRoomSettings", true);
                if (value != _presentWithRoomSettings)
                {
                    _presentWithRoomSettings = value;
                    PropertyHasChanged("PresentWithRoomSettings");
                }
                // Runs on every set, even when the value is unchanged, so AreSettingsEnabled is
                // the inverse after any assignment. For example, assigning false to a new object,
                // where both fields start false, leaves PresentWithRoomSettings unchanged but
                // turns AreSettingsEnabled to true.
                AreSettingsEnabled = !value;
            }
        }

        public bool AreSettingsEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AreSettingsEnabled", true);
                return _areSettingsEnabled;
            }
            // Private, so it changes only through the PresentWithRoomSettings setter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("AreSettingsEnabled", true);
                if (value != _areSettingsEnabled)
                {
                    _areSettingsEnabled = value;
                    PropertyHasChanged("AreSettingsEnabled");
                    // AreCoolingSettingsEnabled is derived from this value, so its change is
                    // announced too. The CoolingPossible and CoolingDisabled setters do the same.
                    PropertyHasChanged("AreCoolingSettingsEnabled");
                }
            }
        }

        public bool HasRoomSettings
        {
            get
            {
                // Uses the base object's DataObjectType without an authorization check. It is true
                // for the Room and RoomAssignment types only.
                return DataObjectType == DataObjectType.Room || DataObjectType == DataObjectType.RoomAssignment;
            }
        }

        /// <summary>
        /// Set only from the stored PresentActive in FillObject and never written back by
        /// InsertUpdate. It therefore keeps the loaded state while PresentActive can be edited.
        /// </summary>
        public bool IsActiveOnServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsActiveOnServer", true);
                return _isActiveOnServer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsActiveOnServer", true);
                if (value != _isActiveOnServer)
                {
                    _isActiveOnServer = value;
                    PropertyHasChanged("IsActiveOnServer");
                }
            }
        }

        /// <summary>
        /// The four limit properties have internal setters. SetMinMaxTemp copies them from the
        /// TemperatureLevel.
        /// </summary>
        public float MinTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTemp", true);
                return _minTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("MinTemp", true);
                if (value != _minTemp)
                {
                    _minTemp = value;
                    PropertyHasChanged("MinTemp");
                }
            }
        }

        public float MaxTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTemp", true);
                return _maxTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("MaxTemp", true);
                if (value != _maxTemp)
                {
                    _maxTemp = value;
                    PropertyHasChanged("MaxTemp");
                }
            }
        }

        public float MinTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempCooling", true);
                return _minTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("MinTempCooling", true);
                if (value != _minTempCooling)
                {
                    _minTempCooling = value;
                    PropertyHasChanged("MinTempCooling");
                }
            }
        }

        public float MaxTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTempCooling", true);
                return _maxTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("MaxTempCooling", true);
                if (value != _maxTempCooling)
                {
                    _maxTempCooling = value;
                    PropertyHasChanged("MaxTempCooling");
                }
            }
        }

        /// <summary>
        /// Filled by SetDefaultCoolingTemp from the TemperatureLevel. It is not loaded from the
        /// data object or written to it.
        /// </summary>
        public float DefaultDayTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DefaultDayTempCooling", true);
                return _defaultDayTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DefaultDayTempCooling", true);
                if (value != _defaultDayTempCooling)
                {
                    _defaultDayTempCooling = value;
                    PropertyHasChanged("DefaultDayTempCooling");
                }
            }
        }

        public float DefaultNightTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DefaultNightTempCooling", true);
                return _defaultNightTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DefaultNightTempCooling", true);
                if (value != _defaultNightTempCooling)
                {
                    _defaultNightTempCooling = value;
                    PropertyHasChanged("DefaultNightTempCooling");
                }
            }
        }

        public bool CoolingPossible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingPossible", true);
                return _coolingPossible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingPossible", true);
                if (value != _coolingPossible)
                {
                    _coolingPossible = value;
                    PropertyHasChanged("CoolingPossible");
                    PropertyHasChanged("AreCoolingSettingsEnabled");
                }
            }
        }

        public bool CoolingDisabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingDisabled", true);
                return _coolingDisabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingDisabled", true);
                if (value != _coolingDisabled)
                {
                    _coolingDisabled = value;
                    PropertyHasChanged("CoolingDisabled");
                    PropertyHasChanged("AreCoolingSettingsEnabled");
                }
            }
        }

        public bool AreCoolingSettingsEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AreCoolingSettingsEnabled", true);
                // Example: with room settings off (so AreSettingsEnabled is true), cooling
                // possible and cooling not disabled, this is true. Turning on
                // PresentWithRoomSettings makes it false.
                return AreSettingsEnabled && !CoolingDisabled && CoolingPossible;
            }
        }

        protected override void AddBusinessRules()
        {
            // Base rules are registered first, and the present-specific rules are added after
            // them.
            base.AddBusinessRules();

            // The same end-time rule is attached to both ends. The bidirectional dependency reruns
            // either property's rules when the other changes, so editing the start rechecks the
            // end and vice versa.
            ValidationRules.AddRule(Rules.CheckPresentEndTime, new RuleArgs("PresentEnd"));
            ValidationRules.AddRule(Rules.CheckPresentEndTime, new RuleArgs("PresentStart"));
            ValidationRules.AddDependantProperty("PresentStart", "PresentEnd", true);

            // Day end and night end are checked in the same paired way.
            ValidationRules.AddRule(Rules.CheckPresentDayNightEnd, new RuleArgs("PresentDayEnd"));
            ValidationRules.AddRule(Rules.CheckPresentDayNightEnd, new RuleArgs("PresentNightEnd"));
            ValidationRules.AddDependantProperty("PresentDayEnd", "PresentNightEnd", true);

            // The day and night heating temperatures share one rule, and the two cooling
            // temperatures share another.
            ValidationRules.AddRule(Rules.CheckPresentTemp, new RuleArgs("PresentDayTemp"));
            ValidationRules.AddRule(Rules.CheckPresentTemp, new RuleArgs("PresentNightTemp"));

            ValidationRules.AddRule(Rules.CheckPresentTempCooling, new RuleArgs("PresentDayTempCooling"));
            ValidationRules.AddRule(Rules.CheckPresentTempCooling, new RuleArgs("PresentNightTempCooling"));

            // One-way dependencies: changing PresentWithRoomSettings reruns the rules of the six
            // values below. Changing those values does not recheck PresentWithRoomSettings.
            ValidationRules.AddDependantProperty("PresentWithRoomSettings", "PresentDayTemp", false);
            ValidationRules.AddDependantProperty("PresentWithRoomSettings", "PresentNightTemp", false);
            ValidationRules.AddDependantProperty("PresentWithRoomSettings", "PresentDayEnd", false);
            ValidationRules.AddDependantProperty("PresentWithRoomSettings", "PresentNightEnd", false);
            ValidationRules.AddDependantProperty("PresentWithRoomSettings", "PresentDayTempCooling", false);
            ValidationRules.AddDependantProperty("PresentWithRoomSettings", "PresentNightTempCooling", false);
        }

        /// <summary>
        /// Init must run after the fetch. Key and the loaded values are needed to get the
        /// temperature level and apply its limits. The event subscriptions made here are released
        /// in Dispose.
        /// </summary>
        private void Init()
        {
            // Key comes from the base object loaded by the fetch.
            _tempLevel = TemperatureLevel.Get(Key);
            _tempLevel.PropertyChanged += _tempLevel_PropertyChanged;
            // Applied here as well as in FillObject, because both methods return at once while
            // _tempLevel is null.
            SetMinMaxTemp();
            SetDefaultCoolingTemp();
            // Dispose removes this handler again.
            TimeOfDay.ServerTime.TimeChangedSignificant += ServerTime_TimeChangedSignificant;
        }

        void ServerTime_TimeChangedSignificant(object sender, EventArgs e)
        {
            // When the present is inactive, FillObject takes PresentStart and PresentEnd from the
            // server clock. A refill after a clock jump therefore picks up the new time.
            FillObjectIfNotDirty();
        }

        void _tempLevel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Limit changes re-clamp the temperatures, and changes to the comfort or eco cooling
            // values refresh the cooling defaults. Any other property name is ignored.
            if (e.PropertyName == "MinTemp" || e.PropertyName == "MaxTemp" || e.PropertyName == "MinTempCooling" || e.PropertyName == "MaxTempCooling")
            {
                SetMinMaxTemp();
            }
            else if (e.PropertyName == "ComfortTempCooling" || e.PropertyName == "EcoTempCooling")
            {
                SetDefaultCoolingTemp();
            }
        }

        private void SetDefaultCoolingTemp()
        {
            // There is nothing to copy before Init has set the temperature level.
            if (_tempLevel == null)
            {
                return;
            }

            // Captured before the setters below, each of which marks the object changed through
            // PropertyHasChanged. It is then handed to MarkOld afterwards.
            bool dirty = IsDirty;

            // Source values of 100 or above are replaced by fixed defaults. A ComfortTempCooling
            // of 100 gives 25 and an EcoTempCooling of 120 gives 30, while 23 passes through as
            // 23.
            DefaultDayTempCooling = _tempLevel.ComfortTempCooling >= 100 ? 25 : _tempLevel.ComfortTempCooling;
            DefaultNightTempCooling = _tempLevel.EcoTempCooling >= 100 ? 30 : _tempLevel.EcoTempCooling;

            MarkOld(dirty);
        }

        private void SetMinMaxTemp()
        {
            if (_tempLevel == null)
            {
                return;
            }

            bool dirty = IsDirty;

            // The limits are copied first so that the comparisons below use the level's current
            // range.
            MinTemp = _tempLevel.MinTemp;
            MaxTemp = _tempLevel.MaxTemp;
            MaxTempCooling = _tempLevel.MaxTempCooling;
            MinTempCooling = _tempLevel.MinTempCooling;

            // Clamps into the range. With MinTemp 5 and MaxTemp 28, a day temperature of 30
            // becomes 28, 3 becomes 5 and 20 is kept.
            if (PresentDayTemp > MaxTemp)
            {
                PresentDayTemp = MaxTemp;
            }
            else if (PresentDayTemp < MinTemp)
            {
                PresentDayTemp = MinTemp;
            }

            // Cooling values that Functions.IsCoolingTempDisabled reports as disabled are left as
            // they are. Only the others are clamped to the cooling range.
            if (!Functions.IsCoolingTempDisabled(PresentDayTempCooling))
            {
                if (PresentDayTempCooling > MaxTempCooling)
                {
                    PresentDayTempCooling = MaxTempCooling;
                }
                else if (PresentDayTempCooling < MinTempCooling)
                {
                    PresentDayTempCooling = MinTempCooling;
                }
            }

            // The night heating and cooling values are clamped the same way as the day values.
            if (PresentNightTemp > MaxTemp)
            {
                PresentNightTemp = MaxTemp;
            }
            else if (PresentNightTemp < MinTemp)
            {
                PresentNightTemp = MinTemp;
            }

            if (!Functions.IsCoolingTempDisabled(PresentNightTempCooling))
            {
                if (PresentNightTempCooling > MaxTempCooling)
                {
                    PresentNightTempCooling = MaxTempCooling;
                }
                else if (PresentNightTempCooling < MinTempCooling)
                {
                    PresentNightTempCooling = MinTempCooling;
                }
            }

            MarkOld(dirty);
        }

        public static Present Get(string key)
        {
            // _tempLevel is NonSerialized, so it would not survive the data portal. Init is
            // therefore run on the instance the portal returns.
            var result = DataPortal.Fetch<Present>(new CslaBase.Criteria(key));
            result.Init();
            return result;
        }

        /// <summary>
        /// Private, so outside code gets instances only through Get.
        /// </summary>
        private Present()
        { }

        protected override void FillObject()
        {
            // The cast throws InvalidCastException if the data object does not implement
            // ILocation.
            ILocation presentDataObject = (ILocation)DataObject;

            // PresentActive is set first because the branch below depends on it.
            PresentActive = presentDataObject.PresentActive;
            IsActiveOnServer = presentDataObject.PresentActive;
            CoolingDisabled = presentDataObject.CoolingDisabled;
            CoolingPossible = presentDataObject.CoolingPossible;

            // An active present reloads its stored values. An inactive one is seeded from the
            // currently active day, night and temperature values.
            if (PresentActive)
            {
                PresentDayEnd = presentDataObject.PresentDayEnd;
                PresentNightEnd = presentDataObject.PresentNightEnd;
                PresentStart = presentDataObject.PresentStart;
                PresentEnd = presentDataObject.PresentEnd;
                PresentDayTemp = presentDataObject.PresentDayTemp;
                PresentNightTemp = presentDataObject.PresentNightTemp;
                PresentDayTempCooling = presentDataObject.PresentDayTempCooling;
                PresentNightTempCooling = presentDataObject.PresentNightTempCooling;
                PresentWithRoomSettings = presentDataObject.PresentWithRoomSettings;
            }
            else
            {
                PresentDayEnd = presentDataObject.DayEndActive;
                PresentNightEnd = presentDataObject.NightEndActive;
                DateTime now = TimeOfDay.ServerTime.CurrentTime;
                // A new present starts now and lasts two hours: at a server time of 14:00, the
                // start is 14:00 and the end is 16:00.
                PresentEnd = now.AddHours(2);
                PresentStart = now;

                PresentDayTemp = presentDataObject.ComfortTempActive;
                PresentNightTemp = presentDataObject.EcoTempActive;
                PresentDayTempCooling = presentDataObject.ComfortTempCoolingActive;
                PresentNightTempCooling = presentDataObject.EcoTempCoolingActive;
                // Room settings default to on for every data object type other than Location.
                PresentWithRoomSettings = !(presentDataObject.InstObjectType.TypeId == DataObjectType.Location);
            }

            // Re-clamps the loaded values against the limits and refreshes the cooling defaults.
            // Both calls do nothing until Init has set _tempLevel.
            SetMinMaxTemp();
            SetDefaultCoolingTemp();
        }

        public override void InsertUpdate()
        {
            // Copies the editable values back to the data object, even when PresentActive is
            // false. IsActiveOnServer, Preset, the limits and the cooling defaults are not
            // written.
            ILocation location = (ILocation)DataObject;

            location.PresentActive = PresentActive;

            location.PresentStart = PresentStart;
            location.PresentEnd = PresentEnd;
            location.PresentDayEnd = PresentDayEnd;
            location.PresentDayTemp = PresentDayTemp;
            location.PresentDayTempCooling = PresentDayTempCooling;
            location.PresentNightEnd = PresentNightEnd;
            location.PresentNightTemp = PresentNightTemp;
            location.PresentNightTempCooling = PresentNightTempCooling;
            location.PresentWithRoomSettings = PresentWithRoomSettings;
        }

        /// <summary>
        /// Starts a transaction through Transaction.StartTransaction and passes it, together with
        /// Preset, to the data object's FillPresentCmd.
        /// </summary>
        protected override void BeforeStore()
        {
            ((ILocation)DataObject).FillPresentCmd(Transaction.StartTransaction(), Preset);
        }

        public override void Dispose()
        {
            // Base disposal runs first, then the subscriptions made in Init are released.
            base.Dispose();
            // This is the counterpart of the server-time subscription made in Init.
            TimeOfDay.RemoveTimeChangedSignificant(ServerTime_TimeChangedSignificant);
            // _tempLevel is null if Init never ran on this instance.
            if (_tempLevel != null)
            {
                _tempLevel.PropertyChanged -= _tempLevel_PropertyChanged;
                // The temperature level fetched by Init is disposed together with this object.
                _tempLevel.Dispose();
            }
        }
    }
}
