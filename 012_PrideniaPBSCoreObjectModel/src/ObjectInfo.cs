/*
 * Models the single root object of the installation and maps it onto the controller's global
 * "GLB_" data points. The static constructor registers, once per process, which property is bound
 * to which data-point key, and for most keys under which registration mode. Instances hold
 * counters, contact strings and cooling flags. SameValue and Clone decide change detection and
 * copying for them. The protected Add…Parameter overrides let the inherited command-building code
 * fill a TransactionCommand with this object's values under the global keys. A single static flag
 * holds the projected cooling state and is shared by every instance.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Tags the class with DataObjectType.Object, the same type the constructor passes to the base
    /// class.
    /// </summary>
    [PluginInfo(type = DataObjectType.Object)]
    public class ObjectInfo : LocationBase<ObjectInfo>, ITreeObjectInfo, ILocation
    {
        #region Constructor
        /// <summary>
        /// Builds an empty root object. The base class is told it is DataObjectType.Object.
        /// </summary>
        public ObjectInfo()
            : base(DataObjectType.Object)
        {
            // The seven text fields start as empty strings rather than null, so code that reads or
            // compares them before the first read-in gets "" and not null.
            Customer = String.Empty;
            EquipmentNumber = String.Empty;
            OrderNumber = String.Empty;
            InstallateurName = String.Empty;
            InstallateurAddress = String.Empty;
            InstallateurPhoneOffice = String.Empty;
            InstallateurPhoneMobile = String.Empty;
        }

        /// <summary>
        /// The runtime runs a static constructor once, before the first instance is created or the
        /// first static member is used. The property-to-key table is therefore complete before any
        /// ObjectInfo exists. Registering the same property twice depends on how the inherited
        /// Add…DataPointToDictionary methods handle duplicates.
        /// </summary>
        static ObjectInfo()
        {
            #region Data-Point-Dictionary

            #region Read/Write-Datenpunkte
            // Identity and installer entries pass no registration mode, so they use whatever the
            // overload without a mode argument applies.
            AddReadWriteDataPointToDictionary("Name", "GLB_ObjectName");
            AddReadWriteDataPointToDictionary("Description", "GLB_ObjectDescription");
            AddReadWriteDataPointToDictionary("InstallateurName", "GLB_InstallateurName");
            AddReadWriteDataPointToDictionary("InstallateurAddress", "GLB_InstallateurAddress");
            AddReadWriteDataPointToDictionary("InstallateurPhoneOffice", "GLB_InstallateurPhoneOffice");
            AddReadWriteDataPointToDictionary("InstallateurPhoneMobile", "GLB_InstallateurPhoneMobile");
            AddReadWriteDataPointToDictionary("EquipmentNumber", "GLB_EquipementNumber");
            AddReadWriteDataPointToDictionary("Customer", "GLB_Customer");
            AddReadWriteDataPointToDictionary("OrderNumber", "GLB_OrderNo");

            // Heating temperature levels are bound to the "Local" properties.
            // AddTemperaturLevelParameter sends those same properties under these same keys.
            AddReadWriteDataPointToDictionary("MinTempLocal", "GLB_Min_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("MaxTempLocal", "GLB_Max_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("AntiFreezeTempLocal", "GLB_FP_Temp", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("EcoTempLocal", "GLB_Economy_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("ComfortTempLocal", "GLB_Comfort_Temp_Heating", TargetInfo.RegistrationMode.Middle);

            // These are the cooling counterparts of the heating levels above. They use the same
            // Middle mode.
            AddReadWriteDataPointToDictionary("MinTempCoolingLocal", "GLB_Min_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("MaxTempCoolingLocal", "GLB_Max_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("EcoTempCoolingLocal", "GLB_Economy_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("ComfortTempCoolingLocal", "GLB_Comfort_Temp_Cooling", TargetInfo.RegistrationMode.Middle);

            // Preset values are registered with ReadOnce. They are still registered read-write,
            // unlike PresetDayEnd and PresetNightEnd further down.
            AddReadWriteDataPointToDictionary("PresetMinTemp", "GLB_Preset_Min_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetMaxTemp", "GLB_Preset_Max_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetAntiFreezeTemp", "GLB_Preset_FP_Temp", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEcoTemp", "GLB_Preset_Economy_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetComfortTemp", "GLB_Preset_Comfort_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("PresetMinTempCooling", "GLB_Preset_Min_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetMaxTempCooling", "GLB_Preset_Max_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEcoTempCooling", "GLB_Preset_Economy_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetComfortTempCooling", "GLB_Preset_Comfort_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);


            // Present, absent and overdrive (GLB_Exception_*) values use High mode. Their keys
            // match the ones written by AddPresentParameter, AddAbsentParameter and
            // AddOverdriveParameter.
            AddReadWriteDataPointToDictionary("PresentDayTemp", "GLB_Present_Day_Temp_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentDayTempCooling", "GLB_Present_Day_Temp_Cooling", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentDayEnd", "GLB_Present_Day_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightTemp", "GLB_Present_Night_Temp_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightTempCooling", "GLB_Present_Night_Temp_Cooling", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightEnd", "GLB_Present_Night_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentActive", "GLB_Present_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentEnd", "GLB_Present_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentStart", "GLB_Present_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentActive", "GLB_Absent_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentEnd", "GLB_Absent_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentStart", "GLB_Absent_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentTemp", "GLB_Absent_Temp_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentTempCooling", "GLB_Absent_Temp_Cooling", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentWithRoomSettings", "GLB_Absent_UseRoomTemp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentWithRoomSettings", "GLB_Present_UseRoomShiftAndTemp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveActive", "GLB_Exception_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveTemp", "GLB_Exception_Temp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveStart", "GLB_Exception_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveEnd", "GLB_Exception_End", TargetInfo.RegistrationMode.High);

            // IsOverdriveRelative is registered write-only, so it has no read mode. It reaches the
            // controller only through AddOverdriveParameter.
            AddWriteOnlyDataPointToDictionary("IsOverdriveRelative", "GLB_Exception_IsRelative");

            AddReadWriteDataPointToDictionary("DayEndLocal", "GLB_Day_End", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("NightEndLocal", "GLB_Night_End", TargetInfo.RegistrationMode.Middle);

            // These two presets are registered read-only, while the other preset keys are
            // registered read-write.
            AddReadOnlyDataPointToDictionary("PresetDayEnd", "GLB_Preset_Day_End", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetNightEnd", "GLB_Preset_Night_End", TargetInfo.RegistrationMode.ReadOnce);

            // Schedule values. ScheduleActive is the only one of them that AddScheduleParameter
            // does not send.
            AddReadWriteDataPointToDictionary("ScheduleActive", "GLB_Schedule_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTimeRangeLocal", "GLB_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleStartTimeLocal", "GLB_Schedule_Time_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleEndTimeLocal", "GLB_Schedule_Time_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTempLocal", "GLB_Schedule_Temperature_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTempCoolingLocal", "GLB_Schedule_Temperature_Cooling", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("PresetTimeRangeActive", "GLB_Preset_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetStartTime", "GLB_Preset_Schedule_Time_Start", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEndTime", "GLB_Preset_Schedule_Time_End", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetTemp", "GLB_Preset_Schedule_Temperature_Heating", TargetInfo.RegistrationMode.ReadOnce);
            // This entry sits between ReadOnce presets but uses Middle mode.
            // AddHeatOffOptimizationParameter sends it.
            AddReadWriteDataPointToDictionary("HeatOffOptStatusLocal", "GLB_OptiHeatOff_Active", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("PresetTempCooling", "GLB_Preset_Schedule_Temperature_Cooling", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("HeatOptStatusLocal", "GLB_OptiHeatOn_Active", TargetInfo.RegistrationMode.Middle);
            // HeatOptProjected is bound with High mode. It is also part of SameValue and Clone, so
            // a change to it counts as a value change.
            AddReadWriteDataPointToDictionary("HeatOptProjected", "GLB_OptiHeatOn_Available", TargetInfo.RegistrationMode.High);
            
            // Read-only values report results from the controller. They are only read, never
            // written by this class.
            AddReadOnlyDataPointToDictionary("SetTemperature", "GLB_SetTemperature", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SetTemperatureHeating", "GLB_SetTemperature_Heating", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SetTemperatureCooling", "GLB_SetTemperature_Cooling", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("NextScheduleTime", "GLB_NextScheduleTime", TargetInfo.RegistrationMode.High);

            // OutdoorTemp binds to the public float. CoolingStatus binds to the private byte
            // property, whose setter also updates CoolingAvailable.
            AddReadOnlyDataPointToDictionary("OutdoorTemp", "GLB_CtrlOutdoorTempCur", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CoolingStatus", "GLB_CoolingStatus", TargetInfo.RegistrationMode.High);
            #endregion

            #endregion
        }

        /// <summary>
        /// Two objects count as equal only if the base comparison succeeds and every listed
        /// property of this class matches. Floats such as OutdoorTemp are compared exactly.
        /// CoolingStatus, FirstReadIn, _RefCount and the static cooling flag are not compared here.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;
            // The cast is direct. A Src of another type that passes the base check would throw
            // InvalidCastException instead of returning false.
            ObjectInfo a = (ObjectInfo)Src;
            return ErrorState == a.ErrorState
                && RoomCount == a.RoomCount
                && RoomGroupCount == a.RoomGroupCount
                && Customer == a.Customer
                && EquipmentNumber == a.EquipmentNumber
                && OrderNumber == a.OrderNumber
                && InstallateurAddress == a.InstallateurAddress
                && InstallateurName == a.InstallateurName
                && InstallateurPhoneMobile == a.InstallateurPhoneMobile
                && InstallateurPhoneOffice == a.InstallateurPhoneOffice
                && RoomCountSchedule == a.RoomCountSchedule
                && RoomCountPresent == a.RoomCountPresent
                && RoomCountAbsent == a.RoomCountAbsent
                && RoomCountException == a.RoomCountException
                && RoomCountExcludeFromGlobal == a.RoomCountExcludeFromGlobal
                && RoomGroupCountExcludeFromGlobal == a.RoomGroupCountExcludeFromGlobal
                && ComponentWithErrorCount == a.ComponentWithErrorCount
                && PumpsManualModeActiveCount == a.PumpsManualModeActiveCount
                && NotTeachtedInComponentCount == a.NotTeachtedInComponentCount
                && PumpsCriticalCount == a.PumpsCriticalCount
                && ErrorCount == a.ErrorCount
                && ServerSerialNumber == a.ServerSerialNumber
                && CanDeviceMissingOfTeachedInComponentCount == a.CanDeviceMissingOfTeachedInComponentCount
                && OutdoorTemp == a.OutdoorTemp
                && WindowContactCount == a.WindowContactCount
                && RoomHeatingCount == a.RoomHeatingCount
                && RoomQuickHeatingUpCount == a.RoomQuickHeatingUpCount
                && NotAssignedCanPumpCount == a.NotAssignedCanPumpCount
                && NotAssignedCanRuiCount == a.NotAssignedCanRuiCount
                && NotAssignedCanGatewayCount == a.NotAssignedCanGatewayCount
                && RoomCoolingCount == a.RoomCoolingCount
                && CoolingPossible == a.CoolingPossible
                && HeatOptProjected == a.HeatOptProjected
                && CoolingDisabled == a.CoolingDisabled;
        }

        /// <summary>
        /// Creates a new instance for the same ComponentId and runs the inherited Clone overload on
        /// it. It then copies this class's own properties. A property added to the class must also
        /// be added here and to SameValue, or copies and change detection will miss it.
        /// </summary>
        public override IDataObject Clone()
        {
            ObjectInfo clone = Create(ComponentId);
            Clone(clone);

            // _RefCount and FirstReadIn are copied, although SameValue does not compare them.
            clone._RefCount = _RefCount;
            clone.ErrorState = ErrorState;
            clone.RoomCount = RoomCount;
            clone.RoomGroupCount = RoomGroupCount;
            clone.FirstReadIn = FirstReadIn;
            clone.Customer = Customer;
            clone.EquipmentNumber = EquipmentNumber;
            clone.OrderNumber = OrderNumber;
            clone.InstallateurName = InstallateurName;
            clone.InstallateurAddress = InstallateurAddress;
            clone.InstallateurPhoneMobile = InstallateurPhoneMobile;
            clone.InstallateurPhoneOffice = InstallateurPhoneOffice;
            clone.RoomCountSchedule = RoomCountSchedule;
            clone.RoomCountPresent = RoomCountPresent;
            clone.RoomCountAbsent = RoomCountAbsent;
            clone.RoomCountException = RoomCountException;
            clone.RoomCountExcludeFromGlobal = RoomCountExcludeFromGlobal;
            clone.RoomGroupCountExcludeFromGlobal = RoomGroupCountExcludeFromGlobal;

            clone.ComponentWithErrorCount = ComponentWithErrorCount;
            clone.PumpsManualModeActiveCount = PumpsManualModeActiveCount;
            clone.NotTeachtedInComponentCount = NotTeachtedInComponentCount;
            clone.PumpsCriticalCount = PumpsCriticalCount;
            clone.ErrorCount = ErrorCount;

            clone.ServerSerialNumber = ServerSerialNumber;
            clone.CanDeviceMissingOfTeachedInComponentCount = CanDeviceMissingOfTeachedInComponentCount;
            clone.OutdoorTemp = OutdoorTemp;
            clone.WindowContactCount = WindowContactCount;
            clone.RoomHeatingCount = RoomHeatingCount;
            clone.RoomQuickHeatingUpCount = RoomQuickHeatingUpCount;
            clone.NotAssignedCanPumpCount = NotAssignedCanPumpCount;
            clone.NotAssignedCanGatewayCount = NotAssignedCanGatewayCount;
            clone.NotAssignedCanRuiCount = NotAssignedCanRuiCount;
            clone.RoomCoolingCount = RoomCoolingCount;
            clone.CoolingPossible = CoolingPossible;
            clone.CoolingDisabled = CoolingDisabled;
            clone.HeatOptProjected = HeatOptProjected;
            
            return clone;
        }
        #endregion

        #region Members
        public int CanDeviceMissingOfTeachedInComponentCount { get; set; }
        public ulong ServerSerialNumber { get; set; }
        public int PumpsCriticalCount { get; set; }
        public int NotTeachtedInComponentCount { get; set; }
        public int PumpsManualModeActiveCount { get; set; }
        public int ComponentWithErrorCount { get; set; }
        public int ErrorCount { get; set; }

        /// <summary>
        /// These counters are bytes and so are limited to 0–255. RoomCount and RoomGroupCount are
        /// int.
        /// </summary>
        public byte RoomGroupCountExcludeFromGlobal { get; set; }
        public byte RoomCountExcludeFromGlobal { get; set; }
        public byte RoomCountException { get; set; }
        public byte RoomCountAbsent { get; set; }
        public byte RoomCountPresent { get; set; }
        public byte RoomCountSchedule { get; set; }
        public int RoomCount { get; set; }
        public int RoomGroupCount { get; set; }
        public byte ErrorState { get; set; }
        public string OrderNumber { get; set; }
        public string EquipmentNumber { get; set; }
        public string Customer { get; set; }
        public string InstallateurName { get; set; }
        public string InstallateurAddress { get; set; }
        public string InstallateurPhoneOffice { get; set; }
        public string InstallateurPhoneMobile { get; set; }
        /// <summary>
        /// Compared with == in SameValue, so even a tiny difference such as 21.5f against 21.50001f
        /// counts as a change.
        /// </summary>
        public float OutdoorTemp { get; set; }
        public int WindowContactCount { get; set; }
        public int RoomHeatingCount { get; set; }
        public int RoomQuickHeatingUpCount { get; set; }
        public int RoomCoolingCount { get; set; }
        public int NotAssignedCanPumpCount { get; set; }
        public int NotAssignedCanRuiCount { get; set; }
        public int NotAssignedCanGatewayCount { get; set; }

        /// <summary>
        /// Only reachable through the data-point binding registered for "CoolingStatus". There is
        /// no public accessor.
        /// </summary>
        private byte CoolingStatus
        {
            get
            {
                return _CoolingStatus;
            }
            set
            {
                _CoolingStatus = value;
                // Any nonzero status marks cooling as available. For example, 0 gives
                // CoolingAvailable = false, while 1 or 2 give true.
                CoolingAvailable = (_CoolingStatus != 0);
            }
        }
        private byte _CoolingStatus;
        /// <summary>
        /// This field is static, so one value is shared by all ObjectInfo instances. Clone and
        /// SameValue never touch it.
        /// </summary>
        private static bool _coolingProjected;

        public bool HeatOptProjected { get; set; }
        public bool CoolingDisabled { get; set; }
        #endregion

        /// <summary>
        /// Reads and writes the shared flag without needing an instance. CoolingProjected exposes
        /// the same value read-only.
        /// </summary>
        public static bool CoolingProjectedStatic
        {
            get
            {
                return _coolingProjected;
            }
            set
            {
                _coolingProjected = value;
            }
        }
        #region ILocation-Interface

        /// <summary>
        /// The root object has no parent. ParentId is null and ParentObjectType is None.
        /// </summary>
        public uint? ParentId { get { return null; } }
        public DataObjectType ParentObjectType { get { return DataObjectType.None; } }
        /// <summary>
        /// Through a class-typed reference SortOrder is -1. Through an ILocation reference the
        /// explicit implementation below applies and returns 10000.
        /// </summary>
        public int SortOrder { get { return -1; } }
        /// <summary>
        /// The root object always reports itself as taught in.
        /// </summary>
        public bool IsTeachedIn { get { return true; } }

        public string ParentName { get { return "-"; } }

        /// <summary>
        /// The display type name comes from the assembly's resource strings.
        /// </summary>
        public string TypeName { get { return Properties.Resources.ObjectTypeName; } }

        /// <summary>
        /// Explicit interface implementation. Sorting code that works on ILocation gets 10000, not
        /// the public -1.
        /// </summary>
        int ILocation.SortOrder
        {
            get
            {
                return 10000;
            }
        }
        #endregion
        /// <summary>
        /// Unlike CoolingAvailable, which follows CoolingStatus, this is a plain property. It is
        /// set from outside and is compared and cloned.
        /// </summary>
        public bool CoolingPossible { get; set; }

        /// <summary>
        /// Instance view of the static flag. Every ObjectInfo returns the same value.
        /// </summary>
        public bool CoolingProjected
        {
            get
            {
                return _coolingProjected;
            }
        }

        /// <summary>
        /// Supplies the global command key that the inherited profile-activation code uses for this
        /// object.
        /// </summary>
        protected override string GetActivateCmdProfileString()
        {
            return "GLB_CMD_Activate_Profile";
        }

        /// <summary>
        /// Adds the absence period, the heating and cooling temperatures, and the room-settings
        /// flag, each addressed by this object's ComponentId.
        /// </summary>
        protected override void AddAbsentParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Absent_Start", ComponentId, AbsentStart);
            cmd.AddParameter("GLB_Absent_End", ComponentId, AbsentEnd);
            cmd.AddParameter("GLB_Absent_Temp_Heating", ComponentId, AbsentTemp);
            cmd.AddParameter("GLB_Absent_Temp_Cooling", ComponentId, AbsentTempCooling);
            cmd.AddParameter("GLB_Absent_UseRoomTemp", ComponentId, AbsentWithRoomSettings);
        }

        /// <summary>
        /// With preset false, all nine present values are sent. With preset true, start, end and
        /// the room-settings flag are left out, and only the six day/night end times and
        /// temperatures are added.
        /// </summary>
        protected override void AddPresentParameter(TransactionCommand cmd, bool preset)
        {
            if (!preset)
            {
                cmd.AddParameter("GLB_Present_Start", ComponentId, PresentStart);
                cmd.AddParameter("GLB_Present_End", ComponentId, PresentEnd);

                cmd.AddParameter("GLB_Present_UseRoomShiftAndTemp", ComponentId, PresentWithRoomSettings);
            }

            cmd.AddParameter("GLB_Present_Day_End", ComponentId, PresentDayEnd);
            cmd.AddParameter("GLB_Present_Day_Temp_Heating", ComponentId, PresentDayTemp);
            cmd.AddParameter("GLB_Present_Day_Temp_Cooling", ComponentId, PresentDayTempCooling);
            cmd.AddParameter("GLB_Present_Night_End", ComponentId, PresentNightEnd);
            cmd.AddParameter("GLB_Present_Night_Temp_Heating", ComponentId, PresentNightTemp);
            cmd.AddParameter("GLB_Present_Night_Temp_Cooling", ComponentId, PresentNightTempCooling); 
        }

        /// <summary>
        /// Sends the overdrive period and temperature together with IsOverdriveRelative, which is
        /// registered write-only.
        /// </summary>
        protected override void AddOverdriveParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Exception_Start", ComponentId, OverdriveStart);
            cmd.AddParameter("GLB_Exception_End", ComponentId, OverdriveEnd);
            cmd.AddParameter("GLB_Exception_Temp", ComponentId, OverdriveTemp);
            cmd.AddParameter("GLB_Exception_IsRelative", ComponentId, IsOverdriveRelative);
        }

        /// <summary>
        /// Sends the local day and night end times under the same keys they were registered with.
        /// </summary>
        protected override void AddDayNightTimeParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Day_End", ComponentId, DayEndLocal);
            cmd.AddParameter("GLB_Night_End", ComponentId, NightEndLocal);
        }

        /// <summary>
        /// Adds five heating and four cooling levels. Cooling has no anti-freeze counterpart.
        /// </summary>
        protected override void AddTemperaturLevelParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Min_Temp_Heating", ComponentId, MinTempLocal);
            cmd.AddParameter("GLB_Max_Temp_Heating", ComponentId, MaxTempLocal);
            cmd.AddParameter("GLB_FP_Temp", ComponentId, AntiFreezeTempLocal);
            cmd.AddParameter("GLB_Economy_Temp_Heating", ComponentId, EcoTempLocal);
            cmd.AddParameter("GLB_Comfort_Temp_Heating", ComponentId, ComfortTempLocal);            
            cmd.AddParameter("GLB_Min_Temp_Cooling", ComponentId, MinTempCoolingLocal);
            cmd.AddParameter("GLB_Max_Temp_Cooling", ComponentId, MaxTempCoolingLocal);
            cmd.AddParameter("GLB_Economy_Temp_Cooling", ComponentId, EcoTempCoolingLocal);
            cmd.AddParameter("GLB_Comfort_Temp_Cooling", ComponentId, ComfortTempCoolingLocal);
        }

        /// <summary>
        /// ScheduleActive is not part of this command. Only the time range and the temperatures are
        /// sent.
        /// </summary>
        protected override void AddScheduleParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Schedule_TimeRangeActive", ComponentId, ScheduleTimeRangeLocal);
            cmd.AddParameter("GLB_Schedule_Time_Start", ComponentId, ScheduleStartTimeLocal);
            cmd.AddParameter("GLB_Schedule_Time_End", ComponentId, ScheduleEndTimeLocal);
            cmd.AddParameter("GLB_Schedule_Temperature_Heating", ComponentId, ScheduleTempLocal);
            cmd.AddParameter("GLB_Schedule_Temperature_Cooling", ComponentId, ScheduleTempCoolingLocal);
        }

        /// <summary>
        /// Sends only the heat-on optimisation status. HeatOptProjected is not sent.
        /// </summary>
        protected override void AddHeatOptimizationParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_OptiHeatOn_Active", ComponentId, HeatOptStatusLocal);
        }

        protected override void AddHeatOffOptimizationParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_OptiHeatOff_Active", ComponentId, HeatOffOptStatusLocal);
        }

        /// <summary>
        /// Adds a trigger, not a parameter, for the reset-to-preset command. It carries the fixed
        /// byte 1 and this object's ComponentId.
        /// </summary>
        public void FillResetToPresetCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_ResetToPreset", ComponentId, (byte)1);
        }
    }
}
