/*
 * Wraps data-model objects in CSLA business objects for heater circuits, teach-in (commissioning)
 * and heat optimization. Each class is created only through a static Get that calls
 * DataPortal.Fetch with a Criteria. FillObject copies values from the attached DataObject into
 * change-notifying properties. InsertUpdate writes the editable values back, and BeforeStore fills
 * command data into a new Transaction. Initiation also subscribes to
 * ServerInterface.Instance.TeachInResultChanged and moves its TeachInState as the server reports
 * results. HeatOptimization keeps OptiHeatOnRadiatorDelay and DelayLevel in step through their
 * setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Resources = Pridenia.PBS.Core.BusinessObjects.Properties.Resources;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class HeaterCircuit : CslaBusinessBase<HeaterCircuit>, INameInfo
    {
        #region Business Methods

        #region properties

        /// <summary>
        /// Private and set only in FillObject, where these two decide FlowSetTemp; they raise no
        /// property notifications.
        /// </summary>
        private HeaterCircuitManualModes HCCManualMode { get; set; }
        private float HCCSetTemp { get; set; }

        /// <summary>
        /// Every property here follows one pattern: the getter and setter first call
        /// CanReadProperty or CanWriteProperty, and the setter raises PropertyHasChanged only when
        /// the new value differs, so assigning the current value produces no notification.
        /// </summary>
        public String Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            set
            {
                CanWriteProperty("Name", true);
                if (_name != value)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        private String _name;
        
        public String FullName
        {
            get
            {
                CanReadProperty("FullName", true);
                return _fullName;
            }
            set
            {
                CanWriteProperty("FullName", true);
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }
        private String _fullName;

        /// <summary>
        /// Null when the data object has no heater circuit control; FillObject decides this from
        /// pbsObject.HasHeaterCircuitControl.
        /// </summary>
        public Single? AnalogOutValue
        {
            get
            {
                CanReadProperty("AnalogOutValue", true);
                return _analogOutValue;
            }
            set
            {
                CanWriteProperty("AnalogOutValue", true);
                if (value != _analogOutValue)
                {
                    _analogOutValue = value;
                    PropertyHasChanged("AnalogOutValue");
                }
            }
        }

        private Single? _analogOutValue;

        public Single HeaterTemp
        {
            get
            {
                CanReadProperty("HeaterTemp", true);
                return _heaterTemp;
            }
            set
            {
                CanWriteProperty("HeaterTemp", true);
                if (value != _heaterTemp)
                {
                    _heaterTemp = value;
                    PropertyHasChanged("HeaterTemp");
                }
            }
        }

        private Single _heaterTemp;

        /// <summary>
        /// Null when the data object has no heater circuit control, unlike TempSecondary, which is
        /// always copied.
        /// </summary>
        public Single? TempPrimary
        {
            get
            {
                CanReadProperty("TempPrimary", true);
                return _TempPrimary;
            }
            set
            {
                CanWriteProperty("TempPrimary", true);
                if (value != _TempPrimary)
                {
                    _TempPrimary = value;
                    PropertyHasChanged("TempPrimary");
                }
            }
        }

        private Single? _TempPrimary;

        public Single? TempSecondary
        {
            get
            {
                CanReadProperty("TempSecondary", true);
                return _tempSecondary;
            }
            set
            {
                CanWriteProperty("TempSecondary", true);
                if (value != _tempSecondary)
                {
                    _tempSecondary = value;
                    PropertyHasChanged("TempSecondary");
                }
            }
        }

        private Single? _tempSecondary;

        /// <summary>
        /// Null when the data object has no heater circuit control; otherwise it holds the data
        /// object's stroke value as an Int32.
        /// </summary>
        public Int32? ValveStrokePercentage
        {
            get
            {
                CanReadProperty("ValveStrokePercentage", true);
                return _valveStrokePercentage;
            }
            set
            {
                CanWriteProperty("ValveStrokePercentage", true);
                if (value != _valveStrokePercentage)
                {
                    _valveStrokePercentage = value;
                    PropertyHasChanged("ValveStrokePercentage");
                }
            }
        }

        private Int32? _valveStrokePercentage;

        public Single SetTempSecondary
        {
            get
            {
                CanReadProperty("SetTempSecondary", true);
                return _setTempSecondary;
            }
            set
            {
                CanWriteProperty("SetTempSecondary", true);
                if (value != _setTempSecondary)
                {
                    _setTempSecondary = value;
                    PropertyHasChanged("SetTempSecondary");
                }
            }
        }

        private Single _setTempSecondary;
        public Single MinValveStroke
        {
            get
            {
                CanReadProperty("MinValveStroke", true);
                return _minValveStroke;
            }
            set
            {
                CanWriteProperty("MinValveStroke", true);
                if (value != _minValveStroke)
                {
                    _minValveStroke = value;
                    PropertyHasChanged("MinValveStroke");
                }
            }
        }
        private Single _minValveStroke;
        /// <summary>
        /// The setter compares List references, so adding or removing items in the same list raises
        /// no PropertyHasChanged.
        /// </summary>
        public List<String> ContainingRoomGroups
        {
            get
            {
                CanReadProperty("ContainingRoomGroups", true);
                return _containingRoomGroups;
            }
            set
            {
                CanWriteProperty("ContainingRoomGroups", true);
                if (value != _containingRoomGroups)
                {
                    _containingRoomGroups = value;
                    PropertyHasChanged("ContainingRoomGroups");
                }
            }
        }

        private List<String> _containingRoomGroups;

        /// <summary>
        /// In the two set-temperature manual modes, FillObject fills this from HCCSetTemp instead
        /// of from the data object.
        /// </summary>
        public Single FlowSetTemp
        {
            get
            {
                CanReadProperty("FlowSetTemp", true);
                return _flowSetTemp;
            }
            set
            {
                CanWriteProperty("FlowSetTemp", true);
                if (value != _flowSetTemp)
                {
                    _flowSetTemp = value;
                    PropertyHasChanged("FlowSetTemp");
                }
            }
        }

        private Single _flowSetTemp;

        public UInt32 AssoziatedHeaterCircuitControlId
        {
            get
            {
                CanReadProperty("AssoziatedHeaterCircuitControlId", true);
                return _assoziatedHeaterCircuitControlId;
            }
            set
            {
                CanWriteProperty("AssoziatedHeaterCircuitControlId", true);
                if (value != _assoziatedHeaterCircuitControlId)
                {
                    _assoziatedHeaterCircuitControlId = value;
                    PropertyHasChanged("AssoziatedHeaterCircuitControlId");
                }
            }
        }

        private UInt32 _assoziatedHeaterCircuitControlId;

        public Boolean HasHeaterCircuitControl
        {
            get
            {
                CanReadProperty("HasHeaterCircuitControl", true);
                return _hasHeaterCircuitControl;
            }
            set
            {
                CanWriteProperty("HasHeaterCircuitControl", true);
                if (value != _hasHeaterCircuitControl)
                {
                    _hasHeaterCircuitControl = value;
                    PropertyHasChanged("HasHeaterCircuitControl");
                }
            }
        }

        private Boolean _hasHeaterCircuitControl;

        public Boolean HasOnlyRadiators
        {
            get
            {
                CanReadProperty("HasOnlyRadiators", true);
                return _HasOnlyRadiators;
            }
            set
            {
                CanWriteProperty("HasOnlyRadiators", true);
                if (value != _HasOnlyRadiators)
                {
                    _HasOnlyRadiators = value;
                    PropertyHasChanged("HasOnlyRadiators");
                }
            }
        }

        private Boolean _HasOnlyRadiators;
        #endregion

        #region CSLA methodes

        /// <summary>
        /// Fetches one circuit by key through DataPortal.Fetch with a Criteria built from that key.
        /// </summary>
        public static HeaterCircuit Get(String key)
        {
            return DataPortal.Fetch<HeaterCircuit>(new Criteria(key));
        }

        #endregion

        #endregion


        #region constructor
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private HeaterCircuit()
        { /* Require use of factory method */ 
        }
        #endregion



        #region IBODataReader

        /// <summary>
        /// DataObject must be an HCIRC, or the cast throws InvalidCastException. HCCManualMode and
        /// HCCSetTemp are read before FlowSetTemp because the choice at the FlowSetTemp assignment
        /// depends on them.
        /// </summary>
        protected override void FillObject()
        {
            HCIRC pbsObject = (Pridenia.PBS.Core.ObjectModel.HCIRC)this.DataObject;
            this.Name = pbsObject.Name;
            HCCManualMode = (HeaterCircuitManualModes)pbsObject.HCCManualMode;
            HCCSetTemp = pbsObject.HCCSetTemp;
            this.FullName = Functions.GetFullName(pbsObject);
            // AnalogOutValue, TempPrimary and ValveStrokePercentage become null when
            // pbsObject.HasHeaterCircuitControl is false. These lines read the flag from
            // pbsObject, so their order relative to the HasHeaterCircuitControl assignment below
            // does not matter.
            this.AnalogOutValue = pbsObject.HasHeaterCircuitControl ? (Single?)pbsObject.AnalogOutValue : null;
            this.HeaterTemp = pbsObject.HeaterTemp;
            this.TempPrimary = pbsObject.HasHeaterCircuitControl ? (Single?)pbsObject.TempPrimary : null;
            this.TempSecondary = pbsObject.TempSecondary;
            this.ValveStrokePercentage = pbsObject.HasHeaterCircuitControl ? (Int32?)pbsObject.ValveStrokePercentage : null;
            this.MinValveStroke = pbsObject.MinValveStrokeValue;
            this.ContainingRoomGroups = pbsObject.ContainingRoomGroups;
            this.SetTempSecondary = pbsObject.SetTempSecondary;
            // Example: with HCCManualMode SET_TEMPERATUR_WITH_TIMEOUT and HCCSetTemp 45,
            // FlowSetTemp is 45 whatever pbsObject.FlowSetTemp holds. In any other mode the data
            // object's FlowSetTemp is used.
            FlowSetTemp = HCCManualMode == HeaterCircuitManualModes.SET_TEMPERATUR || HCCManualMode == HeaterCircuitManualModes.SET_TEMPERATUR_WITH_TIMEOUT
                ? HCCSetTemp
                : pbsObject.FlowSetTemp;
            this.AssoziatedHeaterCircuitControlId = pbsObject.AssoziatedHeaterCircuitControlId;
            this.HasHeaterCircuitControl = pbsObject.HasHeaterCircuitControl;
            this.HasOnlyRadiators = pbsObject.HasOnlyRadiators;
        }

        #endregion


        #region IBODataWriter

        /// <summary>
        /// Writes only Name back to the HCIRC data object; the other properties are not written
        /// here.
        /// </summary>
        public override void InsertUpdate()
        {
            HCIRC pbsObject = (HCIRC)this.DataObject;
            pbsObject.Name = this.Name;

        }

        #endregion


    }

    /// <summary>
    /// List of HeaterCircuit items, created through Get.
    /// </summary>
    [Serializable]
    public class HeaterCircuits : CslaBusinessListBase<HeaterCircuits, HeaterCircuit>
    {
        public HeaterCircuits() { /* Require use of factory method */ }

        /// <summary>
        /// Loads every object of type HCIRC as a list of circuits (list type HCIRCs).
        /// </summary>
        public static HeaterCircuits Get()
        {
            // Here the Criteria takes a DataObjectType instead of a string key.
            return DataPortal.Fetch<HeaterCircuits>(new Criteria(DataObjectType.HCIRCs));
        }
    }

    /// <summary>
    /// Runs a teach-in (commissioning) cycle for one data object. InitTeachIn sets Initialized and
    /// subscribes to server results, and TeachIn claims a ticket, sets InProgress and saves. A
    /// reported result then moves the state to a final value. CancelTeachIn revokes the ticket and
    /// unassigns.
    /// </summary>
    [Serializable]
    public class Initiation : CslaBusinessBase<Initiation>
    {

        #region Business Methods

        #region properties

        /// <summary>
        /// Ticket returned by GetTeachInTicket. Null means no claim is held, and CancelTeachIn then
        /// does nothing beyond unsubscribing.
        /// </summary>
        private object _claimTeachIn;

        /// <summary>
        /// The setter is private, so only this class's methods move the state.
        /// </summary>
        public TeachInStatus TeachInState
        {
            get
            {
                CanReadProperty("TeachInState", true);
                return _teachInState;
            }
            private set
            {
                CanWriteProperty("TeachInState", true);
                if (value != _teachInState)
                {
                    _teachInState = value;
                    PropertyHasChanged("TeachInState");
                }
            }
        }
        private TeachInStatus _teachInState;

        /// <summary>
        /// Loaded from the data object's IsTeachedIn flag in FillObject.
        /// </summary>
        public Boolean IsTeachIn
        {
            get
            {
                CanReadProperty("IsTeachIn", true);
                return _IsTeachIn;
            }
            internal set
            {
                CanWriteProperty("IsTeachIn", true);
                if (value != _IsTeachIn)
                {
                    _IsTeachIn = value;
                    PropertyHasChanged("IsTeachIn");
                }
            }
        }

        private Boolean _IsTeachIn;
        /// <summary>
        /// Asks the server on every read whether a teach-in is already claimed; no change
        /// notification is raised when that answer changes.
        /// </summary>
        public Boolean TeachInPossible
        {
            get
            {
                CanReadProperty("TeachInPossible", true);
                return !(ServerInterface.Instance.IsTeachInClaimed());
            }
        }

        /// <summary>
        /// Builds a new SerialNumber wrapper from SerialNo on every read.
        /// </summary>
        public SerialNumber SerialNumberObject
        {
            get
            {
                return new SerialNumber(this.SerialNo);
            }
        }

        public UInt64 SerialNo
        {
            get
            {
                CanReadProperty("SerialNo", true);
                return _serialNo;
            }
            private set
            {
                CanWriteProperty("SerialNo", true);
                if (_serialNo != value)
                {
                    _serialNo = value;
                    PropertyHasChanged("SerialNo");
                }
            }
        }

        private UInt64 _serialNo;

        /// <summary>
        /// True only while UnAssign's Save runs; BeforeStore reads it to choose the cancel command
        /// over the commissioning command.
        /// </summary>
        private bool _cancelTeachIn;
        #endregion

        #region CSLA methodes

        /// <summary>
        /// Fetches the object by key through DataPortal.Fetch.
        /// </summary>
        public static Initiation Get(String key)
        {
            return DataPortal.Fetch<Initiation>(new Criteria(key));
        }

        #endregion

        #endregion


        #region constructor
        private Initiation()
        { /* Require use of factory method */
        }
        #endregion

        /// <summary>
        /// Results count only while the state is InProgress. Example: OK moves InProgress to
        /// Successfull, and a later TIMEOUT is ignored because the state is no longer InProgress. A
        /// result value that is not listed leaves the state unchanged.
        /// </summary>
        void Instance_TeachInResultChanged(TeachInResults TeachInResult)
        {
            if (this.TeachInState == TeachInStatus.InProgress)
            {
                if (TeachInResult == TeachInResults.OK)
                    this.TeachInState = TeachInStatus.Successfull;
                if (TeachInResult == TeachInResults.NOK)
                    this.TeachInState = TeachInStatus.Error;
                if (TeachInResult == TeachInResults.TIMEOUT)
                    this.TeachInState = TeachInStatus.Timeout;
                if (TeachInResult == TeachInResults.ABORTED)
                    this.TeachInState = TeachInStatus.Aborted;
            }
        }

        /// <summary>
        /// Must run before TeachIn so that server results reach Instance_TeachInResultChanged.
        /// Returns true in all cases.
        /// </summary>
        public bool InitTeachIn()
        {
            this.TeachInState = TeachInStatus.Initialized;
            ServerInterface.Instance.TeachInResultChanged += Instance_TeachInResultChanged;
            return true;
        }
        /// <summary>
        /// A null ticket means a teach-in is already claimed, so this throws with the
        /// InitiationAlreadyActive text and leaves the state unchanged. Save runs with
        /// _cancelTeachIn false, so BeforeStore fills the commissioning command.
        /// </summary>
        public void TeachIn()
        {
            _claimTeachIn = ServerInterface.Instance.GetTeachInTicket(this.DataObject);
            if (_claimTeachIn == null)
            {
                throw new Exception(Resources.InitiationAlreadyActive);
            }
            this.TeachInState = TeachInStatus.InProgress;
            this.Save();
        }
        /// <summary>
        /// Clears the serial number and saves with _cancelTeachIn set, so BeforeStore fills the
        /// cancel-commissioning command. The flag is reset after Save returns.
        /// </summary>
        public void UnAssign()
        {
            SerialNo = 0;
            _cancelTeachIn = true;
            TeachInState = TeachInStatus.NotInitialized;
            Save();
            _cancelTeachIn = false;
        }
        /// <summary>
        /// Unsubscribes first, so no result can change the state during or after the cancel. An
        /// OperationCanceledException from the revoke is swallowed, so the ticket is still cleared
        /// and UnAssign still runs; any other exception propagates and skips both.
        /// </summary>
        public void CancelTeachIn()
        {
            ServerInterface.Instance.TeachInResultChanged -= Instance_TeachInResultChanged;
            if (_claimTeachIn == null)
                return;
            try
            {
                ServerInterface.Instance.RevokeTeachInTicket(this.DataObject, _claimTeachIn);
            }
            catch (OperationCanceledException)
            {
            }
            _claimTeachIn = null;
            this.UnAssign();
        }


        #region IBODataReader

        /// <summary>
        /// Reads only SerialNo and the teach-in flag; TeachInState is not loaded from the data
        /// object.
        /// </summary>
        protected override void FillObject()
        {
            ICommissioningObject pbsObject = (ICommissioningObject)this.DataObject;
            this.SerialNo = pbsObject.SerialNo;
            IsTeachIn = pbsObject.IsTeachedIn;
        }

        #endregion


        #region IBODataWriter

        public override void InsertUpdate()
        {
            ICommissioningObject pbsObject = (ICommissioningObject)this.DataObject;
        }

        #endregion

        /// <summary>
        /// Starts a new transaction and has the data object fill either the cancel command or the
        /// commissioning command into it, depending on _cancelTeachIn.
        /// </summary>
        protected override void BeforeStore()
        {
            if (_cancelTeachIn)
                (this.DataObject as ICommissioningObject).FillCancelCommissioningCmd(Transaction.StartTransaction());
            else
                (this.DataObject as ICommissioningObject).FillCommissioningCmd(Transaction.StartTransaction());
        }

        /// <summary>
        /// Removes the handler, so the ServerInterface singleton no longer holds a reference to
        /// this object or calls into it after disposal.
        /// </summary>
        public override void Dispose()
        {
            ServerInterface.Instance.TeachInResultChanged -= Instance_TeachInResultChanged;
            base.Dispose();
        }




    }

    /// <summary>
    /// Edits a location's heat-optimization settings: whether the status is inherited or local and,
    /// for rooms, the heat-on radiator delay. The delay can be set directly or as a level in
    /// 30-unit steps.
    /// </summary>
    [Serializable]
    public class HeatOptimization : CslaBusinessBase<HeatOptimization>
    {
        private bool _heatOptStatus;
        private bool _inheritActive;
        private DataObjectType _parentDataObjectType;
        private UInt32 _parentComponentId;
        private bool _mixedHeatingSurfaces;

        /// <summary>
        /// DelayEnabled and DelayLevel depend on this value, so their notifications are raised with
        /// it.
        /// </summary>
        public bool HeatOptStatus
        {
            get
            {
                CanReadProperty("HeatOptStatus", true);
                return _heatOptStatus;
            }
            set
            {
                CanWriteProperty("HeatOptStatus", true);
                if (value != _heatOptStatus)
                {
                    _heatOptStatus = value;
                    PropertyHasChanged("HeatOptStatus");
                    PropertyHasChanged("DelayEnabled");
                    PropertyHasChanged("DelayLevel");
                }
            }
        }

        /// <summary>
        /// On change, HeatOptStatus is re-read from the data object, either inherited or local,
        /// through UpdateHeatOptStatus.
        /// </summary>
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
                    PropertyHasChanged("InheritInactive");
                    this.UpdateHeatOptStatus();
                }
            }
        }
        /// <summary>
        /// Always the negation of InheritActive; its notification is raised by the InheritActive
        /// setter.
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

        /// <summary>
        /// Compares this object's own DataObjectType, not ParentDataObjectType, with ROOM.
        /// </summary>
        public bool isRoom
        {
            get { return DataObjectType == DataObjectType.ROOM; }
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
        /// Default 60 matches the default DelayLevel 2 times 30.
        /// </summary>
        private float _optiHeatOnRadiatorDelay = 60.0f;
        /// <summary>
        /// The setter derives DelayLevel as value / 30 rounded away from zero, and DelayLevel then
        /// writes the delay back. Example: assigning 75 gives 2.5, so level 3. Level 3 sets the
        /// delay to 90, which gives level 3 again, and the chain stops. The stored delay ends at
        /// 90, not 75.
        /// </summary>
        public float OptiHeatOnRadiatorDelay
        {
            get
            {
                CanReadProperty("HeatOnOptRadiatorDelay", true);
                return _optiHeatOnRadiatorDelay;
            }
            set
            {
                CanWriteProperty("HeatOnOptRadiatorDelay", true);
                if (value != _optiHeatOnRadiatorDelay)
                {
                    _optiHeatOnRadiatorDelay = value;
                    PropertyHasChanged("OptiHeatOnRadiatorDelay");
                    DelayLevel = (int)Math.Round(value / DelayLevelValue, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// With 7 levels the valid levels are 0 to 6, so the largest delay the level setter
        /// produces is 180.
        /// </summary>
        public uint DelayLevelCount = 7;
        private const float DelayLevelValue = 30.0f;
        int _DelayLevel = 2;
        /// <summary>
        /// The getter reports 0 while DelayEnabled is false but keeps the stored level. The setter
        /// clamps values of 7 or more to 6; example: 9 becomes 6 and the delay becomes 180.
        /// Negative values are not clamped: -1 gives a delay of -30. The change check compares the
        /// unclamped value with the stored level.
        /// </summary>
        public int DelayLevel
        {
            get
            {
                CanReadProperty("DelayLevel", true);
                return DelayEnabled ? _DelayLevel : 0;
            }
            set
            {
                CanWriteProperty("DelayLevel", true);
                int converted = value >= DelayLevelCount ? (int)(DelayLevelCount - 1) : value;
                if (value != _DelayLevel)
                {
                    _DelayLevel = converted;
                    // This setter and OptiHeatOnRadiatorDelay call each other; the chain stops
                    // once a setter sees an unchanged value. The delay always takes the clamped
                    // level times 30.
                    OptiHeatOnRadiatorDelay = converted * 30.0f;
                    PropertyHasChanged("DelayLevel");
                }
            }
        }

        /// <summary>
        /// DelayEnabled and DelayLevel depend on this value, so their notifications are raised with
        /// it.
        /// </summary>
        public bool MixedHeatingSurfaces
        {
            get
            {
                CanReadProperty("MixedHeatingSurfaces", true);
                return _mixedHeatingSurfaces;
            }
            set
            {
                CanWriteProperty("MixedHeatingSurfaces", true);
                if (value != _mixedHeatingSurfaces)
                {
                    _mixedHeatingSurfaces = value;
                    PropertyHasChanged("MixedHeatingSurfaces");
                    PropertyHasChanged("DelayEnabled");
                    PropertyHasChanged("DelayLevel");
                }
            }
        }

        /// <summary>
        /// Computed from MixedHeatingSurfaces and HeatOptStatus. It has no setter, so their setters
        /// raise its notification.
        /// </summary>
        public bool DelayEnabled
        {
            get
            {
                return MixedHeatingSurfaces && HeatOptStatus;
            }
        }

        /// <summary>
        /// Picks the inherited or the local status from the data object. It assigns through the
        /// HeatOptStatus setter, so the dependent notifications fire.
        /// </summary>
        private void UpdateHeatOptStatus()
        {
            ILocation pbsObject = (ILocation)this.DataObject;
            HeatOptStatus = InheritActive
                ? pbsObject.HeatOptStatusInherit
                : pbsObject.HeatOptStatusLocal;
        }

        #region CSLA methodes

        /// <summary>
        /// Fetches the object by key through DataPortal.Fetch.
        /// </summary>
        public static HeatOptimization Get(String key)
        {
            return DataPortal.Fetch<HeatOptimization>(new Criteria(key));
        }

        #endregion

        #region constructor

        private HeatOptimization()
        { /* Require use of factory method */ }

        #endregion

        #region IBODataReader

        /// <summary>
        /// The InheritActive setter calls UpdateHeatOptStatus only when the value changes. The
        /// explicit UpdateHeatOptStatus call therefore also loads the status when the flag stays at
        /// its default false. A missing ParentId becomes 0.
        /// </summary>
        protected override void FillObject()
        {
            var pbsObject = (ILocation)DataObject;
            InheritActive = pbsObject.IsHeatOptStatusInheritActive;
            ParentDataObjectType = pbsObject.ParentObjectType;
            ParentComponentId = pbsObject.ParentId.HasValue ? pbsObject.ParentId.Value : 0;
            UpdateHeatOptStatus();
            // Only rooms load MixedHeatingSurfaces and the delay. Other locations keep
            // MixedHeatingSurfaces false, so DelayEnabled stays false. The loaded delay passes
            // through the level chain; example: 100 gives level round(3.33) = 3, and the delay is
            // stored as 90.
            if (DataObjectType == DataObjectType.ROOM)
            {
                var pbsRoomObject = (ObjectModel.Room)pbsObject;
                MixedHeatingSurfaces = pbsRoomObject.MixedHeatingSurfaces;
                OptiHeatOnRadiatorDelay = pbsRoomObject.OptiHeatOnRadiatorDelay;
            }
        }

        #endregion

        #region IBODataWriter

        /// <summary>
        /// The local status is written only when not inheriting, so an inherited status is never
        /// copied into the local one. The delay and MixedHeatingSurfaces are not written here.
        /// </summary>
        public override void InsertUpdate()
        {
            ILocation pbsObject = (ILocation)this.DataObject;
            pbsObject.IsHeatOptStatusInheritActive = InheritActive;
            if (!InheritActive)
                pbsObject.HeatOptStatusLocal = HeatOptStatus;
        }

        #endregion

        /// <summary>
        /// Fills the heat-optimization command into a new transaction. For mixed heating surfaces
        /// the delay is sent directly through ServerInterface. The cast to Room relies on
        /// MixedHeatingSurfaces being true only for rooms, which FillObject ensures when loading.
        /// </summary>
        protected override void BeforeStore()
        {
            (this.DataObject as ILocation).FillHeatOptimizationCmd(Transaction.StartTransaction());
            if (MixedHeatingSurfaces)
            {
                var pbsRoomObject = (ObjectModel.Room)this.DataObject;
                ServerInterface.Instance.WriteHeatOnPumpDelay(pbsRoomObject, OptiHeatOnRadiatorDelay);
            }
        }
    }
}
