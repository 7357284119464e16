/*
 * Pump is the data object for one pump. Its static constructor pairs each of its property names
 * with a device datapoint name and a registration mode, and its instance properties hold the
 * values read for that pump. Several read-only properties are derived from that state: the
 * operation mode, whether the window is open, the manual-mode flag and the tree-view parent. When
 * the pump is commissioned, decommissioned or switched between auto and manual, the caller passes
 * in a transaction command and the matching Fill method adds parameters and triggers to it.
 * SameValue compares two snapshots field by field, and Clone builds such a copy.
 */
using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// datapoints:
    /// TEMP_FLUID_MOT
    /// IF_MOT_SPEED_ACT
    /// IF_CURRENT_DC
    /// IF_VOLTAGE_DC
    /// IF_POWER_DC
    /// IF_PUMP_CTRL_STATUS
    /// IF_PUMP_CTRL_SPEED_REF
    /// IF_PUMP_CTRL_MODE
    /// LED_MODE
    /// IF_SOFTWARE_VERSION
    /// IF_OPERATING_HOURS_LO
    /// IF_OPERATING_HOURS_HI
    /// IF_SENSOR_TEMP_ERR
    /// SERIAL_NO
    /// </summary>
    [PluginInfo(type = DataObjectType.Pump)]
    public class Pump : PumpDetailInfo<Pump>, ITreeObjectInfo, IDataObject, IHasName, ICommissioningObject, IRoomInfos
    {
        /// <summary>
        /// Bit 14 of CtrlStatus (value 16384, 0x4000). WindowOpen reads it, and the window counts
        /// as open when this bit is clear.
        /// </summary>
        private const short WINDOW_CONTACT_STATUS_BIT = (1 << 14);

        /// <summary>
        /// Runs once, before the first Pump is used. Each call's first argument spells a property
        /// of this class, and the second names the pump datapoint it maps to. Most calls pass a
        /// mode of ReadOnce, High, Middle or Low. FastUpdateOfSetValues and the two TempFluid flags
        /// use the overload without one.
        /// </summary>
        static Pump()
        {
            AddReadOnlyDataPointToDictionary("Name", "Pump_Name", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("Room_Ref_ID", "Pump_Room_Ref_ID", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("VentDetector", "Pump_VentDetector", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("VentDetectorActive", "Pump_VentDetector_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("MotorReferenceSpeed", "Pump_IF_PUMP_CTRL_SPEED_REF", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("LEDMode", "Pump_IF_LED_MODE", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ControlMode", "Pump_IF_PUMP_CTRL_MODE", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("ManualModeOperation", "Pump_SpeedRef_ManualCtrl", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ManualModeSpeed", "Pump_SpeedRef_ManualValue", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("FastUpdateOfSetValues", "Pump_UseFastUpdateCycleSetValues");

            AddReadOnlyDataPointToDictionary("SerialNo", "Pump_Serial_No", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("TempFluidMot", "Pump_TEMP_FLUID_MOT", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("TempFluidFPExtActive", "Pump_TEMP_FLUID_FP_EXT_Active");
            AddReadOnlyDataPointToDictionary("TempFluidRPExtActive", "Pump_TEMP_FLUID_RP_EXT_Active");
            AddReadOnlyDataPointToDictionary("MotorActualSpeed", "Pump_IF_MOT_SPEED_ACT", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CurrentDC", "Pump_IF_CURRENT_DC", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("VoltageDC", "Pump_IF_VOLTAGE_DC", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("PowerDC", "Pump_IF_POWER_DC", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CtrlStatus", "Pump_IF_PUMP_CTRL_STATUS", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ErrorState", "Pump_ErrorState", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SwVersion", "Pump_IF_SOFTWARE_VERSION", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("OperatingHoursLow", "Pump_IF_OPERATING_HOURS_LO", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("OperatingHoursHigh", "Pump_IF_OPERATING_HOURS_HI", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("QuickHeatingUpSwitch", "Pump_CtrlQuickHeatOnSwitch", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("PumpDeaerationCurrentRuntime", "Pump_PumpDeaerationCurrentRuntime", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("PumpDeaerationTotalRuntime", "Pump_PumpDeaerationTotalRuntime", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("RunmodePumpDeaeration", "Pump_FKT_RunmodePumpDeaeration", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("TempCtrlParamMaxSpeedRef", "Pump_TempCtrlParamMaxSpeedRef", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("TempSensorError", "Pump_IF_SENSOR_TEMP_ERR", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HeaterCircuitRef", "Pump_CtrlRefIDHC", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("IsInInlet", "Pump_IsInInlet", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("HeatExchangerClass", "Pump_CtrlHeatExchangerClass", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OptiHeatOnRadiatorDelay", "Pump_CtrlOptiHeatOnBlockTimeThreshold", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("PumpIsTowelWarmer", "Pump_IsSuppHeat", TargetInfo.RegistrationMode.High);
        }

        public Pump()
            : base(DataObjectType.Pump)
        {
        }

        /// <summary>
        /// Starts empty, and the Name setter turns null into empty, so _Name is never null and
        /// SameValue can compare it with == directly.
        /// </summary>
        private string _Name = string.Empty;
        public uint CanId { get; set; }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (value != null)
                    _Name = value;
                else
                    _Name = string.Empty;
            }
        }



        /// <summary>
        /// Derived, not stored. If ManualMode is false the result is Auto. Otherwise a
        /// ManualModeSpeed of exactly 0.0f gives ManualStop and any other speed gives Manual. For
        /// example, a taught-in pump whose ManualModeState is not Auto and whose speed is 0 reports
        /// ManualStop.
        /// </summary>
        public PumpOperationMode OperationMode
        {
            get
            {
                if (ManualMode == false)
                {
                    return PumpOperationMode.Auto;
                }
                else
                {
                    if (ManualModeSpeed == 0.0f)
                    {
                        return PumpOperationMode.ManualStop;
                    }
                    else
                    {
                        return PumpOperationMode.Manual;
                    }
                }
            }
        }

        public string HeaterCircuitName { get; set; }
        public ushort HeaterCircuitRef { get; set; }
        public ushort TempCtrlParamMaxSpeedRef { get; set; }

        /// <summary>
        /// True when the window-contact bit is clear. For example, a CtrlStatus of 0x4000 gives
        /// false, and 0x0000 or 0x0001 gives true.
        /// </summary>
        public bool WindowOpen
        {
            get
            {
                return (CtrlStatus & WINDOW_CONTACT_STATUS_BIT) == 0;
            }
        }

        public ushort QuickHeatingUpSwitch { get; set; }
        private bool FastUpdateOfSetValues { get; set; }
        public byte Room_Ref_ID { get; set; }

        public bool VentDetector { get; set; }
        public bool VentDetectorActive { get; set; }

        private ulong _SerialNo;
        public ulong SerialNo
        {
            get
            {
                return _SerialNo;
            }
            // Setting the serial number also sets IsTeachedIn: any non-zero value marks the pump
            // as taught in, and 0 clears it. IsTeachedIn has its own public setter, so it can
            // later be changed without going through this one.
            set
            {
                _SerialNo = value;
                IsTeachedIn = !(value == 0);
            }
        }

        public byte ErrorState { get; set; }

        public bool TempFluidFPExtActive { get; set; }
        public bool TempFluidRPExtActive { get; set; }

        public override float ManualModeSpeed { get; set; }

        public ushort CtrlStatus { get; set; }

        public bool IsInInlet { get; set; }


        public short HeatExchangerClass { get; set; }

        public object OptiHeatOnRadiatorDelay { get; set; }

        public bool PumpIsTowelWarmer { get; set; }


        #region ITreeObjectInfo Members

        /// <summary>
        /// Room_Ref_ID is a byte widened to uint?, so this value is never null. A room id of 0
        /// still yields 0, not null.
        /// </summary>
        public uint? ParentId
        {
            get
            {
                return Room_Ref_ID;
            }
        }

        public DataObjectType ParentObjectType
        {
            get
            {
                return DataObjectType.Room;
            }
        }

        public ulong? SerialNumber
        {
            get
            {
                return SerialNo;
            }
        }

        /// <summary>
        /// Requires both a taught-in pump and a ManualModeState other than Auto. OperationMode
        /// builds on this, so a pump that is not taught in always reports Auto.
        /// </summary>
        public bool ManualMode
        {
            get
            {
                return this.IsTeachedIn && this.ManualModeState != PumpManualModes.Auto;
            }
        }

        public int SortOrder
        {
            get
            {
                // Casts ComponentId to int, so pumps sort by their component id.
                return (int)this.ComponentId;
            }
        }

        public bool IsTeachedIn
        {
            get;
            set;
        }

        public bool HasName
        {
            get
            {
                return true;
            }
        }

        public string ParentName
        {
            get
            {
                return this.RoomName;
            }
        }

        public string TypeName
        {
            get
            {
                return Properties.Resources.PumpTypeName;
            }
        }

        public bool HasError
        {
            get
            {
                // Only the presence of ErrorText matters here. A null or empty string means no
                // error, whatever ErrorState holds.
                return !string.IsNullOrEmpty(this.ErrorText);
            }
        }

        #endregion

        #region ICommissioningObject Members

        public void FillCommissioningCmd(TransactionCommand cmd)
        {
            CoreFunctions.SetCommissioningTrigger(cmd);
        }

        /// <summary>
        /// Adds the decommission trigger for this ComponentId only when the pump is taught in.
        /// Otherwise the command is left unchanged.
        /// </summary>
        public void FillCancelCommissioningCmd(TransactionCommand cmd)
        {
            if (IsTeachedIn)
            {
                cmd.AddTrigger("Pump_CMD_Decommission", ComponentId, (byte)1);
            }
        }

        #endregion

            #region IRoomInfos Members

        public HeatingModes RoomHeatingMode
        {
            get;
            set;
        }

        public HeatingState RoomHeatingState
        {
            get;
            set;
        }

        public bool RoomIsWindowOpen
        {
            get;
            set;
        }

        public bool RoomIsFpActive
        {
            get;
            set;
        }

        #endregion

        #region IManualMode Members

        /// <summary>
        /// Gated on ManualModeState alone, not on ManualMode, so IsTeachedIn plays no part here. In
        /// manual state it writes the manual speed, sets the global fast-update timeout to the
        /// server default and turns the global fast-update cycle on. In Auto state it turns that
        /// cycle off, unless dontDeactivateFastUpdate asks to leave it running.
        /// </summary>
        public void FillManualModeCmd(TransactionCommand cmd, bool dontDeactivateFastUpdate)
        {
            if (this.ManualModeState != PumpManualModes.Auto)
            {
                cmd.AddParameter("Pump_SpeedRef_ManualValue", this.ComponentId, this.ManualModeSpeed);

                cmd.AddParameter("GLB_FastUpdateCycleTimeout", DEFAULT_COMPONENTID, ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
                cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, true);
            }
            else if (!dontDeactivateFastUpdate)
            {
                cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, false);
            }

            // Added in every case: the per-pump fast-update flag mirrors the manual state, and the
            // manual-control trigger carries ManualModeOperation.
            cmd.AddParameter("Pump_UseFastUpdateCycleSetValues", this.ComponentId, this.ManualModeState != PumpManualModes.Auto);
            cmd.AddTrigger("Pump_SpeedRef_ManualCtrl", this.ComponentId, this.ManualModeOperation);
        }

        #endregion

        /// <summary>
        /// The cast to Pump runs only after the base comparison has returned true. OperationMode is
        /// compared as well, so two pumps that agree on ManualModeSpeed can still differ through
        /// ManualModeState or IsTeachedIn.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                Pump Pump = (Pump)Src;

                // OptiHeatOnRadiatorDelay is typed object, so it goes through object.Equals, which
                // compares values and accepts null on either side. A plain == would compare
                // references.
                return
                    (Pump._Name == _Name) &&
                    (Pump.ErrorState == ErrorState) &&
                    (Pump.Room_Ref_ID == Room_Ref_ID) &&
                    (Pump._SerialNo == _SerialNo) &&
                    (Pump.VentDetector == VentDetector) &&
                    (Pump.VentDetectorActive == VentDetectorActive) &&
                    (Pump.TempFluidFPExtActive == TempFluidFPExtActive) &&
                    (Pump.TempFluidRPExtActive == TempFluidRPExtActive) &&
                    (Pump.ManualModeSpeed == ManualModeSpeed) &&
                    (Pump.FastUpdateOfSetValues == FastUpdateOfSetValues) &&
                    (Pump.CtrlStatus == CtrlStatus) &&
                    (Pump.QuickHeatingUpSwitch == QuickHeatingUpSwitch) &&
                    (Pump.IsTeachedIn == IsTeachedIn) &&
                    (Pump.TempCtrlParamMaxSpeedRef == TempCtrlParamMaxSpeedRef) &&
                    (Pump.HeaterCircuitRef == HeaterCircuitRef) &&
                    (Pump.HeaterCircuitName == HeaterCircuitName) &&
                    (Pump.RoomHeatingMode == RoomHeatingMode) &&
                    (Pump.RoomHeatingState == RoomHeatingState) &&
                    (Pump.RoomIsFpActive == RoomIsFpActive) &&
                    (Pump.RoomIsWindowOpen == RoomIsWindowOpen) &&
                    (Pump.CanId == CanId) &&
                    (Pump.OperationMode == OperationMode) &&
                    (Pump.IsInInlet == IsInInlet) &&
                    (Pump.PumpIsTowelWarmer == PumpIsTowelWarmer) &&
                    (Pump.HeatExchangerClass == HeatExchangerClass) &&
                    object.Equals(Pump.OptiHeatOnRadiatorDelay, OptiHeatOnRadiatorDelay) &&
                    (Pump.SwVersion == SwVersion);
            }
            return false;
        }

        /// <summary>
        /// Create makes a fresh Pump with the same ComponentId, and the base Clone(Tmp) copies the
        /// inherited state before the fields below are assigned.
        /// </summary>
        public override IDataObject Clone()
        {
            Pump Tmp = Create(this.ComponentId);
            this.Clone(Tmp);

            Tmp.FirstReadIn = FirstReadIn;
            Tmp._Name = this._Name;
            Tmp._RefCount = this._RefCount;
            Tmp.ErrorState = this.ErrorState;
            Tmp.Room_Ref_ID = this.Room_Ref_ID;
            // The backing field is copied directly, so the SerialNo setter does not run.
            // IsTeachedIn is copied on its own a few lines down and keeps the source's value even
            // if it no longer matches the serial number.
            Tmp._SerialNo = this._SerialNo;
            Tmp.VentDetector = this.VentDetector;
            Tmp.VentDetectorActive = this.VentDetectorActive;
            Tmp.ComponentId = this.ComponentId;
            Tmp.TempFluidFPExtActive = this.TempFluidFPExtActive;
            Tmp.TempFluidRPExtActive = this.TempFluidRPExtActive;
            Tmp.ManualModeSpeed = this.ManualModeSpeed;
            Tmp.FastUpdateOfSetValues = this.FastUpdateOfSetValues;
            Tmp.CtrlStatus = this.CtrlStatus;
            Tmp.QuickHeatingUpSwitch = this.QuickHeatingUpSwitch;
            Tmp.IsTeachedIn = this.IsTeachedIn;
            Tmp.TempCtrlParamMaxSpeedRef = this.TempCtrlParamMaxSpeedRef;
            Tmp.HeaterCircuitRef = this.HeaterCircuitRef;
            Tmp.HeaterCircuitName = this.HeaterCircuitName;
            Tmp.RoomHeatingMode = this.RoomHeatingMode;
            Tmp.RoomHeatingState = this.RoomHeatingState;
            Tmp.RoomIsFpActive = this.RoomIsFpActive;
            Tmp.RoomIsWindowOpen = this.RoomIsWindowOpen;
            Tmp.CanId = this.CanId;
            Tmp.IsInInlet = this.IsInInlet;
            Tmp.SwVersion = this.SwVersion;
            Tmp.PumpIsTowelWarmer = this.PumpIsTowelWarmer;
            Tmp.HeatExchangerClass = this.HeatExchangerClass;
            Tmp.OptiHeatOnRadiatorDelay = this.OptiHeatOnRadiatorDelay;

            return Tmp;
        }
    }
}
