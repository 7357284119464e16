/*
 * Models a room group as an object whose properties are bound to device data points with the RG_
 * prefix, and builds the transaction commands that write its settings back. The static constructor
 * registers each property-to-data-point pairing once, with a direction and usually a registration
 * mode. The Add...Parameter overrides fill a TransactionCommand under those same data point names.
 * Setters for the temperature request source, the excluded-rooms array and the exclude-from-global
 * flag keep dependent state in step. SameValue and Clone handle the fields declared here after
 * delegating inherited state to the base.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.Interface;
using Pridenia.PBS.Core.ObjectModel.Properties;



namespace Pridenia.PBS.Core.ObjectModel
{
   /// <summary>
   /// Represent a room group as local device to central mapping
   /// </summary>
   [PluginInfo(type=DataObjectType.RoomGroup)]
   public class RoomGroup : LocationBase<RoomGroup>, ITreeObjectInfo, ICentralExclution
   {
      #region public Properties

      public int WindowContactCount { get; set; }

      public bool IsMemberOfHeaterCircuitTwo { get; set; }

      public bool IsMemberOfHeaterCircuitOne { get; set; }

      private byte _CurrentTempRequestSource;

      public byte CurrentTempRequestSource
      {
         get
         {
            return _CurrentTempRequestSource;
         }
         set
         {
            _CurrentTempRequestSource = value;

            // Every assignment, including the one in Clone, also reports the value to
            // SetTempRequestFromLevel, tagged with the RoomGroup level. The getter simply returns
            // the stored byte.
            SetTempRequestFromLevel(LocationLevel.RoomGroup, value);
         }
      }

      /// <summary>
      /// Backing array for the excluded-rooms data point; RoomCountExcludeFromGlobal is derived
      /// from it whenever it is set through the property.
      /// </summary>
      private byte[] _RoomsExcludedFromGlobal;

      /// <summary>
      /// Set the RoomsExcludedFromGlobal and the counter. This property is
      /// a select data point so we need it to handle only internal.
      /// </summary>
      private byte[] RoomsExcludedFromGlobal
      {
         set
         {
            // Stores the array and then recomputes the counter from it, so the count follows every
            // assignment made through this property; assigning null gives a count of 0. The
            // counter has its own public setter, so a direct write there is not checked against
            // the array.
            _RoomsExcludedFromGlobal = value;
            RoomCountExcludeFromGlobal = GetRoomsCountExcludedFromGlobal(value);
         }

         get

         {
            return _RoomsExcludedFromGlobal;
         }
      }

      /// <summary>
      /// Counter for the room array values with the excluted from global flag
      /// </summary>
      public byte RoomCountExcludeFromGlobal { get; set; }

      /// <summary>
      /// Number of rooms with exception shift within this group
      /// </summary>
      public byte RoomCountException { get; set; }

      /// <summary>
      /// Number of rooms with absent shift within this group
      /// </summary>
      public byte RoomCountAbsent { get; set; }

      /// <summary>
      /// Number of rooms with present shift within this group
      /// </summary>
      public byte RoomCountPresent { get; set; }

      /// <summary>
      /// Number of rooms with schedule event within this group
      /// </summary>
      public byte RoomCountSchedule { get; set; }

      private bool _excludeFromGlobal;

      /// <summary>
      /// Flag when room shall be excluted from global schedule
      /// </summary>
      public bool ExcludeFromGlobal
      {
         get
         {
            return _excludeFromGlobal;
         }
         set
         {
            // Acts only on a real change. Switching from true to false also sets OverdriveActive
            // to false. Switching to true, or re-assigning the same value, leaves OverdriveActive
            // as it is.
            if (this._excludeFromGlobal != value)
            {
               this._excludeFromGlobal = value;
               if (!this._excludeFromGlobal)
               {
                  OverdriveActive = false;
               }
            }
         }
      }

      /// <summary>
      /// Flag when room group is active
      /// </summary>
      public bool Active { get; set; }

      /// <summary>
      /// Total Number of rooms within this room group
      /// </summary>
      public int RoomCount { get; set; }

      /// <summary>
      /// Number of rooms with heating authority within this room group
      /// </summary>
      public int RoomHeatingCount { get; set; }

      /// <summary>
      /// Number of rooms that are in heatup life cycle
      /// </summary>
      public int RoomQuickHeatingUpCount { get; set; }
      #endregion

      #region ctor, static ctor

      /// <summary>
      /// Passes the RoomGroup object type to the base and writes true to the RG_Active data point.
      /// It also sets ParentName to an empty string, so a new instance never starts with a null
      /// name.
      /// </summary>
      public RoomGroup()
       : base(DataObjectType.RoomGroup)
      {
         WriteValue("RG_Active", true);
         ParentName = string.Empty;
      }

      /// <summary>
      /// Mapped in the static constructor as the read-only data point RG_ErrorState and included in
      /// SameValue and Clone.
      /// </summary>
      public byte ErrorState { get; set; }

      /// <summary>
      /// Runs once for the type, before its first use, and fills the shared mapping from property
      /// names of this class to RG_ data point names. Preset entries use ReadOnce, shift, schedule
      /// and counter entries use High, and the local level, day/night and optimisation entries use
      /// Middle. Active, Name, Description and IsOverdriveRelative are registered without a mode,
      /// and IsOverdriveRelative is the only write-only entry.
      /// </summary>
      static RoomGroup()
      {
         AddReadWriteDataPointToDictionary("Active", "RG_Active");
         AddReadWriteDataPointToDictionary("Name", "RG_Name");
         AddReadWriteDataPointToDictionary("Description", "RG_Description");
         AddReadOnlyDataPointToDictionary("ErrorState", "RG_ErrorState", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("AbsentWithRoomSettings", "RG_Absent_UseRoomTemp",
             TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("PresentWithRoomSettings", "RG_Present_UseRoomShiftAndTemp",
            TargetInfo.RegistrationMode.High);

         AddReadWriteDataPointToDictionary("MinTempLocal", "RG_Min_Temp", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("MaxTempLocal", "RG_Max_Temp", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("AntiFreezeTempLocal", "RG_FP_Temp", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("EcoTempLocal", "RG_Economy_Temp", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("ComfortTempLocal", "RG_Comfort_Temp", TargetInfo.RegistrationMode.Middle);
         // Here IsTempLevelInheritActive is mapped only to the minimum-temperature inherit point,
         // whereas AddTemperaturLevelParameter writes the same flag to all five inherit points.
         AddReadWriteDataPointToDictionary("IsTempLevelInheritActive", "RG_Min_Temp_Inherit",
            TargetInfo.RegistrationMode.Middle);

         AddReadOnlyDataPointToDictionary("PresetMinTemp", "RG_Preset_Min_Temp", TargetInfo.RegistrationMode.ReadOnce);
         AddReadOnlyDataPointToDictionary("PresetMaxTemp", "RG_Preset_Max_Temp", TargetInfo.RegistrationMode.ReadOnce);
         AddReadOnlyDataPointToDictionary("PresetAntiFreezeTemp", "RG_Preset_FP_Temp", TargetInfo.RegistrationMode.ReadOnce);
         AddReadOnlyDataPointToDictionary("PresetEcoTemp", "RG_Preset_Economy_Temp", TargetInfo.RegistrationMode.ReadOnce);
         AddReadOnlyDataPointToDictionary("PresetComfortTemp", "RG_Preset_Comfort_Temp", TargetInfo.RegistrationMode.ReadOnce);

         AddReadWriteDataPointToDictionary("PresentDayTemp", "RG_Present_Day_Temp", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("PresentDayEnd", "RG_Present_Day_End", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("PresentNightTemp", "RG_Present_Night_Temp", TargetInfo.RegistrationMode.High);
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
         AddReadWriteDataPointToDictionary("AbsentTemp", "RG_Absent_Temp", TargetInfo.RegistrationMode.High);

         // The Overdrive properties map to the RG_Exception_ data points, the same names
         // AddOverdriveParameter writes.
         AddReadWriteDataPointToDictionary("OverdriveActive", "RG_Exception_Active", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("OverdriveTemp", "RG_Exception_Temp", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("OverdriveStart", "RG_Exception_Start", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("OverdriveEnd", "RG_Exception_End", TargetInfo.RegistrationMode.High);
         AddWriteOnlyDataPointToDictionary("IsOverdriveRelative", "RG_Exception_IsRelative");

         AddReadWriteDataPointToDictionary("ExcludeFromGlobal", "RG_Exclude_From_Global", TargetInfo.RegistrationMode.High);

         AddReadWriteDataPointToDictionary("ScheduleActive", "RG_Schedule_Active", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("ScheduleTimeRangeLocal", "RG_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("ScheduleStartTimeLocal", "RG_Schedule_Time_Start", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("ScheduleEndTimeLocal", "RG_Schedule_Time_End", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("ScheduleTempLocal", "RG_Schedule_Temperature", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("IsScheduleInheritActive", "RG_Schedule_Inherit", TargetInfo.RegistrationMode.High);
         AddReadWriteDataPointToDictionary("PresetTimeRangeActive", "RG_Preset_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.ReadOnce);
         AddReadWriteDataPointToDictionary("PresetStartTime", "RG_Preset_Schedule_Time_Start", TargetInfo.RegistrationMode.ReadOnce);
         AddReadWriteDataPointToDictionary("PresetEndTime", "RG_Preset_Schedule_Time_End", TargetInfo.RegistrationMode.ReadOnce);
         AddReadWriteDataPointToDictionary("PresetTemp", "RG_Preset_Schedule_Temperature", TargetInfo.RegistrationMode.ReadOnce);

         AddReadOnlyDataPointToDictionary("RoomCountSchedule", "RG_Rooms_Schedule", TargetInfo.RegistrationMode.High);
         AddReadOnlyDataPointToDictionary("RoomCountPresent", "RG_Rooms_Present", TargetInfo.RegistrationMode.High);
         AddReadOnlyDataPointToDictionary("RoomCountAbsent", "RG_Rooms_Absent", TargetInfo.RegistrationMode.High);
         AddReadOnlyDataPointToDictionary("RoomCountException", "RG_Rooms_Exception", TargetInfo.RegistrationMode.High);
         AddReadOnlyDataPointToDictionary("CurrentTempRequestSource", "RG_Current_TempRequest_Source", TargetInfo.RegistrationMode.High);
         // RoomsExcludedFromGlobal is private yet registered by name like the public properties;
         // its setter keeps RoomCountExcludeFromGlobal current.
         AddReadOnlyDataPointToDictionary("RoomsExcludedFromGlobal", "RG_FKT_Excluded_Rooms", TargetInfo.RegistrationMode.High);

         AddReadWriteDataPointToDictionary("HeatOffOptStatusLocal", "RG_OptiHeatOff_Active", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("IsHeatOffOptStatusInheritActive", "RG_OptiHeatOff_Active_Inherit", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("HeatOptStatusLocal", "RG_OptiHeatOn_Active", TargetInfo.RegistrationMode.Middle);
         AddReadWriteDataPointToDictionary("IsHeatOptStatusInheritActive", "RG_OptiHeatOn_Active_Inherit", TargetInfo.RegistrationMode.Middle);

         AddReadOnlyDataPointToDictionary("SetTemperature", "RG_SetTemperature", TargetInfo.RegistrationMode.High);
         AddReadOnlyDataPointToDictionary("NextScheduleTime", "RG_NextScheduleTime", TargetInfo.RegistrationMode.High);
      }
      #endregion

      public override bool SameValue(IDataObject Src)
      {
         // Returns false as soon as the base comparison fails. Only after that is Src cast to
         // RoomGroup, and then every field declared here must match, along with ParentName and
         // IsTeachedIn. The excluded-rooms array itself is not compared, only its derived count.
         if (base.SameValue(Src))
         {
            RoomGroup def = (RoomGroup)Src;
            return
                this.Active == def.Active
                && this.ErrorState == def.ErrorState
                && this.RoomCount == def.RoomCount
                && this.ExcludeFromGlobal == def.ExcludeFromGlobal
                && this.RoomCountSchedule == def.RoomCountSchedule
                && this.RoomCountPresent == def.RoomCountPresent
                && this.RoomCountAbsent == def.RoomCountAbsent
                && this.RoomCountException == def.RoomCountException
                && this.RoomCountExcludeFromGlobal == def.RoomCountExcludeFromGlobal
                && this.CurrentTempRequestSource == def.CurrentTempRequestSource
                && this.ParentName == def.ParentName
                && this.IsTeachedIn == def.IsTeachedIn
                && this.IsMemberOfHeaterCircuitOne == def.IsMemberOfHeaterCircuitOne
                && this.IsMemberOfHeaterCircuitTwo == def.IsMemberOfHeaterCircuitTwo
                && this.WindowContactCount == def.WindowContactCount
                && this.RoomHeatingCount == def.RoomHeatingCount
                && this.RoomQuickHeatingUpCount == def.RoomQuickHeatingUpCount;
         }

         return false;
      }

      public override IDataObject Clone()
      {
         // Creates an instance for the same ComponentId, lets the base Clone copy inherited state
         // into it, and then copies the reference count, FirstReadIn and the fields declared here.
         RoomGroup result = ObjectBase<RoomGroup>.Create(this.ComponentId);
         Clone(result);
         result._RefCount = this._RefCount;       
         result.FirstReadIn = this.FirstReadIn;
         result.Active = this.Active;
         result.ErrorState = this.ErrorState;
         result.RoomCount = this.RoomCount;
         // Goes through the setter, so the copy's OverdriveActive is cleared only if its flag
         // changes from true to false here.
         result.ExcludeFromGlobal = this.ExcludeFromGlobal;
         result.RoomCountSchedule = this.RoomCountSchedule;
         result.RoomCountPresent = this.RoomCountPresent;
         result.RoomCountAbsent = this.RoomCountAbsent;
         result.RoomCountException = this.RoomCountException;
         // The excluded-rooms counter is copied directly rather than rebuilt from the array.
         result.RoomCountExcludeFromGlobal = this.RoomCountExcludeFromGlobal;
         // Assigning through the property also calls SetTempRequestFromLevel on the copy.
         result.CurrentTempRequestSource = this.CurrentTempRequestSource;
         result.ParentName = this.ParentName;
         result.IsTeachedIn = this.IsTeachedIn;
         result.IsMemberOfHeaterCircuitOne = this.IsMemberOfHeaterCircuitOne;
         result.IsMemberOfHeaterCircuitTwo = this.IsMemberOfHeaterCircuitTwo;
         result.WindowContactCount = this.WindowContactCount;
         result.RoomHeatingCount = this.RoomHeatingCount;
         result.RoomQuickHeatingUpCount = this.RoomQuickHeatingUpCount;
         return result;
      }

      /// <summary>
      /// Fixed parent: every room group reports parent id 1 with type BuildingGroup, regardless of
      /// its own ComponentId.
      /// </summary>
      public uint? ParentId { get { return 1; } }

      public DataObjectType ParentObjectType { get { return DataObjectType.BuildingGroup; } }

      /// <summary>
      /// Public sort key; for example, ComponentId 3 gives 103. This differs from
      /// ILocation.SortOrder below, so the ordering seen depends on whether the caller holds a
      /// RoomGroup or an ILocation.
      /// </summary>
      public int SortOrder { get { return 100 + (int)this.ComponentId; } }
      public bool IsTeachedIn { get; set; }
      public string ParentName { get; set; }

      public string TypeName
      {
         get { return Resources.RoomGroupTypeName; }
      }

      #region ILocation impl

      int ILocation.SortOrder
      {
         // Explicit ILocation key spaced by 100 per component: ComponentId 3 gives 10000 + 3 * 100
         // = 10300.
         get { return 10000 + (int)this.ComponentId * 100; }
      }

      #endregion

      #region commands

      protected override string GetActivateCmdProfileString()
      {
         // Supplies the command name used when a profile is activated on a room group.
         return "RG_CMD_Activate_Profile";
      }

      protected override void AddAbsentParameter(TransactionCommand cmd)
      {
         // Adds the four absent-shift values under the same data point names the static
         // constructor pairs with these properties, including the use-room-temperature flag.
         AddParameter(cmd, "RG_Absent_Start", AbsentStart);
         AddParameter(cmd, "RG_Absent_End", AbsentEnd);
         AddParameter(cmd, "RG_Absent_Temp", AbsentTemp);
         AddParameter(cmd, "RG_Absent_UseRoomTemp", AbsentWithRoomSettings);
      }
      /// <summary>
      /// add Present shift parameters and optional present dayNight values (if preset==true)
      /// </summary>
      /// <param name="cmd"></param>
      /// <param name="preset"></param>
      protected override void AddPresentParameter(TransactionCommand cmd, bool preset)
      {
         // With preset true, only the day and night end times and temperatures are sent. With
         // preset false, the shift start, end and use-room-settings flag are added first, followed
         // by the same four day/night values.
         if (!preset)
         {
            AddParameter(cmd, "RG_Present_Start", PresentStart);
            AddParameter(cmd, "RG_Present_End", PresentEnd);
            AddParameter(cmd, "RG_Present_UseRoomShiftAndTemp", PresentWithRoomSettings);

         }

         AddParameter(cmd, "RG_Present_Day_End", PresentDayEnd);
         AddParameter(cmd, "RG_Present_Day_Temp", PresentDayTemp);

         AddParameter(cmd, "RG_Present_Night_End", PresentNightEnd);
         AddParameter(cmd, "RG_Present_Night_Temp", PresentNightTemp);
      }

      protected override void AddOverdriveParameter(TransactionCommand cmd)
      {
         // Sends the exception window and temperature together with IsOverdriveRelative, which the
         // static constructor registers as write-only.
         AddParameter(cmd, "RG_Exception_Start", OverdriveStart);
         AddParameter(cmd, "RG_Exception_End", OverdriveEnd);
         AddParameter(cmd, "RG_Exception_Temp", OverdriveTemp);
         AddParameter(cmd, "RG_Exception_IsRelative", IsOverdriveRelative);
      }

      protected override void AddDayNightTimeParameter(TransactionCommand cmd)
      {
         // The inherit flag is always sent. The local day and night end times are added only when
         // inheritance is off, so with inheritance on this command carries no local times.
         cmd.AddParameter("RG_DayNight_Inherit", this.ComponentId, IsDayNightInheritActive);

         if (!IsDayNightInheritActive)
         {
            cmd.AddParameter("RG_Day_End", this.ComponentId, DayEndLocal);
            cmd.AddParameter("RG_Night_End", this.ComponentId, NightEndLocal);
         }
      }

      protected override void AddTemperaturLevelParameter(TransactionCommand cmd)
      {
         // One flag is written to all five inherit data points, so the five temperature levels are
         // always inherited or overridden together. The five local temperatures follow only when
         // that flag is false.
         cmd.AddParameter("RG_Min_Temp_Inherit", this.ComponentId, IsTempLevelInheritActive);
         cmd.AddParameter("RG_Max_Temp_Inherit", this.ComponentId, IsTempLevelInheritActive);
         cmd.AddParameter("RG_FP_Temp_Inherit", this.ComponentId, IsTempLevelInheritActive);
         cmd.AddParameter("RG_Economy_Temp_Inherit", this.ComponentId, IsTempLevelInheritActive);
         cmd.AddParameter("RG_Comfort_Temp_Inherit", this.ComponentId, IsTempLevelInheritActive);

         if (!IsTempLevelInheritActive)
         {
            cmd.AddParameter("RG_Min_Temp", this.ComponentId, MinTempLocal);
            cmd.AddParameter("RG_Max_Temp", this.ComponentId, MaxTempLocal);
            cmd.AddParameter("RG_FP_Temp", this.ComponentId, AntiFreezeTempLocal);
            cmd.AddParameter("RG_Economy_Temp", this.ComponentId, EcoTempLocal);
            cmd.AddParameter("RG_Comfort_Temp", this.ComponentId, ComfortTempLocal);
         }
      }

      protected override void AddScheduleParameter(TransactionCommand cmd)
      {
         // Follows the day/night pattern: the inherit flag is always sent, and the four local
         // schedule values only when inheritance is off. The flag is added directly with this
         // ComponentId, while the local values go through the AddParameter helper.
         cmd.AddParameter("RG_Schedule_Inherit", this.ComponentId, IsScheduleInheritActive);

         if (!IsScheduleInheritActive)
         {
            AddParameter(cmd, "RG_Schedule_TimeRangeActive", ScheduleTimeRangeLocal);
            AddParameter(cmd, "RG_Schedule_Time_Start", ScheduleStartTimeLocal);
            AddParameter(cmd, "RG_Schedule_Time_End", ScheduleEndTimeLocal);
            AddParameter(cmd, "RG_Schedule_Temperature", ScheduleTempLocal);
         }
      }

      protected override void AddHeatOptimizationParameter(TransactionCommand cmd)
      {
         // Heat-on optimisation follows the same pattern: the inherit flag is always sent, and the
         // local status only when not inheriting.
         cmd.AddParameter("RG_OptiHeatOn_Active_Inherit", this.ComponentId, IsHeatOptStatusInheritActive);

         if (!IsHeatOptStatusInheritActive)
         {
            cmd.AddParameter("RG_OptiHeatOn_Active", this.ComponentId, HeatOptStatusLocal);
         }
      }

      protected override void AddHeatOffOptimizationParameter(TransactionCommand cmd)
      {
         // Heat-off optimisation follows the same pattern: the inherit flag is always sent, and
         // the local status only when not inheriting.
         cmd.AddParameter("RG_OptiHeatOff_Active_Inherit", this.ComponentId, IsHeatOffOptStatusInheritActive);

         if (!IsHeatOffOptStatusInheritActive)
         {
            cmd.AddParameter("RG_OptiHeatOff_Active", this.ComponentId, HeatOffOptStatusLocal);
         }
      }

      /// <summary>
      /// Exclude from Global handling is special. Alway a trigger is bound
      /// </summary>
      /// <param name="cmd"></param>
      public void FillExcludeFromGlobalCmd(TransactionCommand cmd)
      {
         // Fire schedule calculation of global as well
         cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1u, (byte)1);
         // The trigger is added before the parameter and addresses the fixed id 1u rather than
         // this group's ComponentId, while the flag itself is written for this group.
         AddParameter(cmd, "RG_Exclude_From_Global", ExcludeFromGlobal);
      }

      public void FillResetToPresetCmd(TransactionCommand cmd)
      {
         // Adds only a trigger, addressed to this group's ComponentId with value 1; no parameters
         // go with it.
         cmd.AddTrigger("RG_CMD_ResetToPreset", this.ComponentId, (byte)1);
      }
      #endregion

      /// <summary>
      /// simple counter routine to handle RoomsExcludedFromGlobal
      /// </summary>
      /// <param name="value"></param>
      /// <returns></returns>
      private byte GetRoomsCountExcludedFromGlobal(byte[] value)
      {
         // Counts entries exactly equal to 1: for {1, 0, 1, 2} the result is 2, because 0 and 2
         // are not counted. A null array gives 0. The count is a byte under default unchecked
         // arithmetic, so more than 255 matching entries would wrap around.
         byte count = 0;

         if (value != null)
         {
            foreach (byte singleValue in value)
            {
               if (1 == singleValue)
               {
                  count++;
               }
            }
         }

         return count;
      }
   }
}
