/*
 * Holds the current server status for the client as one shared object. Instance fetches it through
 * the DataPortal with id 1 and DataObjectType.ServerStatus and keeps it in a static field until
 * ServerInterface raises DestroySingletonInstance; the handler disposes and clears it, so the next
 * access fetches a new one. FillObject copies status values into the properties and derives some
 * of them, such as the pump deaeration flag and the formatted operation mode. InsertUpdate writes
 * only ServerView and ManualModeActive back to the status. Several flags are never filled from the
 * status and hold only values that callers set.
 */
using System;
using System.Runtime.CompilerServices;
using Csla;
using Csla.Serialization;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;

using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class SystemState : CslaBusinessBase<SystemState>
    {
        #region Fields
        #region Simple

        /// <summary>
        /// Backing fields for the properties below. Most property setters mark the object dirty,
        /// re-check rules and raise PropertyChanged, but only when the new value differs.
        /// </summary>
        private ushort _fastUpdateCycleValue;
        private bool _manualModeActive;
        private bool _powerTestState;
        private bool _roomAssignMent;
        private bool _commissioningRunning;
        private bool _serverView;
        private bool _chimneySweepActive;
        private bool _anyPumpDeaerationActive;
        private bool _canAdressSearchRunning;
        /// <summary>
        /// Holds whatever number the status reports, cast to the enum in FillObject.
        /// </summary>
        private SdCardTestResults _sdCardTestResult;
        private uint _sdCardTestCounter;
        private uint _pumpDeaerationCurrentRuntime;
        private uint _pumpDeaerationTotalRuntime;
        private bool _isHeaterOn;
        private float _analogOutHeater;
        private float _analogOutMixer1;
        private float _analogOutMixer2;
        private bool _powerInputModeVisible;
        private bool _roomAssignmentVisible;
        private int _pumpsManualModeActiveCount;
        private bool _BACnetControlActive;
        private int _serverIoTestActiveCount;
        /// <summary>
        /// Set from the status together with the flag below; the formatted text is computed from
        /// these two.
        /// </summary>
        private OperationModes _CurrentOperationMode;
        private bool _currentOperationModeSelectedByAutomatic;
        private string _currentOperationModeFormatted;

        private bool _gsdTestRunning;
        #endregion

        #endregion
        #region Properties
        #region Simple

        public ushort FastUpdateCycleValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FastUpdateCycleValue", true);
                return _fastUpdateCycleValue;
            }
            // Private setter: FillObject is the only place that assigns this value, from
            // status.FastUpdateCycle, the field PowerTest also uses for its runtime.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("FastUpdateCycleValue", true);
                if (value != _fastUpdateCycleValue)
                {
                    _fastUpdateCycleValue = value;
                    PropertyHasChanged("FastUpdateCycleValue");
                }
            }
        }
        /// <summary>
        /// FillObject overwrites this flag from the status, and InsertUpdate sends it back, so a
        /// value a caller sets is saved only if no new fill comes first.
        /// </summary>
        public bool ManualModeActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeActive", true);
                return _manualModeActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualModeActive", true);
                if (value != _manualModeActive)
                {
                    _manualModeActive = value;
                    PropertyHasChanged("ManualModeActive");
                }
            }
        }
        /// <summary>
        /// Filled from status.PowerTestStatus but not written back by InsertUpdate, so setting it
        /// here changes only this object; PowerTest is the class that writes the state.
        /// </summary>
        public bool PowerTestState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PowerTestState", true);
                return _powerTestState;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PowerTestState", true);
                if (value != _powerTestState)
                {
                    _powerTestState = value;
                    PropertyHasChanged("PowerTestState");
                }
            }
        }
        /// <summary>
        /// FillObject leaves this flag alone, so it keeps the last value a caller set and starts as
        /// false on a fresh fetch.
        /// </summary>
        public bool RoomAssignMent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomAssignMent", true);
                return _roomAssignMent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomAssignMent", true);
                if (value != _roomAssignMent)
                {
                    _roomAssignMent = value;
                    PropertyHasChanged("RoomAssignMent");
                }
            }
        }
        /// <summary>
        /// The property name is spelled differently from its field; the strings passed to
        /// CanReadProperty, CanWriteProperty and PropertyHasChanged must match the property name so
        /// rules and bindings find it. FillObject does not set it.
        /// </summary>
        public bool ComissioningRunning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComissioningRunning", true);
                return _commissioningRunning;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComissioningRunning", true);
                if (value != _commissioningRunning)
                {
                    _commissioningRunning = value;
                    PropertyHasChanged("ComissioningRunning");
                }
            }
        }
        /// <summary>
        /// One of the two values InsertUpdate copies back into the status object.
        /// </summary>
        public bool ServerView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerView", true);
                return this._serverView;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ServerView", true);
                if (value != _serverView)
                {
                    this._serverView = value;
                    PropertyHasChanged("ServerView");
                }
            }
        }
        /// <summary>
        /// Filled from the status and not written back, so a caller's value is lost at the next
        /// fill.
        /// </summary>
        public bool ChimneySweepActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ChimneySweepActive", true);
                return _chimneySweepActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ChimneySweepActive", true);
                if (value != _chimneySweepActive)
                {
                    _chimneySweepActive = value;
                    PropertyHasChanged("ChimneySweepActive");
                }
            }
        }
        /// <summary>
        /// FillObject does not set this flag; it holds only what a caller assigns.
        /// </summary>
        private bool _overdriveTemperatureActive;
        public bool OverdriveTemperatureActive
        {
            get { CanReadProperty("OverdriveTemperatureActive", true); return _overdriveTemperatureActive; }
            set
            {
                CanWriteProperty("OverdriveTemperatureActive", true);
                if (value != _overdriveTemperatureActive)
                {
                    _overdriveTemperatureActive = value;
                    // Only told, not marked dirty: a dirty shared state takes no more updates
                    // from the controller (IsUpdateable), so the mode shown would stand still.
                    OnPropertyChanged("OverdriveTemperatureActive");
                }
            }
        }
        /// <summary>
        /// Derived in FillObject from the status pump deaeration run mode: 0 gives false, any value
        /// above 0, such as 3, gives true.
        /// </summary>
        public bool AnyPumpDeaerationActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AnyPumpDeaerationActive", true);
                return _anyPumpDeaerationActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AnyPumpDeaerationActive", true);
                if (value != _anyPumpDeaerationActive)
                {
                    _anyPumpDeaerationActive = value;
                    PropertyHasChanged("AnyPumpDeaerationActive");
                }
            }
        }
        /// <summary>
        /// Copied from the status on each fill; not written back.
        /// </summary>
        public bool CanAdressSearchRunning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CanAdressSearchRunning", true);
                return _canAdressSearchRunning;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CanAdressSearchRunning", true);
                if (value != _canAdressSearchRunning)
                {
                    _canAdressSearchRunning = value;
                    PropertyHasChanged("CanAdressSearchRunning");
                }
            }
        }
        /// <summary>
        /// Casting a number to an enum does not check it, so a status value with no named enum
        /// member is stored as it is.
        /// </summary>
        public SdCardTestResults SdCardTestResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardTestResult", true);
                return _sdCardTestResult;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                CanWriteProperty("SdCardTestResult", true);
                if (value != _sdCardTestResult)
                {
                    _sdCardTestResult = value;
                    PropertyHasChanged("SdCardTestResult");
                }
            }
        }
        /// <summary>
        /// Copied unchanged from the status counter.
        /// </summary>
        public uint SdCardTestCounter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardTestCounter", true);
                return _sdCardTestCounter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SdCardTestCounter", true);
                if (value != _sdCardTestCounter)
                {
                    _sdCardTestCounter = value;
                    PropertyHasChanged("SdCardTestCounter");
                }
            }
        }
        public uint PumpDeaerationCurrentRuntime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PumpDeaerationCurrentRuntime", true);
                return _pumpDeaerationCurrentRuntime;
            }
            // Private setter: FillObject is the only place that assigns it, from the status.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PumpDeaerationCurrentRuntime", true);
                if (value != _pumpDeaerationCurrentRuntime)
                {
                    _pumpDeaerationCurrentRuntime = value;
                    PropertyHasChanged("PumpDeaerationCurrentRuntime");
                }
            }
        }
        public uint PumpDeaerationTotalRuntime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PumpDeaerationTotalRuntime", true);
                return _pumpDeaerationTotalRuntime;
            }
            // Private setter, assigned only in FillObject from the status.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PumpDeaerationTotalRuntime", true);
                if (value != _pumpDeaerationTotalRuntime)
                {
                    _pumpDeaerationTotalRuntime = value;
                    PropertyHasChanged("PumpDeaerationTotalRuntime");
                }
            }
        }
        /// <summary>
        /// Copied from the status heater flag; not written back.
        /// </summary>
        public bool IsHeaterOn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsHeaterOn", true);
                return this._isHeaterOn;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsHeaterOn", true);
                if (value != _isHeaterOn)
                {
                    this._isHeaterOn = value;
                    PropertyHasChanged("IsHeaterOn");
                }
            }
        }
        public float AnalogOutHeater
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AnalogOutHeater", true);
                return _analogOutHeater;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AnalogOutHeater", true);
                // Floats are compared exactly: 0.5 against 0.50001 counts as a change, and NaN
                // never equals itself, so assigning NaN always marks the object changed.
                if (value != _analogOutHeater)
                {
                    _analogOutHeater = value;
                    PropertyHasChanged("AnalogOutHeater");
                }
            }
        }
        /// <summary>
        /// Copied from the first mixer's analog output value; exact float comparison as for the
        /// heater.
        /// </summary>
        public float AnalogOutMixer1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AnalogOutMixer1", true);
                return _analogOutMixer1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AnalogOutMixer1", true);
                 if (value != _analogOutMixer1)
                {
                    _analogOutMixer1 = value;
                    PropertyHasChanged("AnalogOutMixer1");
                }
            }
        }
        /// <summary>
        /// Copied from the second mixer's analog output value.
        /// </summary>
        public float AnalogOutMixer2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AnalogOutMixer2", true);
                return _analogOutMixer2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AnalogOutMixer2", true);
                if (value != _analogOutMixer2)
                {
                    _analogOutMixer2 = value;
                    PropertyHasChanged("AnalogOutMixer2");
                }
            }
        }
        /// <summary>
        /// Not filled from the status; the value comes only from callers.
        /// </summary>
        public bool PowerInputModeVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PowerInputModeVisible", true);
                return _powerInputModeVisible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PowerInputModeVisible", true);
                if (value != _powerInputModeVisible)
                {
                    _powerInputModeVisible = value;
                    PropertyHasChanged("PowerInputModeVisible");
                }
            }
        }
        /// <summary>
        /// Not filled from the status; holds only what a caller sets.
        /// </summary>
        public bool RoomAssignmentVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomAssignmentVisible", true);
                return _roomAssignmentVisible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomAssignmentVisible", true);
                if (value != _roomAssignmentVisible)
                {
                    _roomAssignmentVisible = value;
                    PropertyHasChanged("RoomAssignmentVisible");
                }
            }
        }
        public int PumpsManualModeActiveCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PumpsManualModeActiveCount", true);
                return _pumpsManualModeActiveCount;
            }
            // Private setter, assigned only in FillObject from the status count.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PumpsManualModeActiveCount", true);
                if (value != _pumpsManualModeActiveCount)
                {
                    _pumpsManualModeActiveCount = value;
                    PropertyHasChanged("PumpsManualModeActiveCount");
                }
            }
        }
        /// <summary>
        /// Copied from the status on each fill; not written back.
        /// </summary>
        public bool BACnetControlActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("BACnetControlActive", true);
                return _BACnetControlActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("BACnetControlActive", true);
                if (value != _BACnetControlActive)
                {
                    _BACnetControlActive = value;
                    PropertyHasChanged("BACnetControlActive");
                }
            }
        }
        /// <summary>
        /// The setter is public, yet FillObject replaces the value from the status at each fill.
        /// </summary>
        public int ServerIoTestActiveCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerIoTestActiveCount", true);
                return _serverIoTestActiveCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ServerIoTestActiveCount", true);
                if (value != _serverIoTestActiveCount)
                {
                    _serverIoTestActiveCount = value;
                    PropertyHasChanged("ServerIoTestActiveCount");
                }
            }
        }
        /// <summary>
        /// Setting this alone leaves CurrentOperationModeFormatted as it is; only FillObject
        /// recomputes the formatted text.
        /// </summary>
        public OperationModes CurrentOperationMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentOperationMode", true);
                return _CurrentOperationMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentOperationMode", true);
                if (value != _CurrentOperationMode)
                {
                    _CurrentOperationMode = value;
                    PropertyHasChanged("CurrentOperationMode");
                }
            }
        }
        /// <summary>
        /// Taken from the status and used with the mode to build the formatted text.
        /// </summary>
        public bool CurrentOperationModeSelectedByAutomatic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentOperationModeSelectedByAutomatic", true);
                return _currentOperationModeSelectedByAutomatic;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentOperationModeSelectedByAutomatic", true);
                if (value != _currentOperationModeSelectedByAutomatic)
                {
                    _currentOperationModeSelectedByAutomatic = value;
                    PropertyHasChanged("CurrentOperationModeSelectedByAutomatic");
                }
            }
        }
        public string CurrentOperationModeFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentOperationModeFormatted", true);
                return _currentOperationModeFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentOperationModeFormatted", true);
                // For strings, != compares contents, so an equal text built anew does not count as
                // a change.
                if (value != _currentOperationModeFormatted)
                {
                    _currentOperationModeFormatted = value;
                    PropertyHasChanged("CurrentOperationModeFormatted");
                }
            }
        }

        /// <summary>
        /// Not filled from the status; holds only what a caller sets.
        /// </summary>
        public bool GSDTestRunning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("GSDTestRunning", true);
                return _gsdTestRunning;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("GSDTestRunning", true);
                if (value != _gsdTestRunning)
                {
                    _gsdTestRunning = value;
                    PropertyHasChanged("GSDTestRunning");
                }
            }
        }
        #endregion
        #endregion

        #region Singleton
        /// <summary>
        /// this is the only way to create this business object, the private constructor shuts out all other ways.
        /// Also CSLAs datacontext is not needed.
        /// </summary>
        private static SystemState _instance;

        public static SystemState Instance
        {
            get
            {
                // The first access fetches the object; later ones return the cached object until
                // the destroy event clears it.
                if (_instance == null)
                {
                    // The criteria matches PowerTest.Get, so both load the same kind of server
                    // status object.
                    _instance = DataPortal.Fetch<SystemState>(new Criteria((uint)1, DataObjectType.ServerStatus));
                }
                return _instance;
            }
        }

        /// <summary>
        /// Gives the same shared object as Instance.
        /// </summary>
        public static SystemState Get()
        {
            return Instance;
        }
        #endregion
        #region Constructor
        private SystemState() 
        {
            // Each constructed object subscribes, so each one gets the destroy event.
            ServerInterface.Instance.DestroySingletonInstance += new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
        }

        void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            // Unsubscribing first keeps this handler from running again on a later destroy event.
            ServerInterface.Instance.DestroySingletonInstance -= new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
            // The shared object is disposed, not this one; the two are normally the same, since
            // only the data portal fetch in Instance creates objects.
            _instance.Dispose();
            // Clearing the field makes the next Instance access fetch a new object.
            _instance = null;
        }
        #endregion

        protected override void FillObject()
        {
            // DataObject must be a ServerStatus; any other type throws InvalidCastException here.
            ServerStatus status = (ServerStatus)DataObject;

            // Each assignment goes through the property setter, so only values that differ raise
            // change notifications.
            PowerTestState = status.PowerTestStatus;
            ServerView = status.ServerView;
            ChimneySweepActive = status.ChimneySweepActive;
            ManualModeActive = status.ManualModeActive;
            AnyPumpDeaerationActive = status.RunmodePumpDeaeration > 0;
            CanAdressSearchRunning = status.CanAdressSearchRunning;
            // No range check; the stored number becomes the enum value directly.
            SdCardTestResult = (SdCardTestResults)status.SdCardTestState;
            SdCardTestCounter = status.SdCardTestCounter;
            PumpDeaerationCurrentRuntime = status.PumpDeaerationCurrentRuntime;
            PumpDeaerationTotalRuntime = status.PumpDeaerationTotalRuntime;
            IsHeaterOn = status.IsHeaterOn;
            AnalogOutHeater = status.HeaterAnalogOutValue;
            AnalogOutMixer1 = status.Mixer1AnalogOutValue;
            AnalogOutMixer2 = status.Mixer2AnalogOutValue;
            FastUpdateCycleValue = status.FastUpdateCycle;
            PumpsManualModeActiveCount = status.PumpsManualModeActiveCount;
            BACnetControlActive = status.BACnetControlActive;
            ServerIoTestActiveCount = status.ServerIoTestActiveCount;

            // The mode and its automatic flag must be set before the next line, because the
            // formatted text is built from these two properties.
            CurrentOperationMode = (OperationModes)status.CurrentOperationMode;
            CurrentOperationModeSelectedByAutomatic = status.CurrentOperationModeSelectedByAutomatic;
            // Built from the fresh mode and flag, so after a fill the text always matches them.
            CurrentOperationModeFormatted = Helper.Functions.GetFormattedCurrentOperationMode(CurrentOperationMode, CurrentOperationModeSelectedByAutomatic);
        }

        public override void InsertUpdate()
        {
            ServerStatus status = (ServerStatus)DataObject;
            // Only these two values are written back; all other status fields stay as the status
            // object holds them.
            status.ServerView = this.ServerView;
            status.ManualModeActive = this.ManualModeActive;
        }
    }
}
