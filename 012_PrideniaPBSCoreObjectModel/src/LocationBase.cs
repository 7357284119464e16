/*
 * Holds the state of a location: name, heating and cooling temperature levels, day and night end
 * times, presence, absence and overdrive profiles, 7 by 3 schedule and preset grids, and pump
 * manual mode. It turns chosen parts of that state into entries on a TransactionCommand. Most
 * settings exist as a Local and an Inherit value, and an Is...InheritActive flag makes the
 * matching ...Active getter return one or the other. SameValue and Clone cover the same set of
 * stored members, comparing or copying them. The Fill...Cmd methods first add a trigger, then call
 * an abstract Add...Parameter hook that each subclass implements, while
 * GetActivateCmdProfileString supplies the profile trigger datapoint name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract partial class LocationBase<T> : ObjectBase<T>, IHasName, IPumpData where T : ObjectBase, new()
    {
        #region Constructors

        /// <summary>
        /// Should only be called by creator methods of the inheriting class
        /// </summary>
        protected LocationBase(DataObjectType TypeId)
            : base(TypeId)
        {
            // Name and Description start as empty strings rather than null, so SameValue and
            // callers see a string from construction on.
            Name = string.Empty;
            Description = string.Empty;
            // Every schedule and preset grid is allocated here as 7 rows of 3 slots, with elements
            // at false, DateTime.MinValue and 0. Clone calls Clone() on each of these arrays and
            // would throw on a null one, so they must stay assigned.
            ScheduleTimeRangeLocal = new bool[7, 3];
            ScheduleStartTimeLocal = new DateTime[7, 3];
            ScheduleEndTimeLocal = new DateTime[7, 3];
            ScheduleTempLocal = new float[7, 3];
            ScheduleTempCoolingLocal = new float[7, 3];

            // The inherited grids get the same 7 by 3 shape as the local ones, so toggling
            // IsScheduleInheritActive switches between two arrays of equal size.
            ScheduleTimeRangeInherit = new bool[7, 3];
            ScheduleStartTimeInherit = new DateTime[7, 3];
            ScheduleEndTimeInherit = new DateTime[7, 3];
            ScheduleTempInherit = new float[7, 3];
            ScheduleTempCoolingInherit = new float[7, 3];


            // Preset grids are separate from both schedule sets, and no inherit flag chooses
            // between them.
            PresetTimeRangeActive = new bool[7, 3];
            PresetStartTime = new DateTime[7, 3];
            PresetEndTime = new DateTime[7, 3];
            PresetTemp = new float[7, 3];
            PresetTempCooling = new float[7, 3];
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Backing field for Name; the setter below keeps it from being null.
        /// </summary>
        string _Name;

        #endregion

        #region Public Properties

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // A null assignment is stored as an empty string, so Name is never null.
                // Description has no such guard and can hold null.
                if (value != null)
                    _Name = value;
                else
                    _Name = string.Empty;
            }
        }
        public string Description { get; set; }

        #region Temperatures (active)

        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float MinTempActive
        {
            get
            {
                // Each temperature ...Active getter reads only IsTempLevelInheritActive: when it
                // is set the inherited value wins, otherwise the local one. For example, with
                // MinTempLocal 16 and MinTempInherit 18, MinTempActive returns 18 only while the
                // flag is true.
                if (IsTempLevelInheritActive)
                    return MinTempInherit;

                return MinTempLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float MaxTempActive
        {
            get
            {
                if (IsTempLevelInheritActive)
                    return MaxTempInherit;

                return MaxTempLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float AntiFreezeTempActive
        {
            get
            {
                // Anti-freeze has no cooling counterpart, so there are five heating and four
                // cooling ...Active getters.
                if (IsTempLevelInheritActive)
                    return AntiFreezeTempInherit;

                return AntiFreezeTempLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float EcoTempActive
        {
            get
            {
                if (IsTempLevelInheritActive)
                    return EcoTempInherit;

                return EcoTempLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float ComfortTempActive
        {
            get
            {
                if (IsTempLevelInheritActive)
                    return ComfortTempInherit;

                return ComfortTempLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float MinTempCoolingActive
        {
            get
            {
                // Cooling levels follow the same single flag as heating levels, so heating and
                // cooling cannot be switched to inherited values separately.
                if (IsTempLevelInheritActive)
                    return MinTempCoolingInherit;

                return MinTempCoolingLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float MaxTempCoolingActive
        {
            get
            {
                if (IsTempLevelInheritActive)
                    return MaxTempCoolingInherit;

                return MaxTempCoolingLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float EcoTempCoolingActive
        {
            get
            {
                if (IsTempLevelInheritActive)
                    return EcoTempCoolingInherit;

                return EcoTempCoolingLocal;
            }
        }
        /// <summary>
        /// gets the active Temperautures depending on IsTempLevelInheritActive
        /// </summary>
        public float ComfortTempCoolingActive
        {
            get
            {
                if (IsTempLevelInheritActive)
                    return ComfortTempCoolingInherit;

                return ComfortTempCoolingLocal;
            }
        }
        #endregion

        #region Temperatures (local)
        /// <summary>
        /// Local levels are the values this location holds itself; the ...Active getters return
        /// them only while IsTempLevelInheritActive is false.
        /// </summary>
        public float MinTempLocal { get; set; }
        public float MaxTempLocal { get; set; }
        public float AntiFreezeTempLocal { get; set; }
        public float EcoTempLocal { get; set; }
        public float ComfortTempLocal { get; set; }

        public float MinTempCoolingLocal { get; set; }
        public float MaxTempCoolingLocal { get; set; }
        public float EcoTempCoolingLocal { get; set; }
        public float ComfortTempCoolingLocal { get; set; }
        #endregion

        #region Temperatures (inherited)
        /// <summary>
        /// Inherited levels are set through these public setters or by Clone, and the ...Active
        /// getters read them only while IsTempLevelInheritActive is true.
        /// </summary>
        public float MinTempInherit { get; set; }
        public float MaxTempInherit { get; set; }
        public float AntiFreezeTempInherit { get; set; }
        public float EcoTempInherit { get; set; }
        public float ComfortTempInherit { get; set; }

        public float MinTempCoolingInherit { get; set; }
        public float MaxTempCoolingInherit { get; set; }
        public float EcoTempCoolingInherit { get; set; }
        public float ComfortTempCoolingInherit { get; set; }
        #endregion

        /// <summary>
        /// Single switch shared by all nine temperature ...Active getters above.
        /// </summary>
        public bool IsTempLevelInheritActive { get; set; }


        // Schedule property
        public DateTime DayEndActive
        {
            get
            {
                // Day and night end times use their own flag, IsDayNightInheritActive, which is
                // independent of the temperature flag.
                if (IsDayNightInheritActive)
                    return DayEndInherit;

                return DayEndLocal;
            }
        }

        // Schedule property
        public DateTime NightEndActive
        {
            get
            {
                if (IsDayNightInheritActive)
                    return NightEndInherit;

                return NightEndLocal;
            }
        }

        // Schedule property
        public DateTime DayEndLocal { get; set; }

        // Schedule property
        public DateTime NightEndLocal { get; set; }

        // Schedule property
        public DateTime DayEndInherit { get; set; }

        // Schedule property
        public DateTime NightEndInherit { get; set; }

        // Schedule property
        public bool IsDayNightInheritActive { get; set; }

        // Schedule property
        public DateTime PresetDayEnd { get; set; }

        // Schedule property
        public DateTime PresetNightEnd { get; set; }

        /// <summary>
        /// Preset values are plain stored values, with no Local/Inherit pair and no ...Active
        /// getter.
        /// </summary>
        public float PresetMinTemp { get; set; }

        public float PresetMaxTemp { get; set; }

        public float PresetAntiFreezeTemp { get; set; }

        public float PresetEcoTemp { get; set; }
        public float PresetComfortTemp { get; set; }

        public float PresetMinTempCooling { get; set; }

        public float PresetMaxTempCooling { get; set; }

        public float PresetEcoTempCooling { get; set; }
        public float PresetComfortTempCooling { get; set; }

        /// <summary>
        /// The preset grid setters replace the whole array, so an assigned array of another shape
        /// replaces the constructor's 7 by 3 one.
        /// </summary>
        public bool[,] PresetTimeRangeActive { get; set; }

        public DateTime[,] PresetStartTime { get; set; }

        public DateTime[,] PresetEndTime { get; set; }
        public float[,] PresetTemp { get; set; }

        public float[,] PresetTempCooling { get; set; }

        // Schedule property
        public bool PresentActive { get; set; }
        /// <summary>
        /// Presence profile values. FillPresentCmd passes them on through the subclass's
        /// AddPresentParameter.
        /// </summary>
        public float PresentDayTemp { get; set; }
        public float PresentDayTempCooling { get; set; }
        public DateTime PresentDayEnd { get; set; }

        public float PresentNightTemp { get; set; }
        public float PresentNightTempCooling { get; set; }



        public DateTime PresentNightEnd { get; set; }
        public DateTime PresentEnd { get; set; }
        public DateTime PresentStart { get; set; }
        public bool PresentWithRoomSettings { get; set; }

        // Schedule property
        public bool AbsentActive { get; set; }
        /// <summary>
        /// Absence profile values. FillAbsentCmd sends them only while AbsentActive is true.
        /// </summary>
        public float AbsentTemp { get; set; }

        public float AbsentTempCooling { get; set; }
        /// <summary>
        /// AbsentStart and AbsentEnd are stored as given; nothing here checks their order.
        /// </summary>
        public DateTime AbsentStart { get; set; }
        public DateTime AbsentEnd { get; set; }
        public bool AbsentWithRoomSettings { get; set; }

        // Schedule property
        public bool OverdriveActive { get; set; }
        /// <summary>
        /// Overdrive profile values. FillOverdriveCmd sends them only while OverdriveActive is
        /// true.
        /// </summary>
        public float OverdriveTemp { get; set; }
        public DateTime OverdriveStart { get; set; }
        public DateTime OverdriveEnd { get; set; }
        /// <summary>
        /// IsOverdriveRelative is carried with the overdrive values; how it is used when sending is
        /// left to the subclass's AddOverdriveParameter.
        /// </summary>
        public bool IsOverdriveRelative { get; set; }

        // Schedule properties
        public bool ScheduleActive { get; set; }

        /// <summary>
        /// The schedule ...Active getters return the array itself, not a copy. Writing an element
        /// through ScheduleTimeRangeActive changes whichever of the Local or Inherit array
        /// IsScheduleInheritActive currently selects.
        /// </summary>
        public bool[,] ScheduleTimeRangeActive
        {
            get
            {
                if (IsScheduleInheritActive)
                    return ScheduleTimeRangeInherit;

                return ScheduleTimeRangeLocal;
            }
        }
        public DateTime[,] ScheduleStartTimeActive
        {
            get
            {
                if (IsScheduleInheritActive)
                    return ScheduleStartTimeInherit;

                return ScheduleStartTimeLocal;
            }
        }
        public DateTime[,] ScheduleEndTimeActive
        {
            get
            {
                if (IsScheduleInheritActive)
                    return ScheduleEndTimeInherit;

                return ScheduleEndTimeLocal;
            }
        }
        public float[,] ScheduleTempActive
        {
            get
            {
                if (IsScheduleInheritActive)
                    return ScheduleTempInherit;

                return ScheduleTempLocal;
            }
        }
        public float[,] ScheduleTempCoolingActive
        {
            get
            {
                if (IsScheduleInheritActive)
                    return ScheduleTempCoolingInherit;

                return ScheduleTempCoolingLocal;
            }
        }

        /// <summary>
        /// Local schedule grids. The aliases further down read and write these same arrays.
        /// </summary>
        public bool[,] ScheduleTimeRangeLocal { get; set; }

        public DateTime[,] ScheduleStartTimeLocal { get; set; }

        public DateTime[,] ScheduleEndTimeLocal { get; set; }

        public float[,] ScheduleTempLocal { get; set; }

        public float[,] ScheduleTempCoolingLocal { get; set; }

        /// <summary>
        /// Inherited schedule grids, returned by the schedule ...Active getters while
        /// IsScheduleInheritActive is true.
        /// </summary>
        public bool[,] ScheduleTimeRangeInherit { get; set; }

        public DateTime[,] ScheduleStartTimeInherit { get; set; }

        public DateTime[,] ScheduleEndTimeInherit { get; set; }

        public float[,] ScheduleTempInherit { get; set; }

        public float[,] ScheduleTempCoolingInherit { get; set; }


        /// <summary>
        /// Switch for the five schedule ...Active getters above. It is separate from the
        /// temperature, day/night and optimisation flags.
        /// </summary>
        public bool IsScheduleInheritActive { get; set; }

        // Alias for the local location schedule properties
        public bool[,] TimeRangeActive
        {
            // TimeRangeActive returns the local grid whatever IsScheduleInheritActive says;
            // ScheduleTimeRangeActive is the getter that follows the flag.
            get { return ScheduleTimeRangeLocal; }
            set { ScheduleTimeRangeLocal = value; }
        }

        // Alias for the local location schedule properties
        public DateTime[,] StartTime
        {
            get { return ScheduleStartTimeLocal; }
            set { ScheduleStartTimeLocal = value; }
        }

        // Alias for the local location schedule properties
        public DateTime[,] EndTime
        {
            get { return ScheduleEndTimeLocal; }
            set { ScheduleEndTimeLocal = value; }
        }
        // Alias for the local location schedule properties
        public float[,] Temp
        {
            // No alias exists for ScheduleTempCoolingLocal; it is reached only by its own name.
            get { return ScheduleTempLocal; }
            set { ScheduleTempLocal = value; }
        }

        #region Optimisation Settings
        public bool HeatOptStatusActive
        {
            get
            {
                // Heat optimisation status has its own inherit flag and is chosen the same way as
                // the temperature levels.
                if (IsHeatOptStatusInheritActive)
                    return HeatOptStatusInherit;

                return HeatOptStatusLocal;
            }
        }
        public bool HeatOptStatusLocal { get; set; }
        public bool HeatOptStatusInherit { get; set; }
        public bool IsHeatOptStatusInheritActive { get; set; }

        public bool HeatOffOptStatusActive
        {
            get
            {
                // Heat-off optimisation uses yet another independent flag,
                // IsHeatOffOptStatusInheritActive.
                if (IsHeatOffOptStatusInheritActive)
                    return HeatOffOptStatusInherit;

                return HeatOffOptStatusLocal;
            }
        }
        public bool HeatOffOptStatusLocal { get; set; }
        public bool HeatOffOptStatusInherit { get; set; }
        public bool IsHeatOffOptStatusInheritActive { get; set; }
        #endregion

        /// <summary>Component count teached in (GDV) value</summary>
        public int TeachedRUIs { get; set; }

        /// <summary>Component count teached in (GDV) value</summary>
        public int TeachedPumps { get; set; }

        /// <summary>Component count teached in (GDV) value</summary>
        public int TeachedGateways { get; set; }

        /// <summary>Component count planned</summary>
        public int PlannedGateways { get; set; }

        /// <summary>Component count planned</summary>
        public int PlannedRUIs { get; set; }

        /// <summary>Component count planned</summary>
        public int PlannedPumps { get; set; }

        public bool QuickHeatingUp { get; set; }

        public bool QuickHeatingUpPossible { get; set; }

        /// <summary>CAN Component count determined by server</summary>
        public int CanComponentCount { get; set; }

        /// <summary>Virtual component count defined by user</summary>
        public int? ComponentCount { get; set; }

        /// <summary>
        /// HeatingMode also drives ModeIcon, which casts this value's number straight to ModeIcons.
        /// </summary>
        public HeatingModes HeatingMode { get; set; }

        /// <summary>Returns the number of components from ComponentCount that are not teached in, or null if ComponentCount is not set</summary>
        public int? NotTeachedComponentCount {
            get {
                // Adds up the three taught counts before the null check. Example: ComponentCount
                // 10 with 2 pumps, 3 RUIs and 1 gateway taught gives 10 - 6 = 4. If more
                // components are taught than ComponentCount holds, the result is negative.
                var teachedComponentCount = TeachedPumps + TeachedRUIs + TeachedGateways;
                // With no user-defined count there is nothing to subtract from, so the result is
                // null rather than a number.
                if (!ComponentCount.HasValue){ return null; }
                return ComponentCount.Value - teachedComponentCount;
            }
        }

        public float SetTemperature { get; set; }
        public float SetTemperatureHeating { get; set; }
        public float SetTemperatureCooling { get; set; }
        /// <summary>
        /// Virtual, so a subclass can supply its own validity; SameValue and Clone both go through
        /// any override.
        /// </summary>
        public virtual bool IsSetTemperatureValid { get; set; }
        public DateTime NextScheduleTime { get; set; }
        public PumpManualModes PumpManualModeState { get; set; }
        /// <summary>
        /// FillPumpManualModeCmd sends this speed to each affected pump, but only while a manual
        /// mode other than None is set.
        /// </summary>
        public float ManualPumpModeSpeed { get; set; }
        public bool CoolingAvailable { get; set; }
        public bool TempRequestFromThisLevel { get; set; }
        #endregion



        #region Public Methods

        /// <summary>
        /// The grids need element-wise comparison because == on two arrays only checks that they
        /// are the same object, so the work is handed to CoreFunctions.EqualsArray.
        /// </summary>
        private static bool EqualsScheduleArray(Array source, Array target) { return CoreFunctions.EqualsArray(source, target); }

        /// <summary>
        /// Returns true only when base.SameValue passes and every listed member matches. The
        /// &amp;&amp; chain stops at the first mismatch, so the scalar checks run before the array
        /// comparisons.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;

            // Src must be a LocationBase<T> at this point; any other runtime type makes the cast
            // throw InvalidCastException.
            var location = (LocationBase<T>)Src;

            #region Compare Values
            // Only stored members are compared. The ...Active getters, NotTeachedComponentCount
            // and ModeIcon are computed from them and need no check of their own. Floats are
            // compared exactly, so 21.0 and 21.0001 count as different.
            return ((PresentDayTemp == location.PresentDayTemp) &&
                PresentDayTempCooling == location.PresentDayTempCooling &&
                    (PresentDayEnd == location.PresentDayEnd) &&
                    (PresentNightTemp == location.PresentNightTemp) &&
                    (PresentNightTempCooling == location.PresentNightTempCooling) &&
                    (PresentNightEnd == location.PresentNightEnd) &&
                    (PresentActive == location.PresentActive) &&
                    (PresentEnd == location.PresentEnd) &&
                    (PresentStart == location.PresentStart) &&
                        (PresentWithRoomSettings == location.PresentWithRoomSettings) &&
                        (AbsentActive == location.AbsentActive) &&
                        (AbsentStart == location.AbsentStart) &&
                        (AbsentEnd == location.AbsentEnd) &&
                        (AbsentTemp == location.AbsentTemp) &&
                        (AbsentTempCooling == location.AbsentTempCooling) &&
                        (AbsentWithRoomSettings == location.AbsentWithRoomSettings) &&

                        (ComfortTempLocal == location.ComfortTempLocal) &&
                        (EcoTempLocal == location.EcoTempLocal) &&
                        (AntiFreezeTempLocal == location.AntiFreezeTempLocal) &&
                        (MinTempLocal == location.MinTempLocal) &&
                        (MaxTempLocal == location.MaxTempLocal) &&
                        (ComfortTempCoolingLocal == location.ComfortTempCoolingLocal) &&
                        (EcoTempCoolingLocal == location.EcoTempCoolingLocal) &&
                        (MinTempCoolingLocal == location.MinTempCoolingLocal) &&
                        (MaxTempCoolingLocal == location.MaxTempCoolingLocal) &&

                        (ComfortTempInherit == location.ComfortTempInherit) &&
                        (EcoTempInherit == location.EcoTempInherit) &&
                        (AntiFreezeTempInherit == location.AntiFreezeTempInherit) &&
                        (MinTempInherit == location.MinTempInherit) &&
                        (MaxTempInherit == location.MaxTempInherit) &&
                        (ComfortTempCoolingInherit == location.ComfortTempCoolingInherit) &&
                        (EcoTempCoolingInherit == location.EcoTempCoolingInherit) &&
                        (MinTempCoolingInherit == location.MinTempCoolingInherit) &&
                        (MaxTempCoolingInherit == location.MaxTempCoolingInherit) &&
                        (IsTempLevelInheritActive == location.IsTempLevelInheritActive) &&

                        (Name == location.Name) &&
                        (Description == location.Description) &&
                        (ComponentCount == location.ComponentCount) &&
                        (PresetComfortTemp == location.PresetComfortTemp) &&
                        (PresetEcoTemp == location.PresetEcoTemp) &&
                        (PresetAntiFreezeTemp == location.PresetAntiFreezeTemp) &&
                        (PresetMinTemp == location.PresetMinTemp) &&
                        (PresetMaxTemp == location.PresetMaxTemp) &&


                PresetComfortTempCooling == location.PresetComfortTempCooling &&
            PresetEcoTempCooling == location.PresetEcoTempCooling &&
            PresetMinTempCooling == location.PresetMinTempCooling &&
            PresetMaxTempCooling == location.PresetMaxTempCooling &&



                        (DayEndLocal == location.DayEndLocal) &&
                        (NightEndLocal == location.NightEndLocal) &&

                        (DayEndInherit == location.DayEndInherit) &&
                        (NightEndInherit == location.NightEndInherit) &&
                        (IsDayNightInheritActive == location.IsDayNightInheritActive) &&

                        (PresetDayEnd == location.PresetDayEnd) &&
                        (PresetNightEnd == location.PresetNightEnd) &&

                    (PumpManualModeState == location.PumpManualModeState) &&
                    (ManualPumpModeSpeed == location.ManualPumpModeSpeed) &&

                        (OverdriveActive == location.OverdriveActive) &&
                        (OverdriveTemp == location.OverdriveTemp) &&
                        (OverdriveStart == location.OverdriveStart) &&
                        (OverdriveEnd == location.OverdriveEnd) &&
                        (IsOverdriveRelative == location.IsOverdriveRelative) &&

                        (QuickHeatingUp == location.QuickHeatingUp) &&

            (ScheduleActive == location.ScheduleActive) &&
                        (IsScheduleInheritActive == location.IsScheduleInheritActive) &&

                        // Deep compare ScheduleTimeRangeLocal
                        EqualsScheduleArray(ScheduleTimeRangeLocal, location.ScheduleTimeRangeLocal) &&

                    // Deep compare ScheduleStartTimeLocal
                        EqualsScheduleArray(ScheduleStartTimeLocal, location.ScheduleStartTimeLocal) &&

                    // Deep compare ScheduleEndTimeLocal
                        EqualsScheduleArray(ScheduleEndTimeLocal, location.ScheduleEndTimeLocal) &&

                    // Deep compare ScheduleTempLocal
                        EqualsScheduleArray(ScheduleTempLocal, location.ScheduleTempLocal) &&

                        // Deep compare ScheduleTempCoolingLocal
                        EqualsScheduleArray(ScheduleTempCoolingLocal, location.ScheduleTempCoolingLocal) &&

                    // Deep compare ScheduleTimeRangeInherit
                        EqualsScheduleArray(ScheduleTimeRangeInherit, location.ScheduleTimeRangeInherit) &&

                    // Deep compare ScheduleStartTimeInherit
                        EqualsScheduleArray(ScheduleStartTimeInherit, location.ScheduleStartTimeInherit) &&

                    // Deep compare ScheduleEndTimeInherit
                        EqualsScheduleArray(ScheduleEndTimeInherit, location.ScheduleEndTimeInherit) &&

                    // Deep compare ScheduleTempInherit
                        EqualsScheduleArray(ScheduleTempInherit, location.ScheduleTempInherit) &&

                        // Deep compare ScheduleTempCoolingInherit
                        EqualsScheduleArray(ScheduleTempCoolingInherit, location.ScheduleTempCoolingInherit) &&

                    // Deep compare PresetTimeRangeActive
                        EqualsScheduleArray(PresetTimeRangeActive, location.PresetTimeRangeActive) &&

                    // Deep compare PresetStartTime
                        EqualsScheduleArray(PresetStartTime, location.PresetStartTime) &&

                    // Deep compare PresetEndTime
                        EqualsScheduleArray(PresetEndTime, location.PresetEndTime) &&

                    // Deep compare PresetTemp
                        EqualsScheduleArray(PresetTemp, location.PresetTemp) &&

                        // Deep compare PresetTempCooling
                        EqualsScheduleArray(PresetTempCooling, location.PresetTempCooling) &&

                        TempRequestFromThisLevel == location.TempRequestFromThisLevel &&
                        SetTemperature == location.SetTemperature &&
                        SetTemperatureHeating == location.SetTemperatureHeating &&
                        SetTemperatureCooling == location.SetTemperatureCooling &&
                        IsSetTemperatureValid == location.IsSetTemperatureValid &&

                        NextScheduleTime == location.NextScheduleTime &&
                        HeatingMode == location.HeatingMode &&
                        QuickHeatingUpPossible == location.QuickHeatingUpPossible &&
                        CanComponentCount == location.CanComponentCount &&
                        ErrorText == location.ErrorText &&
                        HasError == location.HasError &&

                        PlannedPumps == location.PlannedPumps &&
                        PlannedRUIs == location.PlannedRUIs &&
                        TeachedPumps == location.TeachedPumps &&
                        TeachedRUIs == location.TeachedRUIs &&
                        PlannedGateways == location.PlannedGateways &&
                        TeachedGateways == location.TeachedGateways &&


                        HeatOptStatusLocal == location.HeatOptStatusLocal &&
                        HeatOptStatusInherit == location.HeatOptStatusInherit &&
                        IsHeatOptStatusInheritActive == location.IsHeatOptStatusInheritActive &&

                        CoolingAvailable == location.CoolingAvailable &&

                        HeatOffOptStatusLocal == location.HeatOffOptStatusLocal &&
                        HeatOffOptStatusInherit == location.HeatOffOptStatusInherit &&
                        IsHeatOffOptStatusInheritActive == location.IsHeatOffOptStatusInheritActive);
            #endregion
        }

        /// <summary>
        /// Copies into Dest, member by member, the same members SameValue compares. Scalars,
        /// strings and enums are assigned directly. Each 7 by 3 grid is copied into a new array, so
        /// later edits to Dest's schedules do not reach this object. It is protected, so only
        /// subclasses call it.
        /// </summary>
        protected void Clone(LocationBase<T> Dest)
        {
            #region Copy Values
            Dest.AbsentActive = AbsentActive;
            Dest.AbsentStart = AbsentStart;
            Dest.AbsentEnd = AbsentEnd;
            Dest.AbsentTemp = AbsentTemp;

            Dest.AbsentTempCooling = AbsentTempCooling;
            Dest.AbsentWithRoomSettings = AbsentWithRoomSettings;

            Dest.OverdriveActive = OverdriveActive;
            Dest.OverdriveTemp = OverdriveTemp;
            Dest.OverdriveStart = OverdriveStart;
            Dest.OverdriveEnd = OverdriveEnd;
            Dest.IsOverdriveRelative = IsOverdriveRelative;

            Dest.PresentActive = PresentActive;
            Dest.PresentDayEnd = PresentDayEnd;
            Dest.PresentDayTemp = PresentDayTemp;

            Dest.PresentDayTempCooling = PresentDayTempCooling;

            Dest.PresentEnd = PresentEnd;
            Dest.PresentNightEnd = PresentNightEnd;
            Dest.PresentNightTemp = PresentNightTemp;
            Dest.PresentNightTempCooling = PresentNightTempCooling;
            Dest.PresentStart = PresentStart;

            Dest.ComfortTempLocal = ComfortTempLocal;
            Dest.EcoTempLocal = EcoTempLocal;
            Dest.AntiFreezeTempLocal = AntiFreezeTempLocal;
            Dest.MinTempLocal = MinTempLocal;
            Dest.MaxTempLocal = MaxTempLocal;
            Dest.ComfortTempCoolingLocal = ComfortTempCoolingLocal;
            Dest.EcoTempCoolingLocal = EcoTempCoolingLocal;
            Dest.MinTempCoolingLocal = MinTempCoolingLocal;
            Dest.MaxTempCoolingLocal = MaxTempCoolingLocal;

            Dest.ComfortTempInherit = ComfortTempInherit;
            Dest.EcoTempInherit = EcoTempInherit;
            Dest.AntiFreezeTempInherit = AntiFreezeTempInherit;
            Dest.MinTempInherit = MinTempInherit;
            Dest.MaxTempInherit = MaxTempInherit;
            Dest.ComfortTempCoolingInherit = ComfortTempCoolingInherit;
            Dest.EcoTempCoolingInherit = EcoTempCoolingInherit;
            Dest.MinTempCoolingInherit = MinTempCoolingInherit;
            Dest.MaxTempCoolingInherit = MaxTempCoolingInherit;
            Dest.IsTempLevelInheritActive = IsTempLevelInheritActive;

            // Going through Dest's Name setter keeps Dest.Name non-null.
            Dest.Name = Name;
            Dest.Description = Description;
            Dest.ComponentCount = ComponentCount;

            Dest.PresetComfortTemp = PresetComfortTemp;
            Dest.PresetEcoTemp = PresetEcoTemp;
            Dest.PresetAntiFreezeTemp = PresetAntiFreezeTemp;
            Dest.PresetMinTemp = PresetMinTemp;
            Dest.PresetMaxTemp = PresetMaxTemp;

            Dest.PresetComfortTempCooling = PresetComfortTempCooling;
            Dest.PresetEcoTempCooling = PresetEcoTempCooling;
            Dest.PresetMinTempCooling = PresetMinTempCooling;
            Dest.PresetMaxTempCooling = PresetMaxTempCooling;

            Dest.PresentDayTemp = PresentDayTemp;
            Dest.PresentDayEnd = PresentDayEnd;
            Dest.PresentNightTemp = PresentNightTemp;
            Dest.PresentNightEnd = PresentNightEnd;
            Dest.PresentWithRoomSettings = PresentWithRoomSettings;

            Dest.DayEndLocal = DayEndLocal;
            Dest.NightEndLocal = NightEndLocal;

            Dest.DayEndInherit = DayEndInherit;
            Dest.NightEndInherit = NightEndInherit;
            Dest.IsDayNightInheritActive = IsDayNightInheritActive;

            Dest.PresetDayEnd = PresetDayEnd;
            Dest.PresetNightEnd = PresetNightEnd;

            Dest.PumpManualModeState = PumpManualModeState;
            Dest.ManualPumpModeSpeed = ManualPumpModeSpeed;

            Dest.QuickHeatingUp = QuickHeatingUp;

            Dest.ScheduleActive = ScheduleActive;
            Dest.IsScheduleInheritActive = IsScheduleInheritActive;

            // Array.Clone returns a new array of the same shape. Because bool, DateTime and float
            // are value types, the elements are copied too, and the two objects share no grid. A
            // null grid on this object would throw here.
            Dest.ScheduleTimeRangeLocal = (bool[,])ScheduleTimeRangeLocal.Clone();
            Dest.ScheduleStartTimeLocal = (DateTime[,])ScheduleStartTimeLocal.Clone();
            Dest.ScheduleEndTimeLocal = (DateTime[,])ScheduleEndTimeLocal.Clone();
            Dest.ScheduleTempLocal = (float[,])ScheduleTempLocal.Clone();

            Dest.ScheduleTempCoolingLocal = (float[,])ScheduleTempCoolingLocal.Clone();

            Dest.ScheduleTimeRangeInherit = (bool[,])ScheduleTimeRangeInherit.Clone();
            Dest.ScheduleStartTimeInherit = (DateTime[,])ScheduleStartTimeInherit.Clone();
            Dest.ScheduleEndTimeInherit = (DateTime[,])ScheduleEndTimeInherit.Clone();
            Dest.ScheduleTempInherit = (float[,])ScheduleTempInherit.Clone();

            Dest.ScheduleTempCoolingInherit = (float[,])ScheduleTempCoolingInherit.Clone();

            Dest.PresetTimeRangeActive = (bool[,])PresetTimeRangeActive.Clone();
            Dest.PresetStartTime = (DateTime[,])PresetStartTime.Clone();
            Dest.PresetEndTime = (DateTime[,])PresetEndTime.Clone();
            Dest.PresetTemp = (float[,])PresetTemp.Clone();

            Dest.PresetTempCooling = (float[,])PresetTempCooling.Clone();

            Dest.TempRequestFromThisLevel = TempRequestFromThisLevel;
            Dest.SetTemperature = SetTemperature;
            Dest.SetTemperatureHeating = SetTemperatureHeating;
            Dest.SetTemperatureCooling = SetTemperatureCooling;
            Dest.IsSetTemperatureValid = IsSetTemperatureValid;

            Dest.NextScheduleTime = NextScheduleTime;

            Dest.HeatingMode = HeatingMode;

            Dest.QuickHeatingUpPossible = QuickHeatingUpPossible;

            Dest.CanComponentCount = CanComponentCount;


            // Error state is copied as well; SameValue also compares ErrorText and HasError.
            Dest.ErrorText = ErrorText;
            Dest.HasError = HasError;

            Dest.PlannedPumps = PlannedPumps;
            Dest.PlannedRUIs = PlannedRUIs;
            Dest.TeachedPumps = TeachedPumps;
            Dest.TeachedRUIs = TeachedRUIs;
            Dest.PlannedGateways = PlannedGateways;
            Dest.TeachedGateways = TeachedGateways;

            Dest.HeatOptStatusLocal = HeatOptStatusLocal;
            Dest.HeatOptStatusInherit = HeatOptStatusInherit;
            Dest.IsHeatOptStatusInheritActive = IsHeatOptStatusInheritActive;

            Dest.CoolingAvailable = CoolingAvailable;

            Dest.HeatOffOptStatusLocal = HeatOffOptStatusLocal;
            Dest.HeatOffOptStatusInherit = HeatOffOptStatusInherit;
            Dest.IsHeatOffOptStatusInheritActive = IsHeatOffOptStatusInheritActive;
            #endregion
        }

        #region Commands

        /// <summary>
        /// Adds the absence profile trigger, then the absence parameters only when AbsentActive is
        /// true. With AbsentActive false, only the trigger is sent.
        /// </summary>
        public void FillAbsentCmd(TransactionCommand cmd)
        {
            // In every profile here the active and inactive trigger values differ by 4: schedule
            // 1/5, presence 2/6, absence 3/7, overdrive 4/8.
            var triggerValue = (byte)(AbsentActive ? 3 : 7);
            AddActivateCmdProfileTrigger(cmd, triggerValue);
            if (AbsentActive)
                AddAbsentParameter(cmd);
        }

        /// <summary>
        /// The trigger goes to the subclass's profile datapoint and is addressed to this location's
        /// ComponentId, not to DEFAULT_COMPONENTID.
        /// </summary>
        private void AddActivateCmdProfileTrigger(TransactionCommand cmd, object value)
        {
            cmd.AddTrigger(GetActivateCmdProfileString(), ComponentId, value);
        }

        /// <summary>
        /// With preset true, the presence values are sent as a schedule update on the default
        /// component and PresentActive is not read. With preset false, the profile trigger is sent,
        /// and parameters follow only when PresentActive is true. The preset flag is passed on to
        /// AddPresentParameter in both cases.
        /// </summary>
        public void FillPresentCmd(TransactionCommand cmd, bool preset)
        {
            if (preset)
            {
                // On the preset path, the update trigger with value 1 goes to DEFAULT_COMPONENTID
                // and no activate-profile trigger is added.
                cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);

                AddPresentParameter(cmd, preset);
            }
            else
            {
                var triggerValue = (byte)(PresentActive ? 2 : 6);
                AddActivateCmdProfileTrigger(cmd, triggerValue);

                if (PresentActive)
                    AddPresentParameter(cmd, preset);
            }
        }

        /// <summary>
        /// Same shape as FillAbsentCmd: trigger 4 when active and 8 when not, with the overdrive
        /// parameters added only when active.
        /// </summary>
        public void FillOverdriveCmd(TransactionCommand cmd)
        {
            var triggerValue = (byte)(OverdriveActive ? 4 : 8);
            AddActivateCmdProfileTrigger(cmd, triggerValue);

            if (OverdriveActive)
                AddOverdriveParameter(cmd);
        }

        /// <summary>
        /// Day and night end times are always sent as a schedule update; no activation flag is
        /// read.
        /// </summary>
        public void FillDayNightTimeCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
            AddDayNightTimeParameter(cmd);
        }

        /// <summary>
        /// Rooms skip the activate-profile trigger and send only the schedule update and
        /// parameters. Other location types first send trigger 1 or 5 depending on ScheduleActive.
        /// The parameters are added whether or not the schedule is active.
        /// </summary>
        public void FillScheduleCmd(TransactionCommand cmd)
        {
            // The type test checks the runtime object, so an instance of any class derived from
            // Room also takes the shorter path.
            if (!(this is Room))
            {
                var triggerValue = (byte)(ScheduleActive ? 1 : 5);
                AddActivateCmdProfileTrigger(cmd, triggerValue);
            }

            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
            AddScheduleParameter(cmd);
        }

        /// <summary>
        /// Like FillDayNightTimeCmd, this method and the two optimisation fillers below add the
        /// same fixed update trigger with value 1 on DEFAULT_COMPONENTID. They differ only in which
        /// Add...Parameter hook they call.
        /// </summary>
        public void FillTemperaturLevelCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
            AddTemperaturLevelParameter(cmd);
        }

        public void FillHeatOptimizationCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);

            AddHeatOptimizationParameter(cmd);
        }

        public void FillHeatOffOptimizationCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, (byte)1);
            AddHeatOffOptimizationParameter(cmd);
        }

        /// <summary>
        /// Builds the pump manual-mode command in two parts. First comes a fast-update setting on
        /// the default component, then entries for each id in affectedPumpIds. With an empty list,
        /// only the first part is added.
        /// </summary>
        public void FillPumpManualModeCmd(TransactionCommand cmd, List<uint> affectedPumpIds, bool dontDisableFastUpdate)
        {
            // Any mode other than None turns fast update on, setting the timeout from ServerStatus
            // before the trigger that activates it.
            if (PumpManualModeState != PumpManualModes.None)
            {
                // start fast update
                cmd.AddParameter("GLB_FastUpdateCycleTimeout", DEFAULT_COMPONENTID, ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
                cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, true);
            }
            else
            {
                // When the mode is None, fast update is stopped unless dontDisableFastUpdate is
                // true. In that case no fast-update entry is added at all.
                if (!dontDisableFastUpdate)
                    // stop fast update
                    cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, false);
            }

            // Each pump id serves as the component id for its own entries, not this location's
            // ComponentId.
            foreach (var affectedPumpId in affectedPumpIds)
            {
                // With the mode at None, the speed parameter is left out and only the flag and the
                // trigger are sent.
                if (PumpManualModeState != PumpManualModes.None)
                    // Set speed value
                    cmd.AddParameter("Pump_SpeedRef_ManualValue", affectedPumpId, ManualPumpModeSpeed);

                // The flag is true when the mode's numeric value is non-zero, and the trigger
                // carries that same numeric value as a byte.
                cmd.AddParameter("Pump_UseFastUpdateCycleSetValues", affectedPumpId, ((int)PumpManualModeState) != 0);
                cmd.AddTrigger("Pump_SpeedRef_ManualCtrl", affectedPumpId, (byte)PumpManualModeState);
            }
        }
        /// <summary>
        /// Writes one exclusion parameter per room id, each addressed to that room's id; an empty
        /// list adds nothing. It reads no state of this location.
        /// </summary>
        public void AddRoomExcludedFromCoolingParams(TransactionCommand cmd, List<uint> roomIds, bool excluded)
        {
            foreach (var roomId in roomIds)
            {
                cmd.AddParameter("Room_Exclude_From_Cooling", roomId, excluded);
            }
        }
        #endregion

        #endregion

        #region IPumpData implementation

        /// <summary>
        /// IPumpData is implemented explicitly, so code holding an IPumpData reads and writes the
        /// same values as PumpManualModeState and ManualPumpModeSpeed.
        /// </summary>
        PumpManualModes IPumpData.ManualModeState { get { return PumpManualModeState; } set { PumpManualModeState = value; } }
        float IPumpData.ManualModeSpeed { get { return ManualPumpModeSpeed; } set { ManualPumpModeSpeed = value; } }
        /// <summary>
        /// Motor speed and pump-off state have no location equivalent: reads give 0 and false, and
        /// writes are discarded.
        /// </summary>
        ushort IPumpData.MotorActualSpeed { get { return 0; } set {; } } // property only used by pump
        bool IPumpData.PumpOff { get { return false; } set {; } } // property only used by pump

        #endregion

        #region IHasName implementation

        /// <summary>
        /// Always true for every location.
        /// </summary>
        public bool HasName { get { return true; } }

        #endregion

        /// <summary>
        /// ErrorText and HasError are stored separately; nothing here keeps them consistent with
        /// each other.
        /// </summary>
        public string ErrorText { get; set; }
        public bool HasError { get; set; }

        /// <summary>
        /// Computed on each read from HeatingMode, so it is never stored, compared or cloned.
        /// </summary>
        public ModeIcons ModeIcon { get { return GetModeIconForHeatingMode(); } }

        private ModeIcons GetModeIconForHeatingMode()
        {
            // A direct numeric cast: each HeatingModes value maps to the ModeIcons member with the
            // same number. A number with no matching member gives an unnamed ModeIcons value
            // rather than an error.
            return (ModeIcons)HeatingMode;
        }

        /// <summary>
        /// Treats TempRequestSource as a bit mask and sets TempRequestFromThisLevel when every bit
        /// of level is present. Example: with a level value of 2, a source of 6 (binary 110) gives
        /// 6 &amp; 2 = 2, so the result is true. A source of 5 (binary 101) gives 0, so it is
        /// false.
        /// </summary>
        protected void SetTempRequestFromLevel(LocationLevel level, byte TempRequestSource)
        {
            TempRequestFromThisLevel = (TempRequestSource & (byte)level) == (byte)level;
        }

        protected void AddParameter(TransactionCommand cmd, string dataPointName, object value)
        {
            // Addresses the parameter to this location's ComponentId; it is meant for the subclass
            // Add...Parameter hooks.
            cmd.AddParameter(dataPointName, ComponentId, value);
        }

        /// <summary>
        /// Each subclass names the datapoint that receives the activate-profile triggers from the
        /// Fill...Cmd methods.
        /// </summary>
        protected abstract string GetActivateCmdProfileString();

        /// <summary>
        /// Subclass hooks, each adding the datapoint parameters for one Fill...Cmd method. They are
        /// called after that method has added its trigger to cmd.
        /// </summary>
        protected abstract void AddAbsentParameter(TransactionCommand cmd);
        protected abstract void AddPresentParameter(TransactionCommand cmd, bool preset);
        protected abstract void AddOverdriveParameter(TransactionCommand cmd);
        protected abstract void AddDayNightTimeParameter(TransactionCommand cmd);
        protected abstract void AddScheduleParameter(TransactionCommand cmd);
        protected abstract void AddTemperaturLevelParameter(TransactionCommand cmd);
        protected abstract void AddHeatOptimizationParameter(TransactionCommand cmd);
        protected abstract void AddHeatOffOptimizationParameter(TransactionCommand cmd);

    }
}
