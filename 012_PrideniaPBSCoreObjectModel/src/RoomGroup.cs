/*
 * Models a room group as a location that sits directly under the root of the tree. The static
 * constructor pairs each property name with an RG_ data point key, most with a registration mode.
 * Instances hold the group's counters, flags and cooling state, which SameValue compares and Clone
 * copies field by field. The overridden Add...Parameter methods and the public Fill...Cmd methods
 * write the group's settings into a TransactionCommand under the same RG_ keys. The
 * cooling-projected flag is static, so it is shared by every room group.
 */
using Pridenia.PBS.Core.Contract;
using System.Collections.Generic;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// The plugin attribute ties this class to DataObjectType.RoomGroup, the same type that the
    /// constructor passes to the base.
    /// </summary>
    [PluginInfo(type = DataObjectType.RoomGroup)]
    public class RoomGroup : LocationBase<RoomGroup>, ITreeObjectInfo, IDataObject, ILocation, ICentralExclution, ICoolingExclution
    {
        #region Constructor / Static

        /// <summary>
        /// Each new group starts out active, with an empty ParentName rather than null, before any
        /// values are read in.
        /// </summary>
        public RoomGroup(): base(DataObjectType.RoomGroup)
        {
            // Sets the value through its data point key, RG_Active, rather than through the Active
            // property.
            WriteValue("RG_Active", true);

            ParentName = string.Empty;
        }

        /// <summary>
        /// The static constructor runs once for the type, before the first instance is made. Every
        /// mapping below therefore exists before any group reads or writes a data point. Each call
        /// pairs a property name with an RG_ key. Read-only, read-write and write-only variants set
        /// the direction, and the optional mode (High, Middle or ReadOnce) is passed on as given.
        /// </summary>
        static RoomGroup()
        {
            // Active is registered without a registration mode, unlike most entries below.
            AddReadWriteDataPointToDictionary("Active", "RG_Active");

            AddReadWriteDataPointToDictionary("Name", "RG_Name");
            AddReadWriteDataPointToDictionary("Description", "RG_Description");
            // ErrorState is only read from the device and never written back.
            AddReadOnlyDataPointToDictionary("ErrorState", "RG_ErrorState", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("AbsentWithRoomSettings", "RG_Absent_UseRoomTemp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentWithRoomSettings", "RG_Present_UseRoomShiftAndTemp", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("MinTempLocal", "RG_Min_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("MaxTempLocal", "RG_Max_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("AntiFreezeTempLocal", "RG_FP_Temp", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("EcoTempLocal", "RG_Economy_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("ComfortTempLocal", "RG_Comfort_Temp_Heating", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("MinTempCoolingLocal", "RG_Min_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("MaxTempCoolingLocal", "RG_Max_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("EcoTempCoolingLocal", "RG_Economy_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("ComfortTempCoolingLocal", "RG_Comfort_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("IsTempLevelInheritActive", "RG_Min_Temp_Inherit", TargetInfo.RegistrationMode.Middle);
            // The Preset entries hold defaults and use ReadOnce mode. The heating presets here are
            // read-only, while the cooling presets further down are registered read-write.
            AddReadOnlyDataPointToDictionary("PresetMinTemp", "RG_Preset_Min_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetMaxTemp", "RG_Preset_Max_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetAntiFreezeTemp", "RG_Preset_FP_Temp", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetEcoTemp", "RG_Preset_Economy_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetComfortTemp", "RG_Preset_Comfort_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetMinTempCooling", "RG_Preset_Min_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetMaxTempCooling", "RG_Preset_Max_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEcoTempCooling", "RG_Preset_Economy_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetComfortTempCooling", "RG_Preset_Comfort_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("PresentDayTemp", "RG_Present_Day_Temp_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentDayTempCooling", "RG_Present_Day_Temp_Cooling", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentDayEnd", "RG_Present_Day_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightTemp", "RG_Present_Night_Temp_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightTempCooling", "RG_Present_Night_Temp_Cooling", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightEnd", "RG_Present_Night_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentActive", "RG_Present_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentEnd", "RG_Present_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentStart", "RG_Present_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("DayEndLocal", "RG_Day_End", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("NightEndLocal", "RG_Night_End", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("IsDayNightInheritActive", "RG_DayNight_Inherit", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("PresetDayEnd", "RG_Preset_Day_End", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetNightEnd", "RG_Preset_Night_End", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("AbsentActive", "RG_Absent_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentEnd", "RG_Absent_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentStart", "RG_Absent_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentTemp", "RG_Absent_Temp_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentTempCooling", "RG_Absent_Temp_Cooling", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("OverdriveActive", "RG_Exception_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveTemp", "RG_Exception_Temp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveStart", "RG_Exception_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveEnd", "RG_Exception_End", TargetInfo.RegistrationMode.High);
            // IsOverdriveRelative is write-only and has no mode. Its value is sent through
            // AddOverdriveParameter and never read back.
            AddWriteOnlyDataPointToDictionary("IsOverdriveRelative", "RG_Exception_IsRelative");

            AddReadWriteDataPointToDictionary("ExcludeFromGlobal", "RG_Exclude_From_Global", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("ScheduleActive", "RG_Schedule_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTimeRangeLocal", "RG_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleStartTimeLocal", "RG_Schedule_Time_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleEndTimeLocal", "RG_Schedule_Time_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTempLocal", "RG_Schedule_Temperature_Heating", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTempCoolingLocal", "RG_Schedule_Temperature_Cooling", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("IsScheduleInheritActive", "RG_Schedule_Inherit", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresetTimeRangeActive", "RG_Preset_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetStartTime", "RG_Preset_Schedule_Time_Start", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEndTime", "RG_Preset_Schedule_Time_End", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetTemp", "RG_Preset_Schedule_Temperature_Heating", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetTempCooling", "RG_Preset_Schedule_Temperature_Cooling", TargetInfo.RegistrationMode.ReadOnce);

            // State values

            AddReadOnlyDataPointToDictionary("RoomCountSchedule", "RG_Rooms_Schedule", TargetInfo.RegistrationMode.High);
            // The room counters are read-only state reported by the group. They feed the byte
            // properties of the same names.
            AddReadOnlyDataPointToDictionary("RoomCountPresent", "RG_Rooms_Present", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("RoomCountAbsent", "RG_Rooms_Absent", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("RoomCountException", "RG_Rooms_Exception", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CurrentTempRequestSource", "RG_Current_TempRequest_Source", TargetInfo.RegistrationMode.High);
            // This entry maps to the private RoomsExcludedFromGlobal property, whose setter keeps
            // RoomCountExcludeFromGlobal in step with it.
            AddReadOnlyDataPointToDictionary("RoomsExcludedFromGlobal", "RG_FKT_Excluded_Rooms", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("HeatOffOptStatusLocal", "RG_OptiHeatOff_Active", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("IsHeatOffOptStatusInheritActive", "RG_OptiHeatOff_Active_Inherit", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("HeatOptStatusLocal", "RG_OptiHeatOn_Active", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("IsHeatOptStatusInheritActive", "RG_OptiHeatOn_Active_Inherit", TargetInfo.RegistrationMode.Middle);

            // The set temperatures and the next schedule time are read-only results. No parameter
            // method in this class writes them.
            AddReadOnlyDataPointToDictionary("SetTemperature", "RG_SetTemperature", TargetInfo.RegistrationMode.High);

            AddReadOnlyDataPointToDictionary("SetTemperatureHeating", "RG_SetTemperature_Heating", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SetTemperatureCooling", "RG_SetTemperature_Cooling", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("NextScheduleTime", "RG_NextScheduleTime", TargetInfo.RegistrationMode.High);
        }

        #endregion

        #region Properties

        public bool Active { get; set; }

        public byte ErrorState { get; set; }

        /// <summary>
        /// RoomCount is a plain counter. Like the other counts that are not registered above, it is
        /// compared in SameValue and copied in Clone.
        /// </summary>
        public int RoomCount { get; set; }

        public int WindowContactCount { get; set; }

        public int RoomHeatingCount { get; set; }

        public bool IsMemberOfHeaterCircuitTwo { get; set; }

        public bool IsMemberOfHeaterCircuitOne { get; set; }

        public int RoomCoolingCount { get; set; }

        public int RoomQuickHeatingUpCount { get; set; }

        /// <summary>
        /// Nullable: null means the exclusion state is not known. FillExcludeFromCoolingCmd needs a
        /// value here.
        /// </summary>
        public bool? RoomsExcludedFromCooling { get; set; }

        /// <summary>
        /// The setter stores the byte and then passes it to SetTempRequestFromLevel with
        /// LocationLevel.RoomGroup. This happens on every assignment, even when the value is
        /// unchanged. Clone also triggers it on the copy.
        /// </summary>
        public byte CurrentTempRequestSource
        {
            get { return _CurrentTempRequestSource; }
            set
            {
                _CurrentTempRequestSource = value;
                SetTempRequestFromLevel(LocationLevel.RoomGroup, value);
            }
        }
        private byte _CurrentTempRequestSource;

        /// <summary>
        /// The setter recomputes RoomCountExcludeFromGlobal from the array on each assignment, so
        /// the count never lags behind the raw data.
        /// </summary>
        private byte[] RoomsExcludedFromGlobal
        {
            get { return _RoomsExcludedFromGlobal; }
            set
            {
                _RoomsExcludedFromGlobal = value;
                RoomCountExcludeFromGlobal = GetRoomsCountExcludedFromGlobal(value);
            }
        }
        private byte[] _RoomsExcludedFromGlobal;

        /// <summary>
        /// This count can also be set directly, as Clone does, without going through the byte
        /// array.
        /// </summary>
        public byte RoomCountExcludeFromGlobal { get; set; }

        public byte RoomCountException { get; set; }

        public byte RoomCountAbsent { get; set; }

        public byte RoomCountPresent { get; set; }

        public byte RoomCountSchedule { get; set; }

        /// <summary>
        /// Acts only on a real change, so assigning the current value does nothing. Switching to
        /// false also clears OverdriveActive, so an overdrive does not outlive the exclusion from
        /// global control. Switching to true leaves the overdrive as it is.
        /// </summary>
        public bool ExcludeFromGlobal
        {
            get { return _excludeFromGlobal; }
            set
            {
                if (_excludeFromGlobal != value)
                {
                    _excludeFromGlobal = value;
                    if (!_excludeFromGlobal)
                    {
                        OverdriveActive = false;
                    }
                }
            }
        }
        private bool _excludeFromGlobal;

        /// <summary>
        /// HeatOptProjected is a plain flag. It is compared and cloned like the counters.
        /// </summary>
        public bool HeatOptProjected { get; set; }

        #endregion

        #region IDataObject

        /// <summary>
        /// Returns true only if the base comparison passes and every field listed below matches.
        /// The cast assumes Src is a RoomGroup; if it is not, the cast throws InvalidCastException.
        /// The RoomsExcludedFromGlobal array is not compared, only its derived count. The static
        /// cooling-projected flag is shared, so it is not compared either.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                RoomGroup rg = (RoomGroup)Src;
                return
                    Active == rg.Active &&
                    ErrorState == rg.ErrorState &&
                    RoomCount == rg.RoomCount &&
                    ExcludeFromGlobal == rg.ExcludeFromGlobal &&
                    RoomCountSchedule == rg.RoomCountSchedule &&
                    RoomCountPresent == rg.RoomCountPresent &&
                    RoomCountAbsent == rg.RoomCountAbsent &&
                    RoomCountException == rg.RoomCountException &&
                    RoomCountExcludeFromGlobal == rg.RoomCountExcludeFromGlobal &&
                    CurrentTempRequestSource == rg.CurrentTempRequestSource &&
                    ParentName == rg.ParentName &&
                    IsTeachedIn == rg.IsTeachedIn &&
                    IsMemberOfHeaterCircuitOne == rg.IsMemberOfHeaterCircuitOne &&
                    IsMemberOfHeaterCircuitTwo == rg.IsMemberOfHeaterCircuitTwo &&
                    WindowContactCount == rg.WindowContactCount &&
                    RoomHeatingCount == rg.RoomHeatingCount &&
                    RoomQuickHeatingUpCount == rg.RoomQuickHeatingUpCount &&
                    RoomsExcludedFromCooling == rg.RoomsExcludedFromCooling &&
                    RoomCoolingCount == rg.RoomCoolingCount &&
                    CoolingPossible == rg.CoolingPossible &&
                    HeatOptProjected == rg.HeatOptProjected &&
                    CoolingDisabled == rg.CoolingDisabled;
            }
            // Reached when the base comparison already fails. The fields of this class are then
            // not examined.
            return false;
        }

        /// <summary>
        /// Builds a new group with the same ComponentId and lets the base Clone copy the inherited
        /// state. It then copies the reference count, the first-read flag and each field of this
        /// class.
        /// </summary>
        public override IDataObject Clone()
        {
            RoomGroup clone = Create(ComponentId);

            Clone(clone);
            // The private _RefCount is copied directly, so the clone reports the same reference
            // count as the source.
            clone._RefCount = _RefCount;
            clone.FirstReadIn = FirstReadIn;

            clone.Active = Active;
            clone.ErrorState = ErrorState;
            clone.RoomCount = RoomCount;
            // Assigned through the setter. The new clone starts with the field false, so copying
            // true does not clear any overdrive state the base copy brought over.
            clone.ExcludeFromGlobal = ExcludeFromGlobal;
            clone.RoomCountSchedule = RoomCountSchedule;
            clone.RoomCountPresent = RoomCountPresent;
            clone.RoomCountAbsent = RoomCountAbsent;
            clone.RoomCountException = RoomCountException;
            // The count is copied directly, because the private byte array behind it is not
            // carried over to the clone.
            clone.RoomCountExcludeFromGlobal = RoomCountExcludeFromGlobal;
            // Runs the setter on the clone, which also calls SetTempRequestFromLevel for the
            // clone.
            clone.CurrentTempRequestSource = CurrentTempRequestSource;

            clone.ParentName = ParentName;
            clone.IsTeachedIn = IsTeachedIn;
            clone.IsMemberOfHeaterCircuitOne = IsMemberOfHeaterCircuitOne;
            clone.IsMemberOfHeaterCircuitTwo = IsMemberOfHeaterCircuitTwo;
            clone.WindowContactCount = WindowContactCount;
            clone.RoomHeatingCount = RoomHeatingCount;
            clone.RoomQuickHeatingUpCount = RoomQuickHeatingUpCount;
            clone.RoomsExcludedFromCooling = RoomsExcludedFromCooling;
            clone.RoomCoolingCount = RoomCoolingCount;
            clone.CoolingPossible = CoolingPossible;

            clone.CoolingDisabled = CoolingDisabled;
            clone.HeatOptProjected = HeatOptProjected;

            return clone;
        }

        #endregion

        #region Tree items

        /// <summary>
        /// Every room group reports parent id 1 with a Root parent type, so all groups hang
        /// directly under the root node.
        /// </summary>
        public uint? ParentId { get { return 1; } }
        public DataObjectType ParentObjectType { get { return DataObjectType.Root; } }

        /// <summary>
        /// The tree order puts groups after offset 100 by component id. For example, id 3 gives
        /// 103.
        /// </summary>
        public int SortOrder { get { return 100 + (int)ComponentId; } }

        public bool IsTeachedIn { get; set; }

        public string ParentName { get; set; }

        public string TypeName { get { return Resources.RoomGroupTypeName; } }

        /// <summary>
        /// Explicit ILocation implementation, so callers that reach the group through ILocation get
        /// a different order. For example, id 3 gives 10000 + 300 = 10300, which leaves gaps of 100
        /// between groups.
        /// </summary>
        int ILocation.SortOrder
        {
            get
            {
                return 10000 + ((int)ComponentId) * 100;
            }
        }
        #endregion

        /// <summary>
        /// Static accessor for the shared field. Setting it changes CoolingProjected for every
        /// RoomGroup instance at once.
        /// </summary>
        public static bool CoolingProjectedStatic
        {
            get { return _coolingProjected; }
            set { _coolingProjected = value; }
        }


        #region Cooling Specific Member

        /// <summary>
        /// The static field backs both CoolingProjectedStatic and the instance CoolingProjected
        /// getter.
        /// </summary>
        private static bool _coolingProjected;
        private bool _coolingPossible;

        public bool CoolingDisabled { get; set; }

        /// <summary>
        /// This property is read-only per instance and reflects the shared static flag.
        /// </summary>
        public bool CoolingProjected
        {
            get
            {
                return _coolingProjected;
            }
        }

        /// <summary>
        /// Unlike CoolingProjected, this flag is kept per group. It is compared and cloned.
        /// </summary>
        public bool CoolingPossible
        {
            get { return _coolingPossible; }
            set { _coolingPossible = value; }
        }

        #endregion


        /// <summary>
        /// Returns the trigger key that the base uses for this location type when a profile is
        /// activated.
        /// </summary>
        protected override string GetActivateCmdProfileString()
        {
            return "RG_CMD_Activate_Profile";
        }
        /// <summary>
        /// Adds all absence values, both heating and cooling, through the base AddParameter helper.
        /// These are added whatever AbsentActive holds.
        /// </summary>
        protected override void AddAbsentParameter(TransactionCommand cmd)
        {
            AddParameter(cmd, "RG_Absent_Start", AbsentStart);
            AddParameter(cmd, "RG_Absent_End", AbsentEnd);
            AddParameter(cmd, "RG_Absent_Temp_Heating", AbsentTemp);
            AddParameter(cmd, "RG_Absent_Temp_Cooling", AbsentTempCooling);
            AddParameter(cmd, "RG_Absent_UseRoomTemp", AbsentWithRoomSettings);
        }

        /// <summary>
        /// When preset is true, only the day and night end times and temperatures are sent. The
        /// start, the end and the room-settings flag are added only for a non-preset request.
        /// </summary>
        protected override void AddPresentParameter(TransactionCommand cmd, bool preset)
        {
            if (!preset)
            {
                AddParameter(cmd, "RG_Present_Start", PresentStart);
                AddParameter(cmd, "RG_Present_End", PresentEnd);
                AddParameter(cmd, "RG_Present_UseRoomShiftAndTemp", PresentWithRoomSettings);
            }
            AddParameter(cmd, "RG_Present_Day_End", PresentDayEnd);
            AddParameter(cmd, "RG_Present_Day_Temp_Heating", PresentDayTemp);
            AddParameter(cmd, "RG_Present_Day_Temp_Cooling", PresentDayTempCooling);
            AddParameter(cmd, "RG_Present_Night_End", PresentNightEnd);
            AddParameter(cmd, "RG_Present_Night_Temp_Heating", PresentNightTemp);
            AddParameter(cmd, "RG_Present_Night_Temp_Cooling", PresentNightTempCooling);
        }

        /// <summary>
        /// Sends the overdrive window, the temperature and whether that temperature is relative.
        /// The relative flag can only be written, as the static mapping shows.
        /// </summary>
        protected override void AddOverdriveParameter(TransactionCommand cmd)
        {
            AddParameter(cmd, "RG_Exception_Start", OverdriveStart);
            AddParameter(cmd, "RG_Exception_End", OverdriveEnd);
            AddParameter(cmd, "RG_Exception_Temp", OverdriveTemp);
            AddParameter(cmd, "RG_Exception_IsRelative", IsOverdriveRelative);
        }

        /// <summary>
        /// The inherit flag is always sent. The local day and night ends follow only when the group
        /// does not inherit, so an inheriting group sends just the flag.
        /// </summary>
        protected override void AddDayNightTimeParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("RG_DayNight_Inherit", ComponentId, IsDayNightInheritActive);
            if (!IsDayNightInheritActive)
            {
                cmd.AddParameter("RG_Day_End", ComponentId, DayEndLocal);
                cmd.AddParameter("RG_Night_End", ComponentId, NightEndLocal);
            }
        }

        /// <summary>
        /// The single IsTempLevelInheritActive flag is sent under five separate inherit keys, one
        /// for each heating level. When the group does not inherit, the local heating levels are
        /// sent together with the four cooling levels, which have no inherit key of their own.
        /// </summary>
        protected override void AddTemperaturLevelParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("RG_Min_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
            cmd.AddParameter("RG_Max_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
            cmd.AddParameter("RG_FP_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
            cmd.AddParameter("RG_Economy_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
            cmd.AddParameter("RG_Comfort_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
            if (!IsTempLevelInheritActive)
            {
                cmd.AddParameter("RG_Min_Temp_Heating", ComponentId, MinTempLocal);
                cmd.AddParameter("RG_Max_Temp_Heating", ComponentId, MaxTempLocal);
                cmd.AddParameter("RG_FP_Temp", ComponentId, AntiFreezeTempLocal);
                cmd.AddParameter("RG_Economy_Temp_Heating", ComponentId, EcoTempLocal);
                cmd.AddParameter("RG_Comfort_Temp_Heating", ComponentId, ComfortTempLocal);
                cmd.AddParameter("RG_Min_Temp_Cooling", ComponentId, MinTempCoolingLocal);
                cmd.AddParameter("RG_Max_Temp_Cooling", ComponentId, MaxTempCoolingLocal);
                cmd.AddParameter("RG_Economy_Temp_Cooling", ComponentId, EcoTempCoolingLocal);
                cmd.AddParameter("RG_Comfort_Temp_Cooling", ComponentId, ComfortTempCoolingLocal);
            }
        }

        /// <summary>
        /// Same pattern as the other inherit blocks. The local schedule values go out only when the
        /// group does not inherit the schedule.
        /// </summary>
        protected override void AddScheduleParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("RG_Schedule_Inherit", ComponentId, IsScheduleInheritActive);
            if (!IsScheduleInheritActive)
            {
                AddParameter(cmd, "RG_Schedule_TimeRangeActive", ScheduleTimeRangeLocal);
                AddParameter(cmd, "RG_Schedule_Time_Start", ScheduleStartTimeLocal);
                AddParameter(cmd, "RG_Schedule_Time_End", ScheduleEndTimeLocal);
                AddParameter(cmd, "RG_Schedule_Temperature_Heating", ScheduleTempLocal);
                AddParameter(cmd, "RG_Schedule_Temperature_Cooling", ScheduleTempCoolingLocal);
            }
        }

        /// <summary>
        /// The heating-on optimization status is sent only when it is not inherited. The inherit
        /// flag itself is always sent.
        /// </summary>
        protected override void AddHeatOptimizationParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("RG_OptiHeatOn_Active_Inherit", ComponentId, IsHeatOptStatusInheritActive);
            if (!IsHeatOptStatusInheritActive)
            {
                cmd.AddParameter("RG_OptiHeatOn_Active", ComponentId, HeatOptStatusLocal);
            }
        }

        /// <summary>
        /// Mirrors AddHeatOptimizationParameter, but for the heating-off optimization keys.
        /// </summary>
        protected override void AddHeatOffOptimizationParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("RG_OptiHeatOff_Active_Inherit", ComponentId, IsHeatOffOptStatusInheritActive);
            if (!IsHeatOffOptStatusInheritActive)
            {
                cmd.AddParameter("RG_OptiHeatOff_Active", ComponentId, HeatOffOptStatusLocal);
            }
        }

        /// <summary>
        /// Fires the global schedule update trigger on the default component with value 1, then
        /// adds this group's exclusion flag.
        /// </summary>
        public void FillExcludeFromGlobalCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
            AddParameter(cmd, "RG_Exclude_From_Global", ExcludeFromGlobal);
        }

        /// <summary>
        /// Adds only the reset trigger, addressed to this group's ComponentId. No values are sent
        /// with it.
        /// </summary>
        public void FillResetToPresetCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("RG_CMD_ResetToPreset", ComponentId, (byte)1);
        }

        /// <summary>
        /// Precondition: RoomsExcludedFromCooling must hold a value, because .Value on a null bool?
        /// throws InvalidOperationException. The same value is applied to every id in roomIds.
        /// </summary>
        public void FillExcludeFromCoolingCmd(TransactionCommand cmd, List<uint> roomIds)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
            AddRoomExcludedFromCoolingParams(cmd, roomIds, RoomsExcludedFromCooling.Value);
        }

        /// <summary>
        /// Counts only the bytes that equal exactly 1. For example, {1, 0, 1, 2} gives 2. A null
        /// array gives 0.
        /// </summary>
        private byte GetRoomsCountExcludedFromGlobal(byte[] value)
        {
            byte cnt = 0;
            if (value != null)
            {
                foreach (byte v in value)
                {
                    if (1 == v)
                        cnt++;
                }
            }
            return cnt;
        }


        /// <summary>
        /// Alias for RoomsExcludedFromCooling. Reading or writing either one affects the same
        /// value.
        /// </summary>
        public bool? ExcludedFromCooling
        {
            get { return RoomsExcludedFromCooling; }
            set { RoomsExcludedFromCooling = value; }
        }
    }
}
