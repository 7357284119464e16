using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;
using System;
using System.Collections.Generic;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// One heating circuit: sensor values, heat curve, cooling contacts and summer/winter
    /// switching, mapped to HC_ data points. Clone and SameValue list every field and must be
    /// extended together.
    /// </summary>
    [PluginInfo(type = DataObjectType.HCIRC)]
    public class HCIRC : ObjectBase<HCIRC>, ITreeObjectInfo, IDataObject, IHasName
    {
        private uint _assoziatedHeaterCircuitControlId;
        private string _hcircName;
        private short _heatExchangerClass;
        private string _Name;
        /// <summary>
        /// Number of circuits that FillSummerWinterModeCmd writes to, with ids 1 and 2.
        /// </summary>
        private const uint HCIRC_COUNT = 2;

        /// <summary>
        /// Type of heating contact used.
        ///
        /// @n 0x0 = Don’t use heating contact
        /// @n 0x1 = Use heating contact in normally open (NO) mode
        /// @n 0x2 = Use heating contact in normally closed (NC) mode
        /// </summary>
        public UInt16 HeatingContactUsed { get; set; }

        /// <summary>
        /// Type of cooling contact used.
        ///
        /// @n 0x0 = Don’t use cooling contact
        /// @n 0x1 = Use cooling contact in normally open (NO) mode
        /// @n 0x2 = Use cooling contact in normally closed (NC) mode
        /// </summary>
        public UInt16 CoolingContactUsed { get; set; }

        /// <summary>
        /// If a wall panel GGA is simulating a boiler status (heating) IN / OUT then _GGACoolingStatusUsed
        /// parameter is TRUE. \n
        /// In this case you can ignore "CoolingContactUsed" and CoolingAvailable will be TRUE.
        /// </summary>
        public bool GGACoolingStatusUsed { get; set; }

        /// <summary>
        /// True, if cooling function is available in this heating circuit.
        /// </summary>
        public bool CoolingAvailable
        {
            get
            {
                // Only NO mode (1) counts; a contact in NC mode (2) does not make cooling
                // available here.
                return this.GGACoolingStatusUsed || (CoolingContactUsed == 1);
            }
        }

        /// <summary>
        /// Names of all room groups which reference this HCIRC object.
        /// </summary>
        public List<string> ContainingRoomGroups { get; set; }

        /// <summary>
        /// Temperature of heating circuit
        /// </summary>
        public float SetTempSecondary { get; set; }

        /// <summary>
        /// 0 ... 10.000V = 0 ... 100% (in 0.1% steps)
        /// </summary>
        public float AnalogOutValue { get; set; }

        public float MinValveStrokeValue { get; set; }

        public int ValveStrokePercentage { get; set; }

        /// <summary>
        /// Secondary temperature from heating register
        /// </summary>
        public float TempSecondary { get; set; }

        /// <summary>
        /// Primary temperature from heating register
        /// </summary>
        public float TempPrimary { get; set; }

        /// <summary>
        /// Floor heating temperature
        /// </summary>
        public float HeaterTemp { get; set; }

        /// <summary>
        /// Error state
        /// </summary>
        public byte ErrorState { get; set; }

        /// <summary>
        /// Activate summer/winter switch
        ///
        /// @n 0x00 = not active
        /// @n 0x01 = active
        /// </summary>
        public UInt16 SummerWinterSwitch { get; set; }

        /// <summary>
        /// Determine summer/winter switch approach
        ///
        /// @n 0x00 = via calendar
        /// @n 0x01 = via temperature value
        /// </summary>
        public UInt16 SummerWinterMode { get; set; }

        /// <summary>
        /// If summer/winter switch is activated via temperature, this is the OAT temperature threshold.
        /// </summary>
        public float SummerWinterTempThreshold { get; set; }

        /// <summary>
        /// Summer switch is activated via calendar. This is the month for summer switch-off
        /// </summary>
        public UInt16 SummerMonth { get; set; }

        /// <summary>
        /// Summer switch is activated via calendar. This is the day in month for summer switch-off
        /// </summary>
        public UInt16 SummerDay { get; set; }

        /// <summary>
        /// Summer switch is activated via calendar. This is the month for winter switch on.
        /// </summary>
        public UInt16 WinterMonth { get; set; }

        /// <summary>
        /// Summer switch is activated via calendar. This is the day in month for winter switch on
        /// </summary>
        public UInt16 WinterDay { get; set; }

        /// <summary>
        /// Current heating or cooling mode.
        ///
        /// @n 0x00 = Heating
        /// @n 0x01 = Cooling
        /// </summary>
        public UInt16 CurrentOperationMode { get; set; }

        /// <summary>
        /// Changing the id rebuilds Name, so the displayed name always carries the current id.
        /// </summary>
        public uint AssoziatedHeaterCircuitControlId
        {
            get
            {
                return this._assoziatedHeaterCircuitControlId;
            }
            set
            {
                this._assoziatedHeaterCircuitControlId = value;
                this.UpdateName();
            }
        }

        /// <summary>
        /// Name is the controller name plus " (id)" when an id is set. Example: name "HC1" with id
        /// 3 gives "HC1 (3)"; with id 0 it stays "HC1".
        /// </summary>
        private void UpdateName()
        {
            this.Name = this.HcircName;
            if (this._assoziatedHeaterCircuitControlId > 0)
            {
                string nameAppendix = string.Format(" ({0})", this._assoziatedHeaterCircuitControlId);
                this.Name += nameAppendix;
            }
        }

        /// <summary>
        /// Temperature request for the flow in Celsius
        /// </summary>
        public float FlowSetTemp { get; set; }

        /// <summary>
        /// Private but set through the HC_Name data point by name; each write rebuilds Name from
        /// it.
        /// </summary>
        private string HcircName
        {
            get
            {
                return this._hcircName;
            }
            set
            {
                this._hcircName = value;
                this.UpdateName();
            }
        }

        public bool HasHeaterCircuitControl
        {
            get
            {
                return (this.AssoziatedHeaterCircuitControlId != 0);
            }
        }

        /// <summary>
        /// Parallel shift
        /// </summary>
        public short ParallelShift { get; set; }

        /// <summary>
        /// Design flow temperature in Celsius
        /// </summary>
        public float DesignFeedTemperature { get; set; }

        /// <summary>
        /// Design room temperature in °C
        /// </summary>
        public float DesignRoomTemperature { get; set; }

        /// <summary>
        /// The design return temperature used for heat curve calculation. Provided in Celsius degrees.
        /// </summary>
        public float HeatCurveReturnTemp { get; set; }

        /// <summary>
        /// Determines the participation for cooling mode.
        ///
        /// @n 0x00 = HCC does not respond to "external cooling switch"
        /// @n 0x01 = HCC does respond to "external cooling switch"
        /// </summary>
        public UInt16 CoolingModeParticipation { get; set; }

        /// <summary>
        /// Heat exchanger classin dependence on the lowest flow temperature setpoint:
        /// - Class 0 = radiator circuit = 35°C
        /// - Class 1 = building climate circuit= 28°C
        /// - Class 2 = floor heating circuit = 21°C
        /// </summary>
        public short HeatExchangerClass
        {
            get
            {
                return this._heatExchangerClass;
            }
            // HasOnlyRadiators is derived here, class 0 only; setting HasOnlyRadiators directly
            // afterwards can make the two disagree.
            set
            {
                this._heatExchangerClass = value;
                this.HasOnlyRadiators = this._heatExchangerClass == 0;
            }
        }

        public bool HasOnlyRadiators { get; set; }

        /// <summary>
        /// Calendar defaults switch to summer on 1 June and back to winter on 1 January until the
        /// controller supplies values.
        /// </summary>
        public HCIRC() : base(DataObjectType.HCIRC)
        {
            this.Name = string.Empty;
            this.ContainingRoomGroups = new List<string>();
            this.WinterMonth = 1;     /* preset month value for winter */
            this.WinterDay = 1;       /* preset day value for winter */
            this.SummerMonth = 6;     /* preset month value for summer */
            this.SummerDay = 1;       /* preset day value for summer */
        }

        /// <summary>
        /// Maps property names to controller data points once per type. Property names are strings,
        /// so renaming a property breaks its mapping silently. Low registration settings are
        /// read-write for the user; High ones are updated more often.
        /// </summary>
        static HCIRC()
        {
            AddReadOnlyDataPointToDictionary("HcircName", "HC_Name", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("HeatExchangerClass", "HC_CtrlHeatExchangerClass", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ErrorState", "HC_ErrorState", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HeatingContactUsed", "HC_HeatingContactUsed");
            AddReadOnlyDataPointToDictionary("CoolingContactUsed", "HC_CoolingContactUsed", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("GGACoolingStatusUsed", "HC_GGACoolingStatusUsed", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("TempSecondary", "HC_CtrlFlowTempSecCur");
            AddReadOnlyDataPointToDictionary("FlowSetTemp", "HC_CtrlFlowTempRef");
            AddReadWriteDataPointToDictionary("SummerWinterSwitch", "HC_CtrlHeatingCoolingMode", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("SummerWinterMode", "HC_CtrlHeatingCoolingCriterion", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("SummerWinterTempThreshold", "HC_CtrlHeatingOutdoorTempThreshold", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("SummerMonth", "HC_CtrlHeatingStopMonth", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("SummerDay", "HC_CtrlHeatingStopCalDay", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("WinterMonth", "HC_CtrlHeatingStartMonth", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("WinterDay", "HC_CtrlHeatingStartCalDay", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("CurrentOperationMode", "HC_CtrlHeatingCoolingStatus", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ParallelShift", "HC_CtrlHeatCurveScalingSwitch", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("DesignFeedTemperature", "HC_CtrlHeatCurveFlowTempDim", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("DesignRoomTemperature", "HC_CtrlHeatCurveRoomTempDim", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("HeatCurveReturnTemp", "HC_CtrlHeatCurveReturnTempDim", TargetInfo.RegistrationMode.Low);
            AddReadWriteDataPointToDictionary("CoolingModeParticipation", "HC_CtrlExternalCoolingStatus", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("MaximumTemperature", "HC_LimitFlowTempThresholdMax", TargetInfo.RegistrationMode.High);
        }

        /// <summary>
        /// Src must be an HCIRC; the cast throws otherwise. Room groups are compared in order.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                // Cast Src to this's runtime type.
                HCIRC other = (HCIRC)Src;
                return (other.ErrorState == this.ErrorState)
                    && (other.Name == this._Name)
                    && (other.ParentName == this.ParentName)
                    && (other.ErrorText == this.ErrorText)
                    && (other.HeaterTemp == this.HeaterTemp)
                    && (other.TempPrimary == this.TempPrimary)
                    && (other.TempSecondary == this.TempSecondary)
                    && (other.ValveStrokePercentage == this.ValveStrokePercentage)
                    && (other.AnalogOutValue == this.AnalogOutValue)
                    && (other.SetTempSecondary == this.SetTempSecondary)
                    && (other.HeatingContactUsed == this.HeatingContactUsed)
                    && (other.CoolingContactUsed == this.CoolingContactUsed)
                    && (other.GGACoolingStatusUsed == this.GGACoolingStatusUsed)
                    && (other.SummerWinterSwitch == this.SummerWinterSwitch)
                    && (other.SummerWinterMode == this.SummerWinterMode)
                    && (other.SummerWinterTempThreshold == this.SummerWinterTempThreshold)
                    && (other.SummerMonth == this.SummerMonth)
                    && (other.SummerDay == this.SummerDay)
                    && (other.WinterMonth == this.WinterMonth)
                    && (other.WinterDay == this.WinterDay)
                    && (other.CurrentOperationMode == this.CurrentOperationMode)
                    && (other.MinValveStrokeValue == this.MinValveStrokeValue)
                    && (other.AssoziatedHeaterCircuitControlId == this.AssoziatedHeaterCircuitControlId)
                    && (other.FlowSetTemp == this.FlowSetTemp)
                    && (other._hcircName == this._hcircName)
                    && (other.ParallelShift == this.ParallelShift)
                    && (other.DesignFeedTemperature == this.DesignFeedTemperature)
                    && (other.HeatCurveReturnTemp == this.HeatCurveReturnTemp)
                    && (other.DesignRoomTemperature == this.DesignRoomTemperature)
                    && (other.CoolingModeParticipation == this.CoolingModeParticipation)
                    && (other.HasOnlyRadiators == this.HasOnlyRadiators)
                    && (other.HeatExchangerClass == this.HeatExchangerClass)
                    && (other.HCCManualMode == this.HCCManualMode)
                    && (other.HCCSetTemp == this.HCCSetTemp)
                    && (other.MaximumTemperature == this.MaximumTemperature)
                    && this.CompareLists(other.ContainingRoomGroups);
            }
            return false;
        }

        public override IDataObject Clone()
        {
            // The private id and name fields are set directly so UpdateName does not run; Name is
            // copied next as already composed.
            HCIRC hcirc = Create(this.ComponentId);
            hcirc._RefCount = this._RefCount;
            hcirc.ErrorState = this.ErrorState;
            hcirc.Name = this._Name;
            hcirc.FirstReadIn = this.FirstReadIn;
            hcirc.ParentName = this.ParentName;
            hcirc.ErrorText = this.ErrorText;
            hcirc.HeaterTemp = this.HeaterTemp;
            hcirc.TempPrimary = this.TempPrimary;
            hcirc.TempSecondary = this.TempSecondary;
            hcirc.ValveStrokePercentage = this.ValveStrokePercentage;
            hcirc.AnalogOutValue = this.AnalogOutValue;
            hcirc.SetTempSecondary = this.SetTempSecondary;
            // New list instance with the same strings, so later edits to either list do not affect
            // the other.
            hcirc.ContainingRoomGroups.AddRange(this.ContainingRoomGroups);
            hcirc.HeatingContactUsed = this.HeatingContactUsed;
            hcirc.CoolingContactUsed = this.CoolingContactUsed;
            hcirc.GGACoolingStatusUsed = this.GGACoolingStatusUsed;
            hcirc.SummerWinterSwitch = this.SummerWinterSwitch;
            hcirc.SummerWinterMode = this.SummerWinterMode;
            hcirc.SummerWinterTempThreshold = this.SummerWinterTempThreshold;
            hcirc.SummerMonth = this.SummerMonth;
            hcirc.SummerDay = this.SummerDay;
            hcirc.CurrentOperationMode = this.CurrentOperationMode;
            hcirc.WinterMonth = this.WinterMonth;
            hcirc.WinterDay = this.WinterDay;
            hcirc.MinValveStrokeValue = this.MinValveStrokeValue;
            hcirc._assoziatedHeaterCircuitControlId = this._assoziatedHeaterCircuitControlId;
            hcirc.FlowSetTemp = this.FlowSetTemp;
            hcirc._hcircName = this._hcircName;
            hcirc.ParallelShift = this.ParallelShift;
            hcirc.DesignFeedTemperature = this.DesignFeedTemperature;
            hcirc.HeatCurveReturnTemp = this.HeatCurveReturnTemp;
            hcirc.DesignRoomTemperature = this.DesignRoomTemperature;
            hcirc.CoolingModeParticipation = this.CoolingModeParticipation;
            hcirc.HasOnlyRadiators = this.HasOnlyRadiators;
            // Runs the setter, which recomputes HasOnlyRadiators from the class after it was
            // copied one line earlier.
            hcirc.HeatExchangerClass = this.HeatExchangerClass;
            hcirc.HCCSetTemp = this.HCCSetTemp;
            hcirc.HCCManualMode = this.HCCManualMode;
            hcirc.MaximumTemperature = this.MaximumTemperature;
            return hcirc;
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            // Null is stored as an empty string so comparisons and display never meet a null name.
            set
            {
                if (value != null)
                {
                    this._Name = value;
                }
                else
                {
                    this._Name = string.Empty;
                }
            }
        }

        public uint? ParentId
        {
            get
            {
                return new uint?(1);
            }
        }

        public DataObjectType ParentObjectType
        {
            get
            {
                return DataObjectType.System;
            }
        }

        /// <summary>
        /// Circuits sort after fixed entries by component id. Example: id 2 gives 10 + 2 = 12.
        /// </summary>
        public int SortOrder
        {
            get
            {
                return (10 + ((int)this.ComponentId));
            }
        }

        public bool IsTeachedIn
        {
            get
            {
                return true;
            }
        }

        public string ErrorText { get; set; }

        public bool HasError
        {
            get
            {
                return !string.IsNullOrEmpty(this.ErrorText);
            }
        }

        public ModeIcons ModeIcon
        {
            get
            {
                return ModeIcons.Pump;
            }
        }

        public bool HasName
        {
            get
            {
                return true;
            }
        }

        public string ParentName { get; set; }

        public string TypeName
        {
            get
            {
                return Resources.HCIRCTypeName;
            }
        }

        public int? ComponentCount
        {
            get
            {
                return null;
            }
        }

        public int? NotTeachedComponentCount
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Order-sensitive; the same groups in a different order count as different.
        /// </summary>
        private bool CompareLists(List<string> srcList)
        {
            if (srcList.Count != this.ContainingRoomGroups.Count)
            {
                return false;
            }
            for (int i = 0; i < srcList.Count; i++)
            {
                if (srcList[i] != this.ContainingRoomGroups[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes this circuit's summer/winter settings to every circuit id from 1 to HCIRC_COUNT,
        /// not just its own. Parameters are added before the mode trigger so they are in the
        /// command when the trigger fires.
        /// </summary>
        public void FillSummerWinterModeCmd(TransactionCommand cmd)
        {
            for (uint circuitId = 1; circuitId <= HCIRC_COUNT; circuitId++)
            {
                cmd.AddParameter("HC_CtrlHeatingCoolingCriterion", circuitId, this.SummerWinterMode);
                cmd.AddParameter("HC_CtrlHeatingOutdoorTempThreshold", circuitId, this.SummerWinterTempThreshold);
                cmd.AddParameter("HC_CtrlHeatingStopMonth", circuitId, this.SummerMonth);
                cmd.AddParameter("HC_CtrlHeatingStopCalDay", circuitId, this.SummerDay);
                cmd.AddParameter("HC_CtrlHeatingStartMonth", circuitId, this.WinterMonth);
                cmd.AddParameter("HC_CtrlHeatingStartCalDay", circuitId, this.WinterDay);
                cmd.AddTrigger("HC_CtrlHeatingCoolingMode", circuitId, this.SummerWinterSwitch);
            }
        }

        public float HCCSetTemp { get; set; }

        public byte HCCManualMode { get; set; }

        public float MaximumTemperature { get; set; }
    }
}
