/*
 * Temperature, schedule and mode settings of a location, held as a cached data object. Most
 * setting groups come as a read-only Active value plus settable Local and Inherit values, with an
 * Is...InheritActive switch for the group. Most groups also have a Fill...Cmd method that writes
 * them into a TransactionCommand.
 */
using System.Collections.Generic;
using Pridenia.PBS.Core.ObjectModel;
using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Core;
namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Gemeinsame Interface von Raum und Raumgruppe
    /// </summary>
    public interface ILocation:IDataObject
    {
        #region Basic

        string Name { get; set; }

        string Description { get; set; }

        #endregion

        #region TempLevel

        /// <summary>
        /// The Active levels have only getters here; their Local and Inherit counterparts below are
        /// settable.
        /// </summary>
        float MinTempActive { get; }

        float MaxTempActive { get; }

        float AntiFreezeTempActive { get; }

        float EcoTempActive { get; }

        float ComfortTempActive { get; }

        /// <summary>
        /// Cooling has min, max, eco and comfort levels but no anti-freeze level, so each source
        /// has nine levels rather than ten.
        /// </summary>
        float MinTempCoolingActive { get; }

        float MaxTempCoolingActive { get; }

        float EcoTempCoolingActive { get; }

        float ComfortTempCoolingActive { get; }


        float MinTempLocal { get; set; }

        float MaxTempLocal { get; set; }

        float AntiFreezeTempLocal { get; set; }

        float EcoTempLocal { get; set; }

        float ComfortTempLocal { get; set; }

        float MinTempCoolingLocal { get; set; }

        float MaxTempCoolingLocal { get; set; }

        float EcoTempCoolingLocal { get; set; }

        float ComfortTempCoolingLocal { get; set; }


        float MinTempInherit { get; set; }

        float MaxTempInherit { get; set; }

        float AntiFreezeTempInherit { get; set; }

        float EcoTempInherit { get; set; }

        float ComfortTempInherit { get; set; }

        float MinTempCoolingInherit { get; set; }

        float MaxTempCoolingInherit { get; set; }

        float EcoTempCoolingInherit { get; set; }

        float ComfortTempCoolingInherit { get; set; }

        /// <summary>
        /// One switch covers all nine Inherit temperature levels, heating and cooling alike.
        /// Day/night times, the schedule and both heat optimizations each have their own switch.
        /// </summary>
        bool IsTempLevelInheritActive { get; set; }

        #endregion

        #region DayNightTimes

        /// <summary>
        /// Day and night are given by their end times only, and there is no start time.
        /// </summary>
        DateTime DayEndActive { get; }

        DateTime NightEndActive { get; }

        DateTime DayEndLocal { get; set; }

        DateTime NightEndLocal { get; set; }

        DateTime DayEndInherit { get; set; }

        DateTime NightEndInherit { get; set; }

        bool IsDayNightInheritActive { get; set; }

        #endregion

        #region Preset
        
        /// <summary>
        /// Preset mirrors the temperature levels and the day/night ends, all settable, and carries
        /// its own set of two-dimensional schedule arrays.
        /// </summary>
        float PresetMinTemp { get; set; }

        float PresetMaxTemp { get; set; }

        float PresetAntiFreezeTemp { get; set; }

        float PresetEcoTemp { get; set; }

        float PresetComfortTemp { get; set; }

        float PresetMinTempCooling { get; set; }

        float PresetMaxTempCooling { get; set; }

        float PresetEcoTempCooling { get; set; }

        float PresetComfortTempCooling { get; set; }

        DateTime PresetDayEnd { get; set; }

        DateTime PresetNightEnd { get; set; }

        /// <summary>
        /// The contract fixes no sizes for either dimension of these arrays, so the valid index
        /// ranges come from the implementing class.
        /// </summary>
        bool[,] PresetTimeRangeActive { get; set; }

        DateTime[,] PresetStartTime { get; set; }

        DateTime[,] PresetEndTime { get; set; }

        float[,] PresetTemp { get; set; }

        float[,] PresetTempCooling { get; set; }

        #endregion

        #region Present

        /// <summary>
        /// Present keeps separate day and night temperatures for heating and cooling, each with an
        /// end time, plus an overall start and end.
        /// </summary>
        float PresentDayTemp { get; set; }

        float PresentDayTempCooling { get; set; }

        DateTime PresentDayEnd { get; set; }

        float PresentNightTemp { get; set; }

        float PresentNightTempCooling { get; set; }

        DateTime PresentNightEnd { get; set; }

        DateTime PresentEnd { get; set; }

        DateTime PresentStart { get; set; }

        bool PresentActive { get; set; }

        bool PresentWithRoomSettings { get; set; }


        bool AbsentActive { get; set; }

        /// <summary>
        /// Absent holds one heating and one cooling temperature for its whole window, without
        /// Present's day/night split.
        /// </summary>
        float AbsentTemp { get; set; }

        float AbsentTempCooling { get; set; }

        DateTime AbsentStart { get; set; }

        DateTime AbsentEnd { get; set; }

        bool AbsentWithRoomSettings { get; set; }


        bool OverdriveActive { get; set; }

        /// <summary>
        /// Overdrive has a single temperature with no cooling counterpart; IsOverdriveRelative sits
        /// alongside it.
        /// </summary>
        float OverdriveTemp { get; set; }

        DateTime OverdriveStart { get; set; }

        DateTime OverdriveEnd { get; set; }

        bool IsOverdriveRelative { get; set; }

        #endregion

        #region Schedule

        /// <summary>
        /// ScheduleActive is settable, while the schedule arrays whose names end in Active have
        /// only getters.
        /// </summary>
        bool ScheduleActive { get; set; }

        /// <summary>
        /// Each schedule source has five arrays of the same two-dimensional form: range flag,
        /// start, end, heating temperature and cooling temperature.
        /// </summary>
        bool[,] ScheduleTimeRangeActive { get; }

        DateTime[,] ScheduleStartTimeActive { get; }

        DateTime[,] ScheduleEndTimeActive { get; }

        float[,] ScheduleTempActive { get; }

        float[,] ScheduleTempCoolingActive { get; }

        bool[,] ScheduleTimeRangeLocal { get; set; }

        DateTime[,] ScheduleStartTimeLocal { get; set; }

        DateTime[,] ScheduleEndTimeLocal { get; set; }

        float[,] ScheduleTempLocal { get; set; }

        float[,] ScheduleTempCoolingLocal { get; set; }

        bool[,] ScheduleTimeRangeInherit { get; set; }

        DateTime[,] ScheduleStartTimeInherit { get; set; }

        DateTime[,] ScheduleEndTimeInherit { get; set; }

        float[,] ScheduleTempInherit { get; set; }

        float[,] ScheduleTempCoolingInherit { get; set; }

        bool IsScheduleInheritActive { get; set; }


        /// <summary>
        /// A fourth array set, with no cooling temperatures and no Active, Local or Inherit suffix,
        /// sits beside the three schedule sources.
        /// </summary>
        bool[,] TimeRangeActive { get; set; }

        DateTime[,] StartTime { get; set; }

        DateTime[,] EndTime { get; set; }

        float[,] Temp { get; set; }

        #endregion

        #region HeatOptimization

        /// <summary>
        /// Heat-on and heat-off optimization each follow the Active, Local and Inherit pattern,
        /// with their own inherit switch.
        /// </summary>
        bool HeatOptStatusActive { get; }

        bool HeatOptStatusLocal { get; set; }

        bool HeatOptStatusInherit { get; set; }

        bool IsHeatOptStatusInheritActive { get; set; }


        bool HeatOffOptStatusActive { get; }

        bool HeatOffOptStatusLocal { get; set; }

        bool HeatOffOptStatusInherit { get; set; }

        bool IsHeatOffOptStatusInheritActive { get; set; }

        #endregion

        #region Direct Access

        bool QuickHeatingUp { get; set; }

        /// <summary>
        /// QuickHeatingUpPossible has only a getter, while QuickHeatingUp can be set.
        /// </summary>
        bool QuickHeatingUpPossible { get; }

        HeatingModes HeatingMode { get; }

        DateTime NextScheduleTime { get; }

        /// <summary>
        /// Separate heating and cooling set temperatures sit beside SetTemperature.
        /// IsSetTemperatureValid is a settable flag rather than a getter-only value.
        /// </summary>
        float SetTemperature { get; }

        float SetTemperatureHeating { get; }

        float SetTemperatureCooling { get; }

        bool IsSetTemperatureValid { get; set; }

        #endregion 

        #region ITreeObjectInfo

        /// <summary>
        /// These mirror ITreeObjectInfo members, but ILocation derives only from IDataObject, so a
        /// location is not an ITreeObjectInfo unless its class also implements that interface.
        /// </summary>
        uint? ParentId { get; }

        DataObjectType ParentObjectType { get; }

        int SortOrder { get; }

        #endregion

        /// <summary>
        /// Indikator ob der Raum oder die Gruppe Kühlung durchführen kann oder den Kühlfall abfangen soll
        /// </summary>
        bool CoolingPossible { get; }

        /// <summary>
        /// All four cooling flags, including CoolingPossible above, are read-only.
        /// </summary>
        bool CoolingAvailable { get; }

        bool CoolingDisabled { get; }

        bool CoolingProjected { get; }

        /// <summary>
        /// Each Fill method adds to a TransactionCommand that the caller supplies and returns
        /// nothing, so several can be combined in one transaction.
        /// </summary>
        void FillAbsentCmd(TransactionCommand cmd);

        /// <summary>
        /// Apart from FillPumpManualModeCmd, this is the only Fill method that takes an argument
        /// beyond the command.
        /// </summary>
        void FillPresentCmd(TransactionCommand cmd, bool preset);

        void FillOverdriveCmd(TransactionCommand cmd);

        void FillDayNightTimeCmd(TransactionCommand cmd);

        void FillScheduleCmd(TransactionCommand cmd);

        void FillTemperaturLevelCmd(TransactionCommand cmd);

        void FillResetToPresetCmd(TransactionCommand cmd);

        void FillHeatOptimizationCmd(TransactionCommand cmd);

        void FillHeatOffOptimizationCmd(TransactionCommand cmd);

        /// <summary>
        /// Soll die Pumpe in den Manual-Modus wechseln und dabei nachricht an andere Pumpen senden
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="affectedPumpIds">Betroffene Pumpen</param>
        /// <param name="dontDisableFastUpdate">true, wenn Pumpen nach Delayzeit FastUpdate ausschalten sollen</param>
        void FillPumpManualModeCmd(TransactionCommand cmd, List<uint> affectedPumpIds, bool dontDisableFastUpdate);
    }
}
