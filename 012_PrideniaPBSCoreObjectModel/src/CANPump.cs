/*
 * Models one CAN pump as a data object. The static constructor maps its properties to named device
 * data points. Raw temperature values arrive through private setters that convert them with
 * CalculateTemp, and the sensor error bits, voltage and software version are turned into flags. It
 * also gives the tree-node view, which places each pump under the CANPumpInstances node that
 * CANPumpGroup represents. FillManualModeCmd builds the manual-mode command: it sets the speed,
 * switches the fast update cycle and then triggers the manual control. Clone and SameValue copy
 * and compare the same pump fields on top of the base object's state.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.ObjectModel.Properties;
using log4net;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Stellt einen CAN-Pumpe zur Verfügung
    /// </summary>
    [PluginInfo(type = DataObjectType.CANPumpInstance)]
    public class CANPump : PumpDetailInfo<CANPump>, ITreeObjectInfo, ICanDeviceCommon
    {
        /// <summary>
        /// Backs IsTeachedIn and so decides whether SortOrder adds 1000. It is cloned and compared
        /// but is not one of the registered data points.
        /// </summary>
        public bool IsAssigned { get; set; }

        /// <summary>
        /// Masks tested against TempSensorError: 0x2 flags the RP external sensor and 0x8 the FP
        /// external sensor. No other bits are tested in this class.
        /// </summary>
        private const ushort RP_EXT_SENSOR_ERROR_BIT = 0x2;
        private const ushort FP_EXT_SENSOR_ERROR_BIT = 0x8;

        /// <summary>
        /// The power test check only applies from software version 1070 on. Below that version,
        /// VoltageTooLowForPowerTest is always false.
        /// </summary>
        private const int POWERTEST_CAPABLE_MIN_VERSION = 1070;
        private const int POWERTEST_MIN_VOLTAGE = 15000;

        /// <summary>
        /// Raw temperature values as delivered. Clone and SameValue work on these raw values, not
        /// on the converted floats.
        /// </summary>
        private ushort _TempFluidFPExIF;
        private ushort _TempFluidRPExIF;
        private ushort _TempFluidMotIF;

        /// <summary>
        /// True when bit 0x8 of TempSensorError is set. For example, 0x0A sets both this flag and
        /// the RP flag, while 0x02 sets only the RP flag.
        /// </summary>
        public bool TempFluidFPExtIfDefectOrNotConnected
        {
            get
            {
                return (TempSensorError & FP_EXT_SENSOR_ERROR_BIT) == FP_EXT_SENSOR_ERROR_BIT;
            }
        }

        public bool TempFluidRPExtIfDefectOrNotConnected
        {
            get
            {
                return (TempSensorError & RP_EXT_SENSOR_ERROR_BIT) == RP_EXT_SENSOR_ERROR_BIT;
            }
        }

        /// <summary>
        /// [0] - CANpumpV1, [1] - CANpumpV2
        /// </summary>
        public ushort DeviceVariant { get; set; }

        /// <summary>
        /// Any ControlMode above zero counts as on, and zero or less counts as off.
        /// </summary>
        public bool CtrlCommandIsOn
        {
            get
            {
                return this.ControlMode > 0;
            }
        }

        /// <summary>
        /// Example: SwVersion 1070 with VoltageDC 14000 gives true, and SwVersion 1069 gives false
        /// whatever the voltage is.
        /// </summary>
        public bool VoltageTooLowForPowerTest
        {
            get
            {
                return SwVersion >= POWERTEST_CAPABLE_MIN_VERSION && VoltageDC < POWERTEST_MIN_VOLTAGE;
            }
        }

        /// <summary>
        /// Bound to the read-only data point CAN_Pump_IF_TEMP_FLUID_FP_EXT. Each set stores the raw
        /// value and recomputes TempFluidFPExt, so both stay in step whenever writes go through
        /// this setter.
        /// </summary>
        private ushort TempFluidFPExIF
        {
            get
            {
                return _TempFluidFPExIF;
            }
            set
            {
                _TempFluidFPExIF = value;
                TempFluidFPExt = CalculateTemp(_TempFluidFPExIF);
            }
        }

        /// <summary>
        /// Same pattern for the RP external sensor, keeping TempFluidRPExt in step with the raw
        /// value.
        /// </summary>
        private ushort TempFluidRPExIF
        {
            get
            {
                return _TempFluidRPExIF;
            }
            set
            {
                _TempFluidRPExIF = value;
                TempFluidRPExt = CalculateTemp(_TempFluidRPExIF);
            }
        }

        /// <summary>
        /// Same pattern for the motor fluid temperature, keeping TempFluidMot in step with the raw
        /// value.
        /// </summary>
        private ushort TempFluidMotIF
        {
            get
            {
                return _TempFluidMotIF;
            }
            set
            {
                _TempFluidMotIF = value;
                TempFluidMot = CalculateTemp(_TempFluidMotIF);
            }
        }

        /// <summary>
        /// Gives the ICanDeviceCommon view of the component id; the CAN id and ComponentId are the
        /// same number.
        /// </summary>
        public uint CanId
        {
            get
            {
                return ComponentId;
            }
        }

        /// <summary>
        /// Maps each property name to its data point and registration mode. The first argument
        /// names a property of this class, private ones included, such as TempFluidMotIF. ReadWrite
        /// entries can be written back, while ReadOnly ones are only read. The operating hours use
        /// Low, the deaeration run mode uses Middle and all others use High.
        /// </summary>
        static CANPump()
        {
            AddReadWriteDataPointToDictionary("MotorReferenceSpeed", "CAN_Pump_IF_PUMP_CTRL_SPEED_REF", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("LEDMode", "CAN_Pump_IF_LED_MODE", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ControlMode", "CAN_Pump_IF_PUMP_CTRL_MODE", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("MotorActualSpeed", "CAN_Pump_IF_MOT_SPEED_ACT", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CurrentDC", "CAN_Pump_IF_CURRENT_DC", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("VoltageDC", "CAN_Pump_IF_VOLTAGE_DC", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("PowerDC", "CAN_Pump_IF_POWER_DC", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CtrlError", "CAN_Pump_IF_PUMP_CTRL_ERROR", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("TempFluidMotIF", "CAN_Pump_IF_TEMP_FLUID_MOT", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OperatingHoursLow", "CAN_Pump_IF_OPERATING_HOURS_LO", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("OperatingHoursHigh", "CAN_Pump_IF_OPERATING_HOURS_HI", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("PumpDeaerationCurrentRuntime", "CAN_PumpDeaerationCurrentRuntime", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("PumpDeaerationTotalRuntime", "CAN_PumpDeaerationTotalRuntime", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("RunmodePumpDeaeration", "CAN_FKT_RunmodePumpDeaeration", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("TempSensorError", "CAN_Pump_IF_SENSOR_TEMP_ERR", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("TempFluidFPExIF", "CAN_Pump_IF_TEMP_FLUID_FP_EXT", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("TempFluidRPExIF", "CAN_Pump_IF_TEMP_FLUID_RP_EXT", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("DefaultSpeed", "CAN_Pump_IF_SPEED_REF_DEFAULT", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ManualModeOperation", "CAN_PumpSpeedRef_ManualCtrl", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ManualModeSpeed", "CAN_PumpSpeedRef_ManualValue", TargetInfo.RegistrationMode.High);
        }

        public CANPump()
            : base(DataObjectType.CANPumpInstance)
        { }

        /// <summary>
        /// The cast to CANPump is reached only after base.SameValue accepts Src. The temperatures
        /// are compared as raw values.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                CANPump p = (CANPump)Src;
                return p.SerialNo == this.SerialNo &&
                    p._TempFluidMotIF == this._TempFluidMotIF &&
                    p._TempFluidFPExIF == this._TempFluidFPExIF &&
                    p._TempFluidRPExIF == this._TempFluidRPExIF &&
                    p.ManualModeSpeed == this.ManualModeSpeed &&
                    p.IsAssigned == this.IsAssigned &&
                    p.VersionNumber == this.VersionNumber &&
                    p.TeachedName == this.TeachedName && 
                    p.DeviceVariant == this.DeviceVariant &&
                    p.Name == this.Name;
            }
            return false;
        }

        /// <summary>
        /// Create gives a new pump with the same ComponentId, and Clone(p) copies the base state
        /// before the pump fields follow. The raw temperatures go straight to the backing fields,
        /// so the conversion setters do not run here.
        /// </summary>
        public override IDataObject Clone()
        {
            CANPump p = Create(ComponentId);
            Clone(p);
            p._RefCount = _RefCount;
            p.FirstReadIn = this.FirstReadIn;
            //DataObject properties
            p.SerialNo = this.SerialNo;
            p._TempFluidMotIF = this._TempFluidMotIF;
            p._TempFluidFPExIF = this._TempFluidFPExIF;
            p._TempFluidRPExIF = this._TempFluidRPExIF;
            p.ManualModeSpeed = this.ManualModeSpeed;
            p.IsAssigned = this.IsAssigned;
            p.Name = this.Name;
            p.VersionNumber = this.VersionNumber;
            p.TeachedName = this.TeachedName;
            p.DeviceVariant = this.DeviceVariant;
            return p;
        }

        public string Name { get; set; }

        #region ITreeObjectInfo Members

        /// <summary>
        /// Tree error state: 2 when ErrorText has any characters, otherwise 0.
        /// </summary>
        public byte? ErrorState
        {
            get
            {
                return (byte?)(this.ErrorText.Length > 0 ? 2 : 0);
            }
        }

        /// <summary>
        /// Every pump hangs under parent id 1 of type CANPumpInstances, which is the node
        /// CANPumpGroup represents.
        /// </summary>
        public uint? ParentId
        {
            get
            {
                return 1;
            }
        }

        public DataObjectType ParentObjectType
        {
            get
            {
                return DataObjectType.CANPumpInstances;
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
        /// True only for PumpManualModes.Manual; any other state gives false.
        /// </summary>
        public bool ManualMode
        {
            get
            {
                return this.ManualModeState == PumpManualModes.Manual;
            }
        }

        /// <summary>
        /// A teached-in pump gets 1000 added to its component id. For example, id 5 gives 1005 when
        /// assigned and 5 when not, which keeps both ranges apart while ids stay below 1000.
        /// </summary>
        public int SortOrder
        {
            get
            {
                return System.Convert.ToInt32(IsTeachedIn) * 1000 + (int)ComponentId;
            }
        }

        public bool IsTeachedIn
        {
            get
            {
                return IsAssigned;
            }
        }

        /// <summary>
        /// Always false, whatever Name and TeachedName hold.
        /// </summary>
        public bool HasName
        {
            get
            {
                return false;
            }
        }

        public string ParentName
        {
            get
            {
                return Resources.CanPumpParentName;
            }
        }

        public string TypeName
        {
            get
            {
                return Resources.ComponentName_Pump;
            }
        }

        public bool HasError
        {
            get
            {
                return !string.IsNullOrEmpty(ErrorText);
            }
        }

        #endregion

        /// <summary>
        /// Scales the raw reading by 0.01 and subtracts 100. For example, 12500 gives 25.0, 0 gives
        /// -100.0 and 65535 gives 555.35.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods")]
        private static float CalculateTemp(ushort TempValue)
        {
            return (float)TempValue * 0.01f - 100f;
        }

        /// <summary>
        /// Seriennummer
        /// </summary>
        public ulong SerialNo { get; set; }

        public uint VersionNumber { get; set; }

        /// <summary>
        /// Manueller Betrieb: Pumpendrehzahl in U/min
        /// </summary>
        public override float ManualModeSpeed
        {
            get;
            set;
        }

        /// <summary>
        /// Aufbereitung des Kommandos für den manuellen Betreib inklusive der nötigen FastUpdate-Variablen
        /// </summary>
        public void FillManualModeCmd(TransactionCommand cmd, bool dontDeactivateFastUpdate)
        {
            // When manual mode is not Off, it queues the speed value, the fast update timeout and
            // the fast update start. When it is Off, fast update is stopped unless
            // dontDeactivateFastUpdate is set.
            if (ManualModeState != PumpManualModes.Off)
            {
                cmd.AddParameter("CAN_PumpSpeedRef_ManualValue", ComponentId, ManualModeSpeed);
                cmd.AddParameter("GLB_FastUpdateCycleTimeout", DEFAULT_COMPONENTID, ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
                cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, true);
            }
            else if (!dontDeactivateFastUpdate)
            {
                cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, false);
            }
            // Queued in every case and after the other entries, carrying ManualModeOperation as
            // its value.
            cmd.AddTrigger("CAN_PumpSpeedRef_ManualCtrl", ComponentId, this.ManualModeOperation);
        }

        /// <summary>
        /// Eigener Name, wie er der Pumpe zugewiesen wurde
        /// </summary>
        public string TeachedName
        {
            get;
            set;
        }
    }
}
