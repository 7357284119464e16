/*
 * Presents a location's temporary temperature override as an editable CSLA object that is loaded
 * from and written back to an ILocation data object. Get fetches it through the data portal and
 * then calls Init, which attaches a TemperatureLevel for the same key and a server-time listener;
 * both hooks are released again in Dispose. FillObject either copies an override that is already
 * active on the server or builds a default one from the current heating mode and schedule, and
 * SetMinMaxTemp keeps the allowed range and the override temperature in step with the temperature
 * level. Start and End are the user commands; a deactivation that arrives through loaded data
 * instead ends and saves the override automatically. BeforeStore hands the values to the
 * location's overdrive command, and OverdriveActive is also mirrored into the shared SystemState
 * singleton.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using Csla;
    using Csla.Core;
    using Csla.Validation;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.BusinessObjects.Rule;
    using Pridenia.PBS.Core.ObjectModel;
    using Pridenia.PBS.Core.Contract;
    using log4net;
    using Pridenia.PBS.Core.General;

    /// <summary>
    /// Type for overdrive object
    /// </summary>
    /// <objecttype>Editable</objecttype>
    /// <cachingstrategie>None</cachingstrategie>
    [Serializable]
    public class Overdrive : CslaBusinessBase<Overdrive>
    {
        #region Business Methods

        /// <summary>
        /// Half-width of the allowed range in relative mode, where the override temperature is an
        /// offset, so limits become -9.5 to +9.5.
        /// </summary>
        private const float TEMP_RELATIVERANGE = 9.5f;

        /// <summary>
        /// Not serialized and not part of undo snapshots, so a deserialized copy has a null level
        /// and SetMinMaxTemp leaves the limits untouched until Init runs on it.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        private TemperatureLevel _tempLevel = null;

        /// <summary>
        /// Read-only access to the level created in Init; null until Init has run.
        /// </summary>
        internal TemperatureLevel TempLevel
        {
            get { return _tempLevel; }
        }

        /// <summary>
        /// Set by Start and End so the OverdriveActive setter can tell a user command from a value
        /// applied by FillObject; the setter clears it again each time it runs.
        /// </summary>
        private bool userCalled = false;

        #region Properties

        #region OverdriveActive Property
        /// <summary>
        /// Backing field for OverdriveActive, whose setter has side effects beyond storing the
        /// value.
        /// </summary>
        bool _overdriveActive;

        /// <summary>
        /// Get and set for OverdriveActive
        /// </summary>
        /// <return>Propertytype: bool</return>
        public bool OverdriveActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OverdriveActive", true);
                return _overdriveActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("OverdriveActive", true);
                // Side effects only run on a real change, but the userCalled reset at the end runs
                // even when the value is the same, so Start on an already active override still
                // clears the flag.
                if (value != _overdriveActive)
                {
                    _overdriveActive = value;
                    // Publishes the state to the process-wide SystemState singleton, so other code
                    // sees the override state before the change notification is raised.
                    SystemState.Instance.OverdriveTemperatureActive = value;
                    PropertyHasChanged("OverdriveActive");
                    // A change to false that did not come from End, for example FillObject loading
                    // an inactive location, discards pending edits, runs End and saves
                    // immediately; End re-enters this setter with an unchanged value, so that
                    // nested call only resets userCalled.
                    if (!userCalled)
                    {
                        if (!_overdriveActive)
                        {
                            CancelEdit();
                            End();
                            ApplyEdit();
                            Save();
                        }
                    }
                }
                // Resetting here makes the user flag valid for exactly one pass through this
                // setter.
                userCalled = false;
            }
        }
        #endregion

        #region OverdriveStart Property
        DateTime _overdriveStart;

        /// <summary>
        /// Get and set for OverdriveStart
        /// </summary>
        /// <return>Propertytype: System.DateTime</return>
        public DateTime OverdriveStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OverdriveStart", true);
                return _overdriveStart;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("OverdriveStart", true);

                if (value != _overdriveStart)
                {
                    _overdriveStart = value;
                    PropertyHasChanged("OverdriveStart");
                }
            }
        }
        #endregion

        #region OverdriveEnd Property
        DateTime _overdriveEnd;

        /// <summary>
        /// Get and set for OverdriveEnd
        /// </summary>
        /// <return>Propertytype: System.DateTime</return>
        public DateTime OverdriveEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OverdriveEnd", true);
                return _overdriveEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("OverdriveEnd", true);

                if (value != _overdriveEnd)
                {
                    _overdriveEnd = value;
                    PropertyHasChanged("OverdriveEnd");
                }
            }
        }
        #endregion

        #region OverdriveTemp Property
        float _overdriveTemp;

        /// <summary>
        /// Get and set for OverdriveTemp
        /// </summary>
        /// <return>Propertytype: float</return>
        public float OverdriveTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OverdriveTemp", true);
                return _overdriveTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("OverdriveTemp", true);
                if (value != _overdriveTemp)
                {
                    _overdriveTemp = value;
                    PropertyHasChanged("OverdriveTemp");
                }
            }
        }
        #endregion

        #region MinTemp Property
        float _minTemp;

        /// <summary>
        /// Get and set for MinTemp
        /// </summary>
        /// <return>Propertytype: float</return>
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
        #endregion

        #region MaxTemp Property
        float _maxTemp;

        /// <summary>
        /// Get and set for MaxTemp
        /// </summary>
        /// <return>Propertytype: float</return>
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
        #endregion

        #region IsOverdriveRelative Property
        bool _isOverdriveRelative;

        /// <summary>
        /// Get and set for IsOverdriveRelative
        /// </summary>
        /// <return>Propertytype: bool</return>
        public bool IsOverdriveRelative
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsOverdriveRelative", true);
                return _isOverdriveRelative;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsOverdriveRelative", true);
                if (value != _isOverdriveRelative)
                {
                    _isOverdriveRelative = value;
                    PropertyHasChanged("IsOverdriveRelative");
                }
            }
        }
        #endregion

        #region OverdriveWithQuickHeatingUp Property
        bool _overdriveWithQuickHeatingUp;

        /// <summary>
        /// Get and set for OverdriveWithQuickHeatingUp
        /// </summary>
        /// <return>Propertytype: bool</return>
        public bool OverdriveWithQuickHeatingUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OverdriveWithQuickHeatingUp", true);
                return _overdriveWithQuickHeatingUp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("OverdriveWithQuickHeatingUp", true);
                if (value != _overdriveWithQuickHeatingUp)
                {
                    _overdriveWithQuickHeatingUp = value;
                    PropertyHasChanged("OverdriveWithQuickHeatingUp");
                }
            }
        }
        #endregion

        #region QuickHeatingUpPossible Property
        bool _quickHeatingUpPossible;

        /// <summary>
        /// Get and set for QuickHeatingUpPossible
        /// </summary>
        /// <return>Propertytype: bool</return>
        public bool QuickHeatingUpPossible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("QuickHeatingUpPossible", true);
                return _quickHeatingUpPossible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("QuickHeatingUpPossible", true);
                if (value != _quickHeatingUpPossible)
                {
                    _quickHeatingUpPossible = value;
                    PropertyHasChanged("QuickHeatingUpPossible");
                }
            }
        }
        #endregion

        #region HeatingMode Property

        /// <summary>
        /// Only FillObject sets this, through the private setter, from the location's data.
        /// </summary>
        HeatingModes _heatingMode;

        /// <summary>
        /// Get and set for HeatingMode
        /// </summary>
        public HeatingModes HeatingMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HeatingMode", true);
                return _heatingMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("HeatingMode", true);
                if (value != _heatingMode)
                {
                    _heatingMode = value;
                    PropertyHasChanged("HeatingMode");
                }
            }
        }
        #endregion

        #region NextScheduleTime Property
        /// <summary>
        /// Start of the next schedule period as loaded; FillObject uses it to cap the default end
        /// time and IsOverdrivePossible compares against it.
        /// </summary>
        DateTime _nextScheduleTime;

        /// <summary>
        /// Get and set for NextScheduleTime
        /// </summary>
        /// <return>Propertytype: System.DateTime</return>
        public DateTime NextScheduleTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NextScheduleTime", true);
                return _nextScheduleTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("NextScheduleTime", true);
                if (value != _nextScheduleTime)
                {
                    _nextScheduleTime = value;
                    PropertyHasChanged("NextScheduleTime");
                }
            }
        }
        #endregion

        #region SetTemperature Property
        /// <summary>
        /// Temperature the location currently targets without override; private setter, loaded only
        /// by FillObject.
        /// </summary>
        float _setTemperature;

        /// <summary>
        /// Get and set for SetTemperature
        /// </summary>
        /// <return>Propertytype: float</return>
        public float SetTemperature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTemperature", true);
                return _setTemperature;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("SetTemperature", true);
                if (value != _setTemperature)
                {
                    _setTemperature = value;
                    PropertyHasChanged("SetTemperature");
                }
            }
        }
        #endregion

        #region IsActiveOnServer Property
        /// <summary>
        /// Whether the location reported an active override when loaded; FillObject uses it to
        /// choose between stored values and freshly computed defaults.
        /// </summary>
        bool _isActiveOnServer;

        /// <summary>
        /// Get and set for IsActiveOnServer
        /// </summary>
        /// <return>Propertytype: bool</return>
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
        #endregion

        #region EndOverdrive Property
        bool _endOverdrive;

        /// <summary>
        /// Request flag set by End and cleared by Start and by BeforeStore after the command has
        /// been filled.
        /// </summary>
        internal bool EndOverdrive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EndOverdrive", true);
                return _endOverdrive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EndOverdrive", true);
                if (value != _endOverdrive)
                {
                    _endOverdrive = value;
                    PropertyHasChanged("EndOverdrive");
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns true if overdrive operation is possible
        /// </summary>
        public bool IsOverdrivePossible()
        {
            // Quick heating-up counts as possible regardless of temperature and timing.
            if (OverdriveWithQuickHeatingUp)
            {
                return true;
            }
            else if (OverdriveTemp == SetTemperature &&
                OverdriveEnd <= NextScheduleTime)
            {
                // Example: OverdriveTemp 21 equals SetTemperature 21 and OverdriveEnd 18:00 is not
                // after NextScheduleTime 19:00, so the override would neither change the
                // temperature nor outlast the current schedule period and is reported as not
                // possible.
                return false;
            }
            return true;
        }

        #region Validation / Authorization Rules

        /// <summary>
        /// Adds business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // The end-time rule is attached to both the end and the start property so the error is
            // shown on whichever field the user edits.
            ValidationRules.AddRule(
                Rules.CheckOverdriveEndTime,
                new RuleArgs("OverdriveEnd"));

            ValidationRules.AddRule(
                Rules.CheckOverdriveEndTime,
                new RuleArgs("OverdriveStart"));

            // The true argument makes the dependency two-way, so changing either the start or the
            // end re-runs the rules of the other.
            ValidationRules.AddDependantProperty("OverdriveStart", "OverdriveEnd", true);

            ValidationRules.AddRule(
                Rules.CheckOverdriveTemp,
                new RuleArgs("OverdriveTemp"));

            // The temperature rule is re-checked when quick heating-up or the end time changes,
            // because its outcome depends on those values too.
            ValidationRules.AddDependantProperty("OverdriveTemp", "OverdriveWithQuickHeatingUp", true);
            ValidationRules.AddDependantProperty("OverdriveTemp", "OverdriveEnd", true);
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Must run after the fetch, because it needs the fetched Key; during the fetch _tempLevel
        /// is still null, so FillObject's own SetMinMaxTemp call is skipped and the limits are
        /// first set here.
        /// </summary>
        private void Init()
        {
            // The level is created here and owned by this object, which unhooks and disposes it in
            // Dispose.
            _tempLevel = TemperatureLevel.Get(this.Key);
            ((Csla.Core.BindableBase)_tempLevel).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_tempLevel_PropertyChanged);
            SetMinMaxTemp();
            // The handler is removed again in Dispose, so the server time releases this object.
            TimeOfDay.ServerTime.TimeChangedSignificant += new EventHandler(ServerTime_TimeChangedSignificant);
        }

        /// <summary>
        /// Raised by the server time; the refresh is delegated to FillObjectIfNotDirty.
        /// </summary>
        void ServerTime_TimeChangedSignificant(object sender, EventArgs e)
        {
            FillObjectIfNotDirty();
        }

        void _tempLevel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only limit properties of the level trigger a recompute; any other property change on
            // the level is ignored.
            if (e.PropertyName == "MinTemp" ||
                e.PropertyName == "MaxTemp"
                || e.PropertyName == "MinTempCooling"
                || e.PropertyName == "MaxTempCooling")
                SetMinMaxTemp();
        }

        /// <summary>
        /// Derives MinTemp and MaxTemp from the temperature level, or from the fixed relative
        /// range, and pulls OverdriveTemp into range in absolute mode.
        /// </summary>
        private void SetMinMaxTemp()
        {
            if (_tempLevel == null)
                return;

            // The dirty state is captured before any property below is changed and passed to
            // MarkOld at the end, so the adjustments made here are handled according to the state
            // the object had before.
            bool isDirty = ((Csla.Core.BusinessBase)this).IsDirty;

            if (!IsOverdriveRelative)
            {
                // Absolute limits depend on the global operation mode: cooling uses the level's
                // cooling limits, every other mode the heating limits.
                if (SystemState.Instance.CurrentOperationMode == OperationModes.Cooling)
                {
                    MinTemp = _tempLevel.MinTempCooling;
                    MaxTemp = _tempLevel.MaxTempCooling;
                }
                else
                {
                    MinTemp = _tempLevel.MinTemp;
                    MaxTemp = _tempLevel.MaxTemp;
                }

                // Example: limits 16 to 28 with OverdriveTemp 30 give 28, and OverdriveTemp 12
                // gives 16; a value within the range is left as it is.
                if (OverdriveTemp > MaxTemp)
                {
                    OverdriveTemp = MaxTemp;
                }
                else if (OverdriveTemp < MinTemp)
                {
                    OverdriveTemp = MinTemp;
                }

            }
            else
            {
                // In relative mode the limits are set to -9.5 and +9.5 and OverdriveTemp is not
                // adjusted.
                MinTemp = -TEMP_RELATIVERANGE;
                MaxTemp = TEMP_RELATIVERANGE;
            }

            MarkOld(isDirty);
        }

        /// <summary>
        /// Command to start overdrive by user
        /// </summary>
        public void Start()
        {
            // The flag must be set before OverdriveActive is assigned, because the setter reads
            // and then clears it.
            this.userCalled = true;
            // Clears a pending end request before activation so a later store does not carry both.
            EndOverdrive = false;            
            OverdriveActive = true;            
        }

        /// <summary>
        /// Command to end overdrive by user
        /// </summary>
        public void End()
        {
            // Marking the call as user-initiated keeps the setter from taking its automatic
            // cancel-and-save path.
            this.userCalled = true;
            // The end request is raised before deactivation, so the flag is already set when the
            // change notification for OverdriveActive goes out.
            EndOverdrive = true;
            OverdriveActive = false;
        }

        /// <summary>
        /// Get local data for Overdrive object.
        /// </summary>
        /// <param name="key">
        /// key of Overdrive
        /// </param>
        /// <returns>
        /// Returns selected Overdrive
        /// </returns>
        public static Overdrive Get(string key)
        {
            // The object is not usable for limit tracking until Init below has attached the
            // temperature level and time listener.
            var overdrive =  DataPortal.Fetch<Overdrive>(
                new Criteria(key));
            overdrive.Init();
            return overdrive;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Overdrive" /> class.
        /// </summary>
        /// <remarks>
        /// Do not use to create a Csla object directly. Use factory methods
        /// instead.
        /// </remarks>
        private Overdrive()
        { /* require use of factory method */ }

        #endregion

        #region Overrides

        /// <summary>
        /// Fill instance of Overdrive with data object
        /// </summary>
        protected override void FillObject()
        {
            // Reads the location data object; fields set before OverdriveActive at the end, so the
            // activation step sees the filled values.
            ILocation dataObjLocation = (ILocation)DataObject;
            this.OverdriveWithQuickHeatingUp = dataObjLocation.QuickHeatingUp;
            this.QuickHeatingUpPossible = dataObjLocation.QuickHeatingUpPossible;
            // Relative mode applies to every location object type except LocationRuntimeObject.
            this.IsOverdriveRelative = !(dataObjLocation.InstObjectType.TypeId == DataObjectType.LocationRuntimeObject);
            this.IsActiveOnServer = dataObjLocation.OverdriveActive;
            this.NextScheduleTime = dataObjLocation.NextScheduleTime;
            this.HeatingMode = dataObjLocation.HeatingMode;
            this.SetTemperature = dataObjLocation.SetTemperature;

            // An override already running on the server keeps its stored start, end and
            // temperature; otherwise a default proposal is computed.
            if (this.IsActiveOnServer)
            {
                this.OverdriveStart = dataObjLocation.OverdriveStart;
                this.OverdriveEnd = dataObjLocation.OverdriveEnd;
                this.OverdriveTemp = dataObjLocation.OverdriveTemp;
            }
            else
            {
                // Default proposal: start now, end two hours later, temperature 0 in relative mode
                // or the active comfort temperature in absolute mode, refined by the heating mode
                // below.
                DateTime currTime = TimeOfDay.ServerTime.CurrentTime;
                DateTime endTime = currTime.AddHours(2);
                float currentTemp = IsOverdriveRelative ? 0 : dataObjLocation.ComfortTempActive;

                if (!IsOverdriveRelative)
                {
                    // Auto and Comfort use the set temperature and end at the next schedule change
                    // if that is at most 24 hours away. Example: now 10:00, next change 14:00
                    // gives end 14:00; next change two days ahead keeps the end at 12:00.
                    if (HeatingMode == HeatingModes.Auto ||
                        HeatingMode == HeatingModes.Comfort)
                    {
                        currentTemp = SetTemperature;
                        if ((NextScheduleTime - currTime) <= new TimeSpan(24, 0, 0))
                        {
                            endTime = NextScheduleTime;
                        }
                    }
                    else if (HeatingMode == HeatingModes.Off ||
                             HeatingMode == HeatingModes.Frost ||
                             HeatingMode == HeatingModes.Vacation)
                    {
                        // Off, Frost and Vacation use the set temperature and keep the two-hour
                        // default end.
                        currentTemp = SetTemperature;
                    }
                    else if (HeatingMode == HeatingModes.Eco ||
                        HeatingMode == HeatingModes.Day)
                    {
                        // Eco and Day always end at the next schedule change, with no 24-hour
                        // limit; any other mode keeps the comfort temperature and the two-hour
                        // end.
                        endTime = NextScheduleTime;
                        currentTemp = SetTemperature;
                    }
                }

                // The end is assigned before the start; both take part in the end-time rule, which
                // is re-checked for the other property through the dependency added in
                // AddBusinessRules.
                this.OverdriveEnd = endTime;
                this.OverdriveStart = currTime;
                this.OverdriveTemp = currentTemp;

                // Pulls the proposed temperature into the allowed range; this has no effect during
                // the first fetch because the temperature level is not attached yet.
                SetMinMaxTemp();
            }

            // Assigned last and with userCalled clear, so a location that reports an inactive
            // override while this object was active triggers the setter's automatic end and save.
            OverdriveActive = dataObjLocation.OverdriveActive;
        }

        /// <summary>
        /// Insert or updates data from model.
        /// </summary>
        public override void InsertUpdate()
        {
            // Only the override fields, the relative flag and quick heating-up are written back;
            // limits, heating mode and schedule data are read-only from the location.
            ILocation dataObjLocation = (ILocation)DataObject;

            dataObjLocation.OverdriveActive = OverdriveActive;
            dataObjLocation.OverdriveStart = OverdriveStart;
            dataObjLocation.OverdriveEnd = OverdriveEnd;
            dataObjLocation.OverdriveTemp = OverdriveTemp;
            dataObjLocation.IsOverdriveRelative = IsOverdriveRelative;
            dataObjLocation.QuickHeatingUp = OverdriveWithQuickHeatingUp;
        }

        /// <summary>
        /// Transfer of data to model and store.
        /// </summary>
        protected override void BeforeStore()
        {
            // Passes the values to the location's overdrive command in a newly started
            // transaction.
            ILocation dataObjLocation = (ILocation)DataObject;

            dataObjLocation.FillOverdriveCmd(Transaction.StartTransaction());
            // The end request is consumed once it is in the command, and the rules are then
            // re-checked against the values after this reset.
            this.EndOverdrive = false;
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Dispose instance of Overdrive
        /// </summary>
        public override void Dispose()
        {
            // The base is disposed first, then both event hooks from Init are removed so neither
            // the server time nor the temperature level keeps a reference to this object.
            base.Dispose();
            TimeOfDay.RemoveTimeChangedSignificant(ServerTime_TimeChangedSignificant);
            // The level is null if Init never ran, for example on a deserialized copy.
            if (_tempLevel != null)
            {
                ((Csla.Core.BindableBase)_tempLevel).PropertyChanged -= _tempLevel_PropertyChanged;
                // The level was created in Init for this object only, so it is disposed together
                // with it.
                _tempLevel.Dispose();
            }
        }

        #endregion

        #endregion
    }
}
