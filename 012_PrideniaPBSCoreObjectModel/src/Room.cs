/*
 * Models a room as a location whose raw controller bytes for run mode and cooling status are
 * decoded into HeatingState and a set of cooling flags, while the shared location behaviour comes
 * from LocationBase. The setters for RoomHeatingState, CurrentTemp, CoolingStatus and the cooling
 * setpoint each re-run SetHeatingState, so HeatingState is recomputed whenever one of those inputs
 * changes. The cooling branch of that decision reads the flags that the CoolingStatus setter
 * derives. A static constructor maps property names to controller data point names, and the
 * Add...Parameter and Fill...Cmd methods write the room's values into a TransactionCommand under
 * those same names. SameValue and Clone compare and copy the room-specific state on top of the
 * base class handling.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
  /// <summary>
  /// Tagged with DataObjectType.Room, the same type the instance constructor passes to the base.
  /// </summary>
  [PluginInfo(type = DataObjectType.Room)]
  public class Room : LocationBase<Room>, ITreeObjectInfo, ILocation, ICentralExclution,ICoolingExclution
  {
    #region Constants
    /// <summary>
    /// Run-mode codes that SetHeatingState compares against the low five bits of RoomHeatingState;
    /// any code not listed, including 0, decodes to HeatingState.Off.
    /// </summary>
    private const byte AdditionalTempControlStateValue = 1;
    private const byte HeatingStateValue               = 2;
    private const byte HeatingPlusStateValue           = 3;
    private const byte CoolingStateValue               = 5;
    private const byte QuickHeatingUpStateValue        = 10;
    private const byte QuickHeatingUpPlusStateValue    = 11;

    /// <summary>
    /// The optimised heating-up and cooling-down modes each have two codes, and both codes of a
    /// pair decode to the same HeatingState, e.g. 16 and 18 both give HeatingUpOpt.
    /// </summary>
    private const byte HeatingUpOptPlusStateValue1     = 17;
    private const byte HeatingUpOptPlusStateValue2     = 19;
    private const byte HeatingUpOptStateValue1         = 16;
    private const byte HeatingUpOptStateValue2         = 18;
    private const byte CoolingDownOptPlusStateValue1   = 25;
    private const byte CoolingDownOptPlusStateValue2   = 27;
    private const byte CoolingDownOptStateValue1       = 24;
    private const byte CoolingDownOptStateValue2       = 26;

    /// <summary>
    /// Single-bit masks tested in the CoolingStatus setter: bit 0 sets CoolingInSystemActive, bit 1
    /// clears CoolingForThisRoomPossible and bit 2 clears RoomIncludedInCooling.
    /// </summary>
    private const int COOLING_IN_SYSTEM_ACTIVE_BITMASK = 1;
    private const int COOLING_FOR_ROOM_NOT_POSSIBLE_NO_PUMPS_AVAILABLE_BITMASK = 2;
    private const int ROOM_EXCLUDED_FROM_COOLING       = 4; // application relevant bit
    /// <summary>
    /// Covers bits 0 to 2 together; UpdateCoolingAvailable needs the masked value to be exactly 1,
    /// so bit 0 must be set and bits 1 and 2 must be clear.
    /// </summary>
    private const int COOLING_AVAILABLE_BITMASK        = 7; // value in 0-6

    /// <summary>
    /// Bit 3 drives CoolingCurrentlyDisabled, while mask 6 (bits 1 and 2) is what CoolingDisabled
    /// tests, so either the no-pumps bit or the exclusion bit reports cooling as disabled.
    /// </summary>
    private const int COOLING_CURRENTLY_DISABLED_BITVALUE = 8;
    private const int COOLING_NOTPOSSIBLE_BITMASK         = 6;
    #endregion

    #region Private members
    /// <summary>
    /// Raw run-mode byte as read; only its low five bits are decoded, but the whole byte is kept
    /// and compared in SameValue.
    /// </summary>
    private byte _RoomHeatingState;
    private byte _Status;
    private bool _excludeFromGlobal;
    private float _currentTemp;
    private bool _roomGroupExcludeFromGlobal;

    /// <summary>
    /// Raw cooling byte; Clone writes this field directly, which skips the setter's decoding, and
    /// copies the decoded flags separately.
    /// </summary>
    private byte _CoolingStatus;
    /// <summary>
    /// Static, so one value is shared by every Room instance; written through
    /// CoolingProjectedStatic and read by CoolingProjected and CoolingPossible.
    /// </summary>
    private static bool _coolingProjected;
    #endregion

    #region Room members

    public byte RoomHeatingState
    {
      get
      {
        return _RoomHeatingState;
      }
      // The value is stored first because SetHeatingState reads the backing field, not the
      // argument.
      set
      {
        _RoomHeatingState = value;
        SetHeatingState();
      }
    }

    /// <summary>
    /// Maps the low five bits of the run-mode byte to HeatingState. Example: 0x22 (34) masks to 2
    /// and gives Heating, while 0x85 (133) masks to 5 and goes through setCoolingState, which can
    /// still give Off. The method assigns only HeatingState, so the setters can call it repeatedly.
    /// </summary>
    private void SetHeatingState()
    {
      switch (_RoomHeatingState & 0x1F) //Aktivzustans Bits 5-7 nicht beachten
      {
        case AdditionalTempControlStateValue:
          HeatingState = HeatingState.AdditionalTempControl;
          break;
        case HeatingStateValue:
          HeatingState = HeatingState.Heating;
          break;
        case HeatingPlusStateValue:
          HeatingState = HeatingState.HeatingPlus;
          break;
        case CoolingStateValue:
          setCoolingState();
          break;
        case QuickHeatingUpStateValue:
          HeatingState = HeatingState.QuickHeatingUp;
          break;
        case QuickHeatingUpPlusStateValue:
          HeatingState = HeatingState.QuickHeatingUpPlus;
          break;
        case HeatingUpOptStateValue1:
        case HeatingUpOptStateValue2:
          HeatingState = HeatingState.HeatingUpOpt;
          break;

        case HeatingUpOptPlusStateValue1:
        case HeatingUpOptPlusStateValue2:
          HeatingState = HeatingState.HeatingUpOptPlus;
          break;

        case CoolingDownOptStateValue1:
        case CoolingDownOptStateValue2:
          HeatingState = HeatingState.CoolingDownOpt;
          break;

        case CoolingDownOptPlusStateValue1:
        case CoolingDownOptPlusStateValue2:
          HeatingState = HeatingState.CoolingDownOptPlus;
          break;

        default:
          HeatingState = HeatingState.Off;
          break;
      }
    }

    /// <summary>
    /// The cooling code becomes HeatingState.Cooling only when cooling is not currently disabled,
    /// is active in the system and the cooling setpoint is below the current temperature. With
    /// setpoint 24, a reading of 26 gives Cooling, while 24 (equal) or 23 gives Off.
    /// </summary>
    private void setCoolingState()
    {
      if (!CoolingCurrentlyDisabled && CoolingInSystemActive && SetTemperatureCooling < CurrentTemp)
      {
        HeatingState = HeatingState.Cooling;
      }
      else
      {
        HeatingState = HeatingState.Off;
      }
    }

    /// <summary>
    /// Wraps the base SetTemperatureCooling and re-runs SetHeatingState on every write. Its name
    /// matches the string registered in the static constructor for Room_SetTemperature_Cooling.
    /// </summary>
    private float SetTemperatureCoolingRoom
    {
      get { return SetTemperatureCooling; }
      // The new setpoint is stored before the re-evaluation, so the cooling comparison uses it.
      set
      {
        SetTemperatureCooling = value;
        SetHeatingState();
      }
    }

    /// <summary>
    /// True only when this room's no-pumps bit is clear and the shared static projection flag is
    /// set.
    /// </summary>
    public bool CoolingPossible
    {
      get { return CoolingForThisRoomPossible && CoolingProjected; }
    }

    public bool IsFpActive { get; set; }

    public HeatingState HeatingState { get; set; }

    public bool WindowContactProjected { get; set; }
    public bool WindowContactActive { get; set; }
    public sbyte WindowOpen { get; set; }
    public ushort SetValueOrigin { get; set; }
    /// <summary>
    /// Setting Status also passes the value to SetTempRequestFromLevel at room level.
    /// </summary>
    public byte Status
    {
      get { return _Status; }
      set
      {
         _Status = value;
        SetTempRequestFromLevel(LocationLevel.Room, value);
      }
    }

    /// <summary>
    /// Assigning the current value does nothing; a change to false also clears OverdriveActive,
    /// while a change to true leaves it as it is.
    /// </summary>
    public bool ExcludeFromGlobal
    {
      get { return _excludeFromGlobal; }
      set
      {
        if (_excludeFromGlobal != value)
        {
          _excludeFromGlobal = value;
          if (_excludeFromGlobal == false)
          {
            OverdriveActive = false;
          }
        }
      }
    }

    public float CurrentTemp
    {
      get
      {
        return _currentTemp;
      }
      // The cooling branch of SetHeatingState compares against this temperature, so each new
      // reading re-evaluates HeatingState.
      set
      {
        _currentTemp = value;
        SetHeatingState();
      }
    }

    public byte RoomGroupRefId { get; set; }

    public byte ErrorState { get; set; }

    public string RoomGroupName { get; set; }

    /// <summary>
    /// Follows the same change rule as ExcludeFromGlobal: only a change to false clears
    /// OverdriveActive.
    /// </summary>
    public bool RoomGroupExcludeFromGlobal
    {
       get { return _roomGroupExcludeFromGlobal; }
       set
       {
          if (_roomGroupExcludeFromGlobal != value)
          {
             _roomGroupExcludeFromGlobal = value;
             if (_roomGroupExcludeFromGlobal == false)
             {
                OverdriveActive = false;
             }
          }
       }
    }

    public bool OptiFlowTempActive { get; set; }
    /// <summary>
    /// Overridden so that every setpoint on a room reports as valid, whatever its value.
    /// </summary>
    public override bool IsSetTemperatureValid
    {
       get { return true; }
    }
    public bool IsRoomGroupScheduleInheritActive { get; set; }

    #region Extended HK-Interface

    /// <summary>
    /// Starts as an empty list from the constructor; SameValue compares it element by element in
    /// order, and Clone appends its contents to the copy's list.
    /// </summary>
    public List<uint> UsedHeaterCircuits { get; set; }

    #endregion

    #region Cooling

    /// <summary>
    /// Apart from ExcludeFromCooling, these flags are overwritten from the bits of CoolingStatus
    /// each time it is set, so values written directly last only until the next status update.
    /// </summary>
    public bool ExcludeFromCooling { get; set; }
    public bool CoolingCurrentlyDisabled { get; set; }
    public bool CoolingInSystemActive { get; set; }
    public bool CoolingForThisRoomPossible { get; set; }
    public bool RoomIncludedInCooling { get; set; }
    #endregion

    #region SH

    public ushort SuppHeatDuration { get; set; }
    public bool SuppHeatActive { get; set; } 
    public DateTime SuppHeatEnd { get; set; }
    #endregion

    public bool RoomContainingTowelWarmer { get; set; }
    public bool MixedHeatingSurfaces { get; set; }
    public bool HeatOptProjected { get; set; }
    public float OptiHeatOnRadiatorDelay { get; set; }
    #endregion
    #region CoolingStatusdecoding

    /// <summary>
    /// Decodes the byte into the cooling flags and then re-runs SetHeatingState. That call has to
    /// come last because the cooling branch reads CoolingCurrentlyDisabled and
    /// CoolingInSystemActive. Example: 13 (bits 0, 2 and 3) gives system active, room possible, not
    /// included and currently disabled; because 13 &amp; 7 = 5, CoolingAvailable is false.
    /// </summary>
    public byte CoolingStatus
    {
       get { return _CoolingStatus; }
       set
       {
          _CoolingStatus = value;

          UpdateCoolingAvailable();
          CoolingInSystemActive =((CoolingStatus & COOLING_IN_SYSTEM_ACTIVE_BITMASK) == COOLING_IN_SYSTEM_ACTIVE_BITMASK);
          CoolingForThisRoomPossible =
              !((CoolingStatus & COOLING_FOR_ROOM_NOT_POSSIBLE_NO_PUMPS_AVAILABLE_BITMASK) ==
                COOLING_FOR_ROOM_NOT_POSSIBLE_NO_PUMPS_AVAILABLE_BITMASK);
          RoomIncludedInCooling = !((CoolingStatus & ROOM_EXCLUDED_FROM_COOLING) == ROOM_EXCLUDED_FROM_COOLING);
          CoolingCurrentlyDisabled = ((CoolingStatus & COOLING_CURRENTLY_DISABLED_BITVALUE) == COOLING_CURRENTLY_DISABLED_BITVALUE);
          SetHeatingState();
       }
    }

    /// <summary>
    /// Bit 3 lies outside the mask, so 1 and 9 both give true, while 0, 3 and 5 give false.
    /// </summary>
    private void UpdateCoolingAvailable()
    {
       byte coolingValue = (byte)(CoolingStatus & COOLING_AVAILABLE_BITMASK);
       CoolingAvailable = (coolingValue == COOLING_IN_SYSTEM_ACTIVE_BITMASK);
    }

    #endregion

    #region Construction

    /// <summary>
    /// Passes DataObjectType.Room to the base and sets RoomGroupName and UsedHeaterCircuits so that
    /// neither starts as null; SameValue and Clone both use the list without checking it.
    /// </summary>
    public Room()
      : base(DataObjectType.Room)
    {
      RoomGroupName = string.Empty;
      UsedHeaterCircuits = new List<uint>();
    }

    /// <summary>
    /// Runs once for the type and registers, for each property name, the controller data point it
    /// is exchanged with, its access direction and, where given, a TargetInfo registration mode.
    /// Many of the names refer to members declared in the base class. Preset values mostly use
    /// ReadOnce, while live values use High or Middle.
    /// </summary>
    static Room()
    {
      AddReadWriteDataPointToDictionary("Name", "Room_Name");
      AddReadWriteDataPointToDictionary("RoomGroupRefId", "Room_Roomgroup_Ref_ID");
      AddReadWriteDataPointToDictionary("Description", "Room_Description");
      AddReadOnlyDataPointToDictionary("ErrorState", "Room_ErrorState", TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("CurrentTemp", "Room_FKT_CurrentTemperature", TargetInfo.RegistrationMode.Middle);
      AddReadOnlyDataPointToDictionary("Status", "Room_Current_TempRequest_Source", TargetInfo.RegistrationMode.High);

      AddReadWriteDataPointToDictionary("MinTempLocal", "Room_Min_Temp_Heating", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("MaxTempLocal", "Room_Max_Temp_Heating", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("AntiFreezeTempLocal", "Room_FP_Temp", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("EcoTempLocal", "Room_Economy_Temp_Heating", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("ComfortTempLocal", "Room_Comfort_Temp_Heating", TargetInfo.RegistrationMode.Middle);

      AddReadWriteDataPointToDictionary("MinTempCoolingLocal", "Room_Min_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("MaxTempCoolingLocal", "Room_Max_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("EcoTempCoolingLocal", "Room_Economy_Temp_Cooling", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("ComfortTempCoolingLocal", "Room_Comfort_Temp_Cooling", TargetInfo.RegistrationMode.Middle);

      AddReadWriteDataPointToDictionary("IsTempLevelInheritActive", "Room_Min_Temp_Inherit", TargetInfo.RegistrationMode.Middle);

      AddReadOnlyDataPointToDictionary("PresetMinTemp", "Room_Preset_Min_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
      AddReadOnlyDataPointToDictionary("PresetMaxTemp", "Room_Preset_Max_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
      AddReadOnlyDataPointToDictionary("PresetAntiFreezeTemp", "Room_Preset_FP_Temp", TargetInfo.RegistrationMode.ReadOnce);
      AddReadOnlyDataPointToDictionary("PresetEcoTemp", "Room_Preset_Economy_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);
      AddReadOnlyDataPointToDictionary("PresetComfortTemp", "Room_Preset_Comfort_Temp_Heating", TargetInfo.RegistrationMode.ReadOnce);

      AddReadWriteDataPointToDictionary("PresetMinTempCooling", "Room_Preset_Min_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetMaxTempCooling", "Room_Preset_Max_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetEcoTempCooling", "Room_Preset_Economy_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetComfortTempCooling", "Room_Preset_Comfort_Temp_Cooling", TargetInfo.RegistrationMode.ReadOnce);

      AddReadWriteDataPointToDictionary("PresentDayTemp", "Room_Present_Day_Temp_Heating", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentDayTempCooling", "Room_Present_Day_Temp_Cooling", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentDayEnd", "Room_Present_Day_End", TargetInfo.RegistrationMode.High);

      AddReadWriteDataPointToDictionary("PresentActive", "Room_Present_Active", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentEnd", "Room_Present_End", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentStart", "Room_Present_Start", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentNightTemp", "Room_Present_Night_Temp_Heating", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentNightTempCooling", "Room_Present_Night_Temp_Cooling", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PresentNightEnd", "Room_Present_Night_End", TargetInfo.RegistrationMode.High);

      AddReadWriteDataPointToDictionary("DayEndLocal", "Room_Day_End", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("NightEndLocal", "Room_Night_End", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("IsDayNightInheritActive", "Room_DayNight_Inherit", TargetInfo.RegistrationMode.Middle);
      AddReadOnlyDataPointToDictionary("PresetDayEnd", "Room_Preset_Day_End", TargetInfo.RegistrationMode.ReadOnce);
      AddReadOnlyDataPointToDictionary("PresetNightEnd", "Room_Preset_Night_End", TargetInfo.RegistrationMode.ReadOnce);

      AddReadOnlyDataPointToDictionary("SetTemperature", "Room_SetTemperature",TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("SetTemperatureHeating", "Room_SetTemperature_Heating", TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("SetTemperatureCoolingRoom", "Room_SetTemperature_Cooling", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("QuickHeatingUp", "Room_FKT_QuickHeatingUp", TargetInfo.RegistrationMode.Middle);

      AddReadWriteDataPointToDictionary("AbsentActive", "Room_Absent_Active", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("AbsentEnd", "Room_Absent_End", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("AbsentStart", "Room_Absent_Start", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("AbsentTemp", "Room_Absent_Temp_Heating", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("AbsentTempCooling", "Room_Absent_Temp_Cooling", TargetInfo.RegistrationMode.High);

      AddReadWriteDataPointToDictionary("OverdriveActive", "Room_Exception_Active", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("OverdriveTemp", "Room_Exception_Temp", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("OverdriveStart", "Room_Exception_Start", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("OverdriveEnd", "Room_Exception_End", TargetInfo.RegistrationMode.High);
      // IsOverdriveRelative is the only write-only entry and is registered without a registration
      // mode.
      AddWriteOnlyDataPointToDictionary("IsOverdriveRelative", "Room_Exception_IsRelative");

      AddReadWriteDataPointToDictionary("ExcludeFromGlobal", "Room_Exclude_From_Global", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ExcludeFromCooling", "Room_Exclude_From_Cooling", TargetInfo.RegistrationMode.High);

      AddReadWriteDataPointToDictionary("ScheduleActive", "Room_Schedule_Active", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ScheduleTimeRangeLocal", "Room_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ScheduleStartTimeLocal", "Room_Schedule_Time_Start", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ScheduleEndTimeLocal", "Room_Schedule_Time_End", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ScheduleTempLocal", "Room_Schedule_Temperature_Heating", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ScheduleTempCoolingLocal", "Room_Schedule_Temperature_Cooling", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("IsScheduleInheritActive", "Room_Schedule_Inherit", TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("NextScheduleTime", "Room_NextScheduleTime", TargetInfo.RegistrationMode.High);
      // Registered without a registration mode, unlike the read-only points around it.
      AddReadOnlyDataPointToDictionary("SetValueOrigin", "Room_SetValueOrigin");
      AddReadWriteDataPointToDictionary("PresetTimeRangeActive", "Room_Preset_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetStartTime", "Room_Preset_Schedule_Time_Start", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetEndTime", "Room_Preset_Schedule_Time_End", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetTemp", "Room_Preset_Schedule_Temperature_Heating", TargetInfo.RegistrationMode.ReadOnce);
      AddReadWriteDataPointToDictionary("PresetTempCooling", "Room_Preset_Schedule_Temperature_Cooling", TargetInfo.RegistrationMode.ReadOnce);

      AddReadOnlyDataPointToDictionary("WindowOpen", "Room_WindowOpen", TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("IsFpActive", "Room_FP_Active", TargetInfo.RegistrationMode.Middle);

      AddReadOnlyDataPointToDictionary("RoomHeatingState", "Room_FKT_RoomRunModeState", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("HeatOffOptStatusLocal", "Room_OptiHeatOff_Active", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("IsHeatOffOptStatusInheritActive", "Room_OptiHeatOff_Active_Inherit", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("HeatOptStatusLocal", "Room_OptiHeatOn_Active", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("IsHeatOptStatusInheritActive", "Room_OptiHeatOn_Active_Inherit", TargetInfo.RegistrationMode.Middle);

       AddReadWriteDataPointToDictionary("OptiHeatOnRadiatorDelay", "Room_RadiatorDelay", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("OptiFlowTempActive", "Room_OptiFlowTemp_Active", TargetInfo.RegistrationMode.High);

      //Cooling
      AddReadOnlyDataPointToDictionary("CoolingStatus", "Room_FKT_CoolingStatus", TargetInfo.RegistrationMode.High);
      
      AddReadOnlyDataPointToDictionary("SuppHeatDuration", "Room_SuppHeat_Duration", TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("SuppHeatActive", "Room_SuppHeat_Active", TargetInfo.RegistrationMode.High);
      AddReadOnlyDataPointToDictionary("SuppHeatEnd", "Room_SuppHeat_End", TargetInfo.RegistrationMode.High);
    }
    #endregion

    #region IDataObject members

    /// <summary>
    /// Returns false as soon as the base comparison fails. Only after that is Src cast to Room, so
    /// the cast expects any source that passes the base check to be a Room. Float values such as
    /// CurrentTemp are compared for exact equality, and the heater circuit lists must match in
    /// order.
    /// </summary>
    public override bool SameValue(IDataObject Src)
    {
      if (base.SameValue(Src) == false)
      {
        return false;
      }

      var src = (Room) Src;
      return ((src.CurrentTemp == CurrentTemp) &&
              (src.RoomGroupRefId == RoomGroupRefId) &&
              (src.ErrorState == ErrorState) &&
              (src.ExcludeFromGlobal == ExcludeFromGlobal) &&
              (src.Status == Status) &&
              (src.RoomGroupName == RoomGroupName) &&
              (src.RoomGroupExcludeFromGlobal == RoomGroupExcludeFromGlobal) &&
              (src.SetValueOrigin == SetValueOrigin) &&
              (src.IsTeachedIn == IsTeachedIn) &&
              (src.WindowContactProjected == WindowContactProjected) &&
              (src.WindowContactActive == WindowContactActive) &&
              (src.WindowOpen == WindowOpen) &&
              (src.RoomHeatingState == RoomHeatingState) &&
              (src.HeatingState == HeatingState) &&
              (src.IsFpActive == IsFpActive) &&
              (src.OptiFlowTempActive == OptiFlowTempActive) &&
              (src.IsRoomGroupScheduleInheritActive == IsRoomGroupScheduleInheritActive) &&
              (src.ExcludeFromCooling == ExcludeFromCooling) &&
              (src.CoolingStatus == CoolingStatus) &&
              (src.CoolingCurrentlyDisabled == CoolingCurrentlyDisabled) &&
              (src.CoolingInSystemActive == CoolingInSystemActive) &&
              (src.CoolingForThisRoomPossible == CoolingForThisRoomPossible) &&
              (src.RoomIncludedInCooling == RoomIncludedInCooling) &&
              (src.SuppHeatDuration == SuppHeatDuration) &&
              (src.SuppHeatActive == SuppHeatActive) &&
              (src.SuppHeatEnd == SuppHeatEnd) &&
              (src.RoomContainingTowelWarmer == RoomContainingTowelWarmer) &&
              (src.MixedHeatingSurfaces == MixedHeatingSurfaces) &&
              (src.HeatOptProjected == HeatOptProjected) &&
              (src.OptiHeatOnRadiatorDelay == OptiHeatOnRadiatorDelay) &&
              CompareLists(src.UsedHeaterCircuits)
        );
    }

    /// <summary>
    /// Builds the copy with Create and the base Clone, then copies the room fields through their
    /// setters, so several assignments have side effects. CurrentTemp and Status trigger
    /// recalculation, and RoomHeatingState, assigned after the cooling flags, re-runs
    /// SetHeatingState and recomputes HeatingState from the copied inputs.
    /// </summary>
    public override IDataObject Clone()
    {
      var newRoom = Create(ComponentId);
      Clone(newRoom);
      newRoom.ErrorState = ErrorState;
      newRoom.FirstReadIn = FirstReadIn;
      newRoom._RefCount = _RefCount;
      newRoom.CurrentTemp = CurrentTemp;
      newRoom.RoomGroupRefId = RoomGroupRefId;
      newRoom.ExcludeFromGlobal = ExcludeFromGlobal;
      // The Status setter also calls SetTempRequestFromLevel on the copy.
      newRoom.Status = Status;
      newRoom.RoomGroupName = RoomGroupName;
      newRoom.RoomGroupExcludeFromGlobal = RoomGroupExcludeFromGlobal;
      newRoom.SetValueOrigin = SetValueOrigin;
      newRoom.IsTeachedIn = IsTeachedIn;
      newRoom.WindowContactProjected = WindowContactProjected;
      newRoom.WindowContactActive = WindowContactActive;
      newRoom.WindowOpen = WindowOpen;
      newRoom.HeatingState = HeatingState;
      newRoom.IsFpActive = IsFpActive;
      newRoom.OptiFlowTempActive = OptiFlowTempActive;
      newRoom.IsRoomGroupScheduleInheritActive = IsRoomGroupScheduleInheritActive;
      newRoom.ExcludeFromCooling    = ExcludeFromCooling;
      // Written to the field so the setter does not decode the byte again; the decoded flags are
      // copied just below.
      newRoom._CoolingStatus   = _CoolingStatus;
      newRoom.CoolingCurrentlyDisabled = CoolingCurrentlyDisabled;
      // Appends the circuit ids into the list the copy already holds rather than assigning this
      // room's list to it.
      newRoom.UsedHeaterCircuits.AddRange(UsedHeaterCircuits);
      newRoom.CoolingInSystemActive   = CoolingInSystemActive;
      newRoom.CoolingForThisRoomPossible = CoolingForThisRoomPossible;
      newRoom.RoomIncludedInCooling  = RoomIncludedInCooling;
      // Has to follow the cooling flags and CurrentTemp, because its setter recomputes
      // HeatingState from them and replaces the value copied earlier.
      newRoom.RoomHeatingState = RoomHeatingState;
      newRoom.SuppHeatDuration = SuppHeatDuration;
      newRoom.SuppHeatActive = SuppHeatActive;
      newRoom.SuppHeatEnd = SuppHeatEnd;
      newRoom.RoomContainingTowelWarmer = RoomContainingTowelWarmer;
      newRoom.MixedHeatingSurfaces = MixedHeatingSurfaces;
      newRoom.HeatOptProjected = HeatOptProjected;
      newRoom.OptiHeatOnRadiatorDelay = OptiHeatOnRadiatorDelay;
      return newRoom;
    }

    /// <summary>
    /// Positional comparison: [1, 2] against [2, 1] is unequal, and lists of different lengths are
    /// unequal before any element is read.
    /// </summary>
    private bool CompareLists(List<uint> srcList)
    {
      if (srcList.Count != UsedHeaterCircuits.Count)
      {
        return false;
      }

      for (int i = 0; i < srcList.Count; i++)
      {
        if (srcList[i] != UsedHeaterCircuits[i])
        {
          return false;
        }
      }
      return true;
    }
    #endregion

    #region ITreeObjectInfo Members
    /// <summary>
    /// Never null, because the byte group reference is widened to uint, so group 0 is returned as
    /// 0.
    /// </summary>
    public uint? ParentId
    {
      get { return (uint) RoomGroupRefId; }
    }

    public DataObjectType ParentObjectType
    {
      get { return DataObjectType.Roomgroup; }
    }

    /// <summary>
    /// Tree order follows ComponentId alone.
    /// </summary>
    public int SortOrder
    {
      get { return (int)ComponentId; }
    }

    public bool IsTeachedIn { get; set; }

    public string ParentName
    {
      get { return RoomGroupName; }
    }

    public string TypeName
    {
      get { return Properties.Resources.RoomTypeName; }
    }
    #endregion

    #region ILocation Members
    /// <summary>
    /// Orders rooms by room group first: group 3 with component 7 gives 10000 + 300 + 7 = 10307.
    /// </summary>
    int ILocation.SortOrder
    {
      get { return 10000 + RoomGroupRefId * 100 + (int)ComponentId; }
    }
    #endregion

    /// <summary>
    /// True when bit 1 or bit 2 of CoolingStatus is set, e.g. 2, 4 or 6; bits 0 and 3 do not affect
    /// it.
    /// </summary>
    public bool CoolingDisabled
    {
       get { return (CoolingStatus & COOLING_NOTPOSSIBLE_BITMASK) != 0x00; }
    }

    /// <summary>
    /// Writing this changes CoolingProjected and CoolingPossible for every Room at once.
    /// </summary>
    public static bool CoolingProjectedStatic
    {
      get { return _coolingProjected;  }
      set { _coolingProjected = value;  }
    }

    public bool CoolingProjected
    {
      get { return _coolingProjected; }
    }

    protected override string GetActivateCmdProfileString()
    {
      return "Room_CMD_Activate_Profile";
    }

    /// <summary>
    /// Writes the absent period and both absent setpoints, each addressed by this room's
    /// ComponentId.
    /// </summary>
    protected override void AddAbsentParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_Absent_Start", ComponentId, AbsentStart);
      cmd.AddParameter("Room_Absent_End", ComponentId,AbsentEnd);
      cmd.AddParameter("Room_Absent_Temp_Heating", ComponentId,AbsentTemp);
      cmd.AddParameter("Room_Absent_Temp_Cooling", ComponentId, AbsentTempCooling);
    }

    /// <summary>
    /// With preset true, the start and end of the present period are left out and only the day and
    /// night ends and temperatures are written.
    /// </summary>
    protected override void AddPresentParameter(TransactionCommand cmd,bool preset)
    {
      if(!preset)
      {
        cmd.AddParameter("Room_Present_Start", ComponentId, PresentStart);
        cmd.AddParameter("Room_Present_End", ComponentId, PresentEnd);
      }
      cmd.AddParameter("Room_Present_Day_End", ComponentId, PresentDayEnd);
      cmd.AddParameter("Room_Present_Day_Temp_Heating", ComponentId, PresentDayTemp);
      cmd.AddParameter("Room_Present_Day_Temp_Cooling", ComponentId, PresentDayTempCooling);
      cmd.AddParameter("Room_Present_Night_End", ComponentId, PresentNightEnd);
      cmd.AddParameter("Room_Present_Night_Temp_Heating", ComponentId, PresentNightTemp);
      cmd.AddParameter("Room_Present_Night_Temp_Cooling", ComponentId, PresentNightTempCooling);
    }

    /// <summary>
    /// Besides the exception period and temperature, this also sends the quick heating-up flag and
    /// whether the overdrive temperature is relative.
    /// </summary>
    protected override void AddOverdriveParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_Exception_Start", ComponentId, OverdriveStart);
      cmd.AddParameter("Room_Exception_End", ComponentId,OverdriveEnd);
      cmd.AddParameter("Room_Exception_Temp", ComponentId,OverdriveTemp);
      cmd.AddParameter("Room_FKT_QuickHeatingUp", ComponentId, QuickHeatingUp);
      cmd.AddParameter("Room_Exception_IsRelative", ComponentId, IsOverdriveRelative);
    }

    /// <summary>
    /// The inherit flag is always written; the local day and night ends follow only when
    /// inheritance is off.
    /// </summary>
    protected override void AddDayNightTimeParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_DayNight_Inherit", ComponentId, IsDayNightInheritActive);
      if (!IsDayNightInheritActive)
      {
        cmd.AddParameter("Room_Day_End", ComponentId, DayEndLocal);
        cmd.AddParameter("Room_Night_End", ComponentId, NightEndLocal);
      }
    }

    /// <summary>
    /// One inherit flag is written to five inherit data points, and the nine local heating and
    /// cooling levels are added only when inheritance is off.
    /// </summary>
    protected override void AddTemperaturLevelParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_Min_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
      cmd.AddParameter("Room_Max_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
      cmd.AddParameter("Room_FP_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
      cmd.AddParameter("Room_Economy_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
      cmd.AddParameter("Room_Comfort_Temp_Inherit", ComponentId, IsTempLevelInheritActive);
      if(!IsTempLevelInheritActive)
      {
        cmd.AddParameter("Room_Min_Temp_Heating", ComponentId, MinTempLocal);
        cmd.AddParameter("Room_Max_Temp_Heating", ComponentId, MaxTempLocal);
        cmd.AddParameter("Room_FP_Temp", ComponentId, AntiFreezeTempLocal);
        cmd.AddParameter("Room_Economy_Temp_Heating", ComponentId, EcoTempLocal);
        cmd.AddParameter("Room_Comfort_Temp_Heating", ComponentId, ComfortTempLocal);
        cmd.AddParameter("Room_Min_Temp_Cooling", ComponentId, MinTempCoolingLocal);
        cmd.AddParameter("Room_Max_Temp_Cooling", ComponentId, MaxTempCoolingLocal);
        cmd.AddParameter("Room_Economy_Temp_Cooling", ComponentId, EcoTempCoolingLocal);
        cmd.AddParameter("Room_Comfort_Temp_Cooling", ComponentId, ComfortTempCoolingLocal);
      }
    }

    /// <summary>
    /// The inherit flag is always written; the local time range, times and both temperatures follow
    /// only when inheritance is off.
    /// </summary>
    protected override void AddScheduleParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_Schedule_Inherit", ComponentId, IsScheduleInheritActive);
      if (!IsScheduleInheritActive)
      {
        cmd.AddParameter("Room_Schedule_TimeRangeActive", ComponentId, ScheduleTimeRangeLocal);
        cmd.AddParameter("Room_Schedule_Time_Start", ComponentId, ScheduleStartTimeLocal);
        cmd.AddParameter("Room_Schedule_Time_End", ComponentId, ScheduleEndTimeLocal);
        cmd.AddParameter("Room_Schedule_Temperature_Heating", ComponentId, ScheduleTempLocal);
        cmd.AddParameter("Room_Schedule_Temperature_Cooling", ComponentId, ScheduleTempCoolingLocal);
      }
    }

    /// <summary>
    /// The local heat-on optimisation status is added only when it is not inherited.
    /// </summary>
    protected override void AddHeatOptimizationParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_OptiHeatOn_Active_Inherit", ComponentId, IsHeatOptStatusInheritActive);
      if (!IsHeatOptStatusInheritActive)
      {
        cmd.AddParameter("Room_OptiHeatOn_Active", ComponentId, HeatOptStatusLocal);
      }
    }

    /// <summary>
    /// The local heat-off optimisation status is added only when it is not inherited.
    /// </summary>
    protected override void AddHeatOffOptimizationParameter(TransactionCommand cmd)
    {
      cmd.AddParameter("Room_OptiHeatOff_Active_Inherit", ComponentId, IsHeatOffOptStatusInheritActive);
      if (!IsHeatOffOptStatusInheritActive)
      {
        cmd.AddParameter("Room_OptiHeatOff_Active", ComponentId, HeatOffOptStatusLocal);
      }
    }

    /// <summary>
    /// Adds a GLB_CMD_UpdateSchedule trigger on the default component together with the room's
    /// exclusion flag.
    /// </summary>
    public void FillExcludeFromGlobalCmd(TransactionCommand cmd)
    {
      cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
      cmd.AddParameter("Room_Exclude_From_Global", ComponentId, ExcludeFromGlobal);
    }

    /// <summary>
    /// Adds only a trigger; no room values are written.
    /// </summary>
    public void FillResetToPresetCmd(TransactionCommand cmd)
    {
      cmd.AddTrigger("Room_CMD_ResetToPreset", ComponentId, (byte)1);
    }

    /// <summary>
    /// Nullable view of ExcludeFromCooling; writing null stores false, so reading it back never
    /// yields null.
    /// </summary>
    public bool? ExcludedFromCooling
    {
      get { return ExcludeFromCooling; }
      set { if (value != null) ExcludeFromCooling = value.Value; else ExcludeFromCooling = false; }
    }

    /// <summary>
    /// Adds the same schedule-update trigger as FillExcludeFromGlobalCmd, then passes the given
    /// room ids and this room's ExcludeFromCooling value to the base helper.
    /// </summary>
    public void FillExcludeFromCoolingCmd(TransactionCommand cmd,List<uint> roomIds)
    {
      cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
      AddRoomExcludedFromCoolingParams(cmd,roomIds, ExcludeFromCooling);
    }

  }
}
