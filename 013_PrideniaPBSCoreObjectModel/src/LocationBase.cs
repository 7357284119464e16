/*
 * Holds the shared state of a heating location (building, system, group or room level) and turns
 * it into entries on a TransactionCommand. Many settings come as a Local and Inherit pair plus an
 * Is...InheritActive flag, and the matching *Active getter picks one value of the pair from that
 * flag. Derived classes supply the data point name for the activation trigger and the
 * Add...Parameter methods. The public Fill...Cmd methods fix the order: usually a trigger first,
 * then the derived class's parameters. SameValue compares the stored properties and Clone copies
 * them, with the schedule and preset arrays compared element by element and copied as new arrays.
 */
using Pridenia.Gdv;
using Pridenia.PBS.Core.Contract;
using System;
using System.Collections.Generic;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// The values are distinct powers of two, so each level is one bit; SetTempRequestFromLevel
    /// tests a level's bit in a source byte.
    /// </summary>
    public enum LocationLevel
    {
        Building = 1,
        System = 2,
        Group = 4,
        Room = 8
    };

    /// <summary>
    /// fakeT is only a fake type to make the generic fkt CreateNew<T>() work in ObjectBase
    /// The derived class (Building, System, Group, Room) must be the type argument.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract partial class LocationBase<T> : ObjectBase<T>, IHasName, IPumpData where T : ObjectBase, new()
    {
        #region Properties
        public int TeachedRUIs { get; set; }
        public int TeachedPumps { get; set; }
        public int PlannedRUIs { get; set; }
        public int PlannedPumps { get; set; }
        public int CanComponentCount { get; set; }
        public HeatingModes HeatingMode { get; set; }
        public float SetTemperature { get; set; }
        public virtual bool IsSetTemperatureValid { get; set; }
        public DateTime NextScheduleTime { get; set; }
        /// <summary>
        /// Set from a request-source byte by SetTempRequestFromLevel.
        /// </summary>
        public bool TempRequestFromThisLevel { get; set; }

        /// <summary>
        /// Subtracts the taught pumps and RUIs from ComponentCount, and is null whenever
        /// ComponentCount is null. Example: ComponentCount 10, TeachedPumps 3 and TeachedRUIs 2
        /// give 5. Nothing stops the result going below zero when the taught counts exceed
        /// ComponentCount.
        /// </summary>
        public int? NotTeachedComponentCount 
        { 
            get
            {
                int? cnt = ComponentCount;
                int teached = TeachedPumps + TeachedRUIs;
                return cnt != null ? cnt - teached : null;
            }
        }

        private string _Name;
        /// <summary>
        /// The setter turns null into String.Empty, so Name is never null and compares as empty
        /// text in SameValue.
        /// </summary>
        public string Name 
        {
            get { return _Name; }
            set { _Name = value != null ? value : String.Empty; }
        }
        public string Description { get; set; }
        /// <summary>
        /// Each *Active getter returns the Local value while IsTempLevelInheritActive is false and
        /// the Inherit value once it is true. For example, MinTempLocal 5 and MinTempInherit 8 give
        /// MinTempActive 5, then 8 after the flag is set. These getters store nothing, so writes
        /// must go to the Local or Inherit property.
        /// </summary>
        public float MinTempActive { get { return !IsTempLevelInheritActive ? MinTempLocal : MinTempInherit; } }
        public float MaxTempActive { get { return !IsTempLevelInheritActive ? MaxTempLocal : MaxTempInherit; } }
        public float AntiFreezeTempActive { get { return !IsTempLevelInheritActive ? AntiFreezeTempLocal : AntiFreezeTempInherit; } }
        public float EcoTempActive { get { return !IsTempLevelInheritActive ? EcoTempLocal : EcoTempInherit; } }
        public float ComfortTempActive { get { return !IsTempLevelInheritActive ? ComfortTempLocal : ComfortTempInherit; } }
        public float MinTempLocal { get; set; }
        public float MaxTempLocal { get; set; }
        public float AntiFreezeTempLocal { get; set; }
        public float EcoTempLocal { get; set; }
        public float ComfortTempLocal { get; set; }
        public float MinTempInherit { get; set; }
        public float MaxTempInherit { get; set; }
        public float AntiFreezeTempInherit { get; set; }
        public float EcoTempInherit { get; set; }
        public float ComfortTempInherit { get; set; }
        public bool IsTempLevelInheritActive { get; set; }
        /// <summary>
        /// Same choice as the temperature getters, driven by IsDayNightInheritActive.
        /// </summary>
        public DateTime DayEndActive { get { return !IsDayNightInheritActive ? DayEndLocal : DayEndInherit; } }
        public DateTime NightEndActive { get { return !IsDayNightInheritActive ? NightEndLocal : NightEndInherit; } }
        public DateTime DayEndLocal { get; set; }
        public DateTime NightEndLocal { get; set; }
        public DateTime DayEndInherit { get; set; }
        public DateTime NightEndInherit { get; set; }
        public bool IsDayNightInheritActive { get; set; }
        public DateTime PresetDayEnd { get; set; }
        public DateTime PresetNightEnd { get; set; }
        public float PresetMinTemp { get; set; }
        public float PresetMaxTemp { get; set; }
        public float PresetAntiFreezeTemp { get; set; }
        public float PresetEcoTemp { get; set; }
        public float PresetComfortTemp { get; set; }
        /// <summary>
        /// No inherit flag switches the preset arrays; the constructor gives them the same 7-by-3
        /// shape as the schedule arrays.
        /// </summary>
        public bool[,] PresetTimeRangeActive { get; set; }
        public DateTime[,] PresetStartTime { get; set; }
        public DateTime[,] PresetEndTime { get; set; }
        public float[,] PresetTemp { get; set; }
        public bool PresentActive { get; set; }
        public float PresentDayTemp { get; set; }
        public DateTime PresentDayEnd { get; set; }
        public float PresentNightTemp { get; set; }
        public DateTime PresentNightEnd { get; set; }
        public DateTime PresentEnd { get; set; }
        public DateTime PresentStart { get; set; }
        public bool PresentWithRoomSettings { get; set; }
        public bool AbsentActive { get; set; }
        public float AbsentTemp { get; set; }
        public DateTime AbsentStart { get; set; }
        public DateTime AbsentEnd { get; set; }
        public bool AbsentWithRoomSettings { get; set; }
        public bool OverdriveActive { get; set; }
        public float OverdriveTemp { get; set; }
        public DateTime OverdriveStart { get; set; }
        public DateTime OverdriveEnd { get; set; }
        public bool IsOverdriveRelative { get; set; }
        public bool ScheduleActive { get; set; }
        /// <summary>
        /// These getters return the array reference itself, not a copy. Writing into an element of
        /// the result therefore changes whichever Local or Inherit array IsScheduleInheritActive
        /// currently selects.
        /// </summary>
        public bool[,] ScheduleTimeRangeActive { get { return !IsScheduleInheritActive ? ScheduleTimeRangeLocal : ScheduleTimeRangeInherit; } }
        public DateTime[,] ScheduleStartTimeActive { get { return !IsScheduleInheritActive ? ScheduleStartTimeLocal : ScheduleStartTimeInherit; } }
        public DateTime[,] ScheduleEndTimeActive { get { return !IsScheduleInheritActive ? ScheduleEndTimeLocal : ScheduleEndTimeInherit; } }
        public float[,] ScheduleTempActive { get { return !IsScheduleInheritActive ? ScheduleTempLocal : ScheduleTempInherit; } }
        public bool[,] ScheduleTimeRangeLocal { get; set; }
        public DateTime[,] ScheduleStartTimeLocal { get; set; }
        public DateTime[,] ScheduleEndTimeLocal { get; set; }
        public float[,] ScheduleTempLocal { get; set; }
        public bool[,] ScheduleTimeRangeInherit { get; set; }
        public DateTime[,] ScheduleStartTimeInherit { get; set; }
        public DateTime[,] ScheduleEndTimeInherit { get; set; }
        public float[,] ScheduleTempInherit { get; set; }
        public bool IsScheduleInheritActive { get; set; }

        /// <summary>
        /// Alias to ScheduleTimeRangeLocal. Exists because of GUI.
        /// </summary>
        public bool[,] TimeRangeActive
        {
            // This alias and the three below always reach the Local array, even while
            // IsScheduleInheritActive makes ScheduleTimeRangeActive return the Inherit one.
            // Assigning replaces the array reference rather than copying its elements.
            get { return ScheduleTimeRangeLocal; }
            set { ScheduleTimeRangeLocal = value; }
        }
        /// <summary>
        /// Alias to ScheduleStartTimeLocal. Exists because of GUI.
        /// </summary>
        public DateTime[,] StartTime
        {
            get { return ScheduleStartTimeLocal; }
            set { ScheduleStartTimeLocal = value; }
        }
        /// <summary>
        /// Alias to ScheduleEndTimeLocal. Exists because of GUI.
        /// </summary>
        public DateTime[,] EndTime
        {
            get { return ScheduleEndTimeLocal; }
            set { ScheduleEndTimeLocal = value; }
        }
        /// <summary>
        /// Alias to ScheduleTempLocal. Exists because of GUI.
        /// </summary>
        public float[,] Temp
        {
            get { return ScheduleTempLocal; }
            set { ScheduleTempLocal = value; }
        }

        /// <summary>
        /// Picks Local or Inherit the same way as the temperature getters; HeatOffOptStatusActive
        /// below follows IsHeatOffOptStatusInheritActive in the same way.
        /// </summary>
        public bool HeatOptStatusActive { get { return !IsHeatOptStatusInheritActive ? HeatOptStatusLocal : HeatOptStatusInherit; } }
        public bool HeatOptStatusLocal { get; set; }
        public bool HeatOptStatusInherit { get; set; }
        public bool IsHeatOptStatusInheritActive { get; set; }
        public bool HeatOffOptStatusActive { get { return !IsHeatOffOptStatusInheritActive ? HeatOffOptStatusLocal : HeatOffOptStatusInherit; } }
        public bool HeatOffOptStatusLocal { get; set; }
        public bool HeatOffOptStatusInherit { get; set; }
        public bool IsHeatOffOptStatusInheritActive { get; set; }
        public bool QuickHeatingUp { get; set; }
        public bool QuickHeatingUpPossible { get; set; }

        /// <summary>
        /// Nullable; a null count makes NotTeachedComponentCount null as well.
        /// </summary>
        public int? ComponentCount { get; set; }

        public String ErrorText { get; set; }
        public bool HasError { get; set; }

        /// <summary>
        /// This state decides whether FillPumpManualModeCmd emits the fast-update entries and the
        /// per-pump manual speed; IPumpData.ManualModeState reads and writes it.
        /// </summary>
        public PumpManualModes PumpManualModeState { get; set; }
        public float ManualPumpModeSpeed { get; set; } // value between 0 and 1.


        /// <summary>
        /// Recomputed from HeatingMode on every read, so it always follows the current mode and is
        /// neither copied nor compared separately.
        /// </summary>
        public ModeIcons ModeIcon { get { return this.GetModeIconForHeatingMode(); } }
        #endregion

        #region LowLevel
        /// <summary>
        /// Supplies the data point name that AddActivateCmdProfileTrigger uses for the control byte
        /// of the absent, present, overdrive and schedule commands.
        /// </summary>
        protected abstract String GetActivateCmdProfileString();
        /// <summary>
        /// Starts Name and Description as empty strings and allocates every schedule and preset
        /// array with a 7-by-3 shape. Clone calls Clone() on each of these arrays, so replacing one
        /// with null through its setter would make Clone throw.
        /// </summary>
        protected LocationBase(DataObjectType TypeId)
            : base(TypeId)
        {
            Name = String.Empty;
            Description = String.Empty;

            // schedule
            ScheduleTimeRangeLocal = new bool[7, 3];
            ScheduleStartTimeLocal = new DateTime[7, 3];
            ScheduleEndTimeLocal = new DateTime[7, 3];
            ScheduleTempLocal = new float[7, 3];
            ScheduleTimeRangeInherit = new bool[7, 3];
            ScheduleStartTimeInherit = new DateTime[7, 3];
            ScheduleEndTimeInherit = new DateTime[7, 3];
            ScheduleTempInherit = new float[7, 3];

            // preset
            PresetTimeRangeActive = new bool[7, 3];
            PresetStartTime = new DateTime[7, 3];
            PresetEndTime = new DateTime[7, 3];
            PresetTemp = new float[7, 3];
        }

        /// <summary>
        /// The base comparison must succeed first; only then is Src cast to LocationBase&lt;T&gt;,
        /// a cast that would throw if Src were another type. It then compares every stored property
        /// declared here, arrays through EqualsScheduleArray. The *Active getters, the aliases,
        /// ModeIcon and NotTeachedComponentCount derive from these values and are not checked on
        /// their own. Floats are compared with ==, so a NaN in any float property makes two
        /// otherwise identical objects unequal.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                LocationBase<T> x = (LocationBase<T>)Src;
                if (!((PresentDayTemp == x.PresentDayTemp)
                    && (PresentDayEnd == x.PresentDayEnd)
                    && (PresentNightTemp == x.PresentNightTemp)
                    && (PresentNightEnd == x.PresentNightEnd)
                    && (PresentActive == x.PresentActive)
                    && (PresentEnd == x.PresentEnd)
                    && (PresentStart == x.PresentStart)
                    && (PresentWithRoomSettings == x.PresentWithRoomSettings)
                    && (AbsentActive == x.AbsentActive)
                    && (AbsentStart == x.AbsentStart)
                    && (AbsentEnd == x.AbsentEnd)
                    && (AbsentTemp == x.AbsentTemp)
                    && (AbsentWithRoomSettings == x.AbsentWithRoomSettings)
                    && (ComfortTempLocal == x.ComfortTempLocal)
                    && (EcoTempLocal == x.EcoTempLocal)
                    && (AntiFreezeTempLocal == x.AntiFreezeTempLocal)
                    && (MinTempLocal == x.MinTempLocal)
                    && (MaxTempLocal == x.MaxTempLocal)
                    && (ComfortTempInherit == x.ComfortTempInherit)
                    && (EcoTempInherit == x.EcoTempInherit)
                    && (AntiFreezeTempInherit == x.AntiFreezeTempInherit)
                    && (MinTempInherit == x.MinTempInherit)
                    && (MaxTempInherit == x.MaxTempInherit)
                    && (IsTempLevelInheritActive == x.IsTempLevelInheritActive)
                    && (Name == x.Name)
                    && (Description == x.Description)
                    && (ComponentCount == x.ComponentCount)
                    && (PresetComfortTemp == x.PresetComfortTemp)
                    && (PresetEcoTemp == x.PresetEcoTemp)
                    && (PresetAntiFreezeTemp == x.PresetAntiFreezeTemp)
                    && (PresetMinTemp == x.PresetMinTemp)
                    && (PresetMaxTemp == x.PresetMaxTemp)
                    && (DayEndLocal == x.DayEndLocal)
                    && (NightEndLocal == x.NightEndLocal)
                    && (DayEndInherit == x.DayEndInherit)
                    && (NightEndInherit == x.NightEndInherit)
                    && (IsDayNightInheritActive == x.IsDayNightInheritActive)
                    && (PresetDayEnd == x.PresetDayEnd)
                    && (PresetNightEnd == x.PresetNightEnd)
                    && (PumpManualModeState == x.PumpManualModeState)
                    && (ManualPumpModeSpeed == x.ManualPumpModeSpeed)
                    && (OverdriveActive == x.OverdriveActive)
                    && (OverdriveTemp == x.OverdriveTemp)
                    && (OverdriveStart == x.OverdriveStart)
                    && (OverdriveEnd == x.OverdriveEnd)
                    && (IsOverdriveRelative == x.IsOverdriveRelative)
                    && (QuickHeatingUp == x.QuickHeatingUp)
                    && (ScheduleActive == x.ScheduleActive)
                    && (IsScheduleInheritActive == x.IsScheduleInheritActive)
                    && (EqualsScheduleArray(ScheduleTimeRangeLocal, x.ScheduleTimeRangeLocal))
                    && (EqualsScheduleArray(ScheduleStartTimeLocal, x.ScheduleStartTimeLocal))
                    && (EqualsScheduleArray(ScheduleEndTimeLocal, x.ScheduleEndTimeLocal))
                    && (EqualsScheduleArray(ScheduleTempLocal, x.ScheduleTempLocal))
                    && (EqualsScheduleArray(ScheduleTimeRangeInherit, x.ScheduleTimeRangeInherit))
                    && (EqualsScheduleArray(ScheduleStartTimeInherit, x.ScheduleStartTimeInherit))
                    && (EqualsScheduleArray(ScheduleEndTimeInherit, x.ScheduleEndTimeInherit))
                    && (EqualsScheduleArray(ScheduleTempInherit, x.ScheduleTempInherit))
                    && (EqualsScheduleArray(PresetTimeRangeActive ,x.PresetTimeRangeActive))
                    && (EqualsScheduleArray(PresetStartTime, x.PresetStartTime))
                    && (EqualsScheduleArray(PresetEndTime, x.PresetEndTime))
                    && (EqualsScheduleArray(PresetTemp, x.PresetTemp))
                    && (TempRequestFromThisLevel == x.TempRequestFromThisLevel)
                    && (SetTemperature == x.SetTemperature)
                    && (IsSetTemperatureValid == x.IsSetTemperatureValid)
                    && (NextScheduleTime == x.NextScheduleTime)
                    && (HeatingMode == x.HeatingMode)
                    && (QuickHeatingUpPossible == x.QuickHeatingUpPossible)
                    && (CanComponentCount == x.CanComponentCount)
                    && (this.ErrorText == x.ErrorText)
                    && (this.HasError == x.HasError)
                    && (PlannedPumps == x.PlannedPumps)
                    && (PlannedRUIs == x.PlannedRUIs)
                    && (TeachedPumps == x.TeachedPumps)
                    && (TeachedRUIs == x.TeachedRUIs)
                    && (this.HeatOptStatusLocal == x.HeatOptStatusLocal)
                    && (this.HeatOptStatusInherit == x.HeatOptStatusInherit)
                    && (this.IsHeatOptStatusInheritActive == x.IsHeatOptStatusInheritActive)
                    && (this.HeatOffOptStatusLocal == x.HeatOffOptStatusLocal)
                    && (this.HeatOffOptStatusInherit == x.HeatOffOptStatusInherit)
                    && (this.IsHeatOffOptStatusInheritActive == x.IsHeatOffOptStatusInheritActive)))
                    return false; // Wert unterschiedlich
            }
            else
            {
                return false; // Datentyp unterschiedlich
            }
            return true; // Wert gleich	
        }


        
        /// <summary>
        /// Copies this level's properties into Dest, a derived instance supplied by the caller;
        /// base-class state is not touched here. Scalars are assigned directly. Each schedule and
        /// preset array is duplicated with Array.Clone, and because the elements are bool, DateTime
        /// and float, the copies share nothing with the source. Later edits to Dest's schedule
        /// therefore do not reach this object. Name passes through its setter, so Dest.Name cannot
        /// end up null.
        /// </summary>
        protected void Clone(LocationBase<T> Dest)
        {
            
            Dest.AbsentActive = this.AbsentActive;
            Dest.AbsentStart = this.AbsentStart;
            Dest.AbsentEnd = this.AbsentEnd;
            Dest.AbsentTemp = this.AbsentTemp;
            Dest.AbsentWithRoomSettings = this.AbsentWithRoomSettings;
            Dest.OverdriveActive = this.OverdriveActive;
            Dest.OverdriveTemp = this.OverdriveTemp;
            Dest.OverdriveStart = this.OverdriveStart;
            Dest.OverdriveEnd = this.OverdriveEnd;
            Dest.IsOverdriveRelative = this.IsOverdriveRelative;
            Dest.PresentActive = this.PresentActive;
            Dest.PresentDayEnd = this.PresentDayEnd;
            Dest.PresentDayTemp = this.PresentDayTemp;
            Dest.PresentEnd = this.PresentEnd;
            Dest.PresentNightEnd = this.PresentNightEnd;
            Dest.PresentNightTemp = this.PresentNightTemp;
            Dest.PresentStart = this.PresentStart;

            Dest.ComfortTempLocal = this.ComfortTempLocal;
            Dest.EcoTempLocal = this.EcoTempLocal;
            Dest.AntiFreezeTempLocal = this.AntiFreezeTempLocal;
            Dest.MinTempLocal = this.MinTempLocal;
            Dest.MaxTempLocal = this.MaxTempLocal;
            Dest.ComfortTempInherit = this.ComfortTempInherit;
            Dest.EcoTempInherit = this.EcoTempInherit;
            Dest.AntiFreezeTempInherit = this.AntiFreezeTempInherit;
            Dest.MinTempInherit = this.MinTempInherit;
            Dest.MaxTempInherit = this.MaxTempInherit;
            Dest.IsTempLevelInheritActive = this.IsTempLevelInheritActive;

            Dest.Name = this.Name;
            Dest.Description = this.Description;
            Dest.ComponentCount = this.ComponentCount;

            Dest.PresetComfortTemp = this.PresetComfortTemp;
            Dest.PresetEcoTemp = this.PresetEcoTemp;
            Dest.PresetAntiFreezeTemp = this.PresetAntiFreezeTemp;
            Dest.PresetMinTemp = this.PresetMinTemp;
            Dest.PresetMaxTemp = this.PresetMaxTemp;
            Dest.PresentDayTemp = this.PresentDayTemp;
            Dest.PresentDayEnd = this.PresentDayEnd;
            Dest.PresentNightTemp = this.PresentNightTemp;
            Dest.PresentNightEnd = this.PresentNightEnd;
            Dest.PresentWithRoomSettings = this.PresentWithRoomSettings;

            Dest.DayEndLocal = this.DayEndLocal;
            Dest.NightEndLocal = this.NightEndLocal;
            Dest.DayEndInherit = this.DayEndInherit;
            Dest.NightEndInherit = this.NightEndInherit;
            Dest.IsDayNightInheritActive = this.IsDayNightInheritActive;
            Dest.PresetDayEnd = this.PresetDayEnd;
            Dest.PresetNightEnd = this.PresetNightEnd;
            Dest.PumpManualModeState = this.PumpManualModeState;
            Dest.ManualPumpModeSpeed = this.ManualPumpModeSpeed;
            Dest.QuickHeatingUp = this.QuickHeatingUp;

            Dest.ScheduleActive = this.ScheduleActive;
            Dest.IsScheduleInheritActive = this.IsScheduleInheritActive;
            Dest.ScheduleTimeRangeLocal = (bool[,])this.ScheduleTimeRangeLocal.Clone();
            Dest.ScheduleStartTimeLocal = (DateTime[,])this.ScheduleStartTimeLocal.Clone();
            Dest.ScheduleEndTimeLocal = (DateTime[,])this.ScheduleEndTimeLocal.Clone();
            Dest.ScheduleTempLocal = (float[,])this.ScheduleTempLocal.Clone();
            Dest.ScheduleTimeRangeInherit = (bool[,])this.ScheduleTimeRangeInherit.Clone();
            Dest.ScheduleStartTimeInherit = (DateTime[,])this.ScheduleStartTimeInherit.Clone();
            Dest.ScheduleEndTimeInherit = (DateTime[,])this.ScheduleEndTimeInherit.Clone();
            Dest.ScheduleTempInherit = (float[,])this.ScheduleTempInherit.Clone();

            Dest.PresetTimeRangeActive = (bool[,])this.PresetTimeRangeActive.Clone();
            Dest.PresetStartTime = (DateTime[,])this.PresetStartTime.Clone();
            Dest.PresetEndTime = (DateTime[,])this.PresetEndTime.Clone();
            Dest.PresetTemp = (float[,])this.PresetTemp.Clone();

            Dest.TempRequestFromThisLevel = this.TempRequestFromThisLevel;
            Dest.SetTemperature = this.SetTemperature;
            Dest.IsSetTemperatureValid = this.IsSetTemperatureValid;
            Dest.NextScheduleTime = this.NextScheduleTime;
            Dest.HeatingMode = this.HeatingMode;
            Dest.QuickHeatingUpPossible = this.QuickHeatingUpPossible;
            Dest.CanComponentCount = this.CanComponentCount;

            Dest.ErrorText = this.ErrorText;
            Dest.HasError = this.HasError;

            Dest.PlannedPumps = this.PlannedPumps;
            Dest.PlannedRUIs = this.PlannedRUIs;
            Dest.TeachedPumps = this.TeachedPumps;
            Dest.TeachedRUIs = this.TeachedRUIs;
            Dest.HeatOptStatusLocal = this.HeatOptStatusLocal;
            Dest.HeatOptStatusInherit = this.HeatOptStatusInherit;
            Dest.IsHeatOptStatusInheritActive = this.IsHeatOptStatusInheritActive;
            Dest.HeatOffOptStatusLocal = this.HeatOffOptStatusLocal;
            Dest.HeatOffOptStatusInherit = this.HeatOffOptStatusInherit;
            Dest.IsHeatOffOptStatusInheritActive = this.IsHeatOffOptStatusInheritActive;
        }

        /// <summary>
        /// Fills the parameter list for the TransactionCommand with the absent parameters of the room.
        /// </summary>
        public void FillAbsentCmd(TransactionCommand cmd)
        {
            // control byte
            byte cntr = this.AbsentActive ? (byte)3 : (byte)7;
            // The activation trigger is added whether or not absence is active: 3 when active, 7
            // when not, so switching absence off is sent too. AddAbsentParameter then adds the
            // derived class's values only in the active case.
            this.AddActivateCmdProfileTrigger(cmd, cntr);

            // parameters (only active option)
            if (this.AbsentActive)
            {
                this.AddAbsentParameter(cmd);
            }
        }

        /// <summary>
        /// Fills the parameter list for the TransactionCommand with the present parameters of the room.
        /// </summary>
        public void FillPresentCmd(TransactionCommand cmd, bool preset)
        {
            // With preset set, no activation trigger is sent. The command gets the schedule-update
            // trigger instead, the present parameters are added regardless of PresentActive, and
            // preset is passed through to AddPresentParameter.
            if (preset)
            {
                // calling param of the room.PresetChangeCmd();
                cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1, (byte)1); // Schedule aktualisieren
                this.AddPresentParameter(cmd, preset);
            }
            else
            {
                // control byte
                byte cntr = this.PresentActive ? (byte)2 : (byte)6;
                // Outside the preset path this follows the FillAbsentCmd pattern: control byte 2
                // when present mode is active, 6 when not, and parameters only in the active case.
                this.AddActivateCmdProfileTrigger(cmd, cntr);

                // parameters (only active option)
                if (this.PresentActive)
                {
                    this.AddPresentParameter(cmd, preset);
                }
            }
        }

        /// <summary>
        /// Addresses the trigger to this location's ComponentId under the derived class's data
        /// point name, so each location level sends the same control byte values to its own data
        /// point.
        /// </summary>
        private void AddActivateCmdProfileTrigger(TransactionCommand cmd, object value)
        {
            cmd.AddTrigger(this.GetActivateCmdProfileString(), this.ComponentId, value);
        }

        protected abstract void AddAbsentParameter(TransactionCommand cmd);
        protected abstract void AddPresentParameter(TransactionCommand cmd, bool preset);

        /// <summary>
        /// Fills the parameter list for the TransactionCommand with the overright parameters.
        /// </summary>
        public void FillOverdriveCmd(TransactionCommand cmd)
        {
            // control byte
            byte cntr = this.OverdriveActive ? (byte)4 : (byte)8;
            // Same pattern for overdrive: 4 when active, 8 when not, and parameters only when
            // active.
            this.AddActivateCmdProfileTrigger(cmd, cntr);

            // parameters (only active option)
            if (this.OverdriveActive)
            {
                this.AddOverdriveParameter(cmd);
            }
        }

        protected abstract void AddOverdriveParameter(TransactionCommand cmd);

        /// <summary>
        /// Fills the parameter list for the TransactionCommand with the day and night time parameters.
        /// </summary>
        public void FillDayNightTimeCmd(TransactionCommand cmd)
        {
            // The schedule-update trigger is addressed to component 1 with value 1, not to this
            // location's ComponentId. FillScheduleCmd, FillTemperaturLevelCmd, the preset path of
            // FillPresentCmd and both heat optimization fills add the same trigger before their
            // parameters.
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1, (byte)1); // Schedule aktualisieren

            this.AddDayNightTimeParameter(cmd);
        }

        protected abstract void AddDayNightTimeParameter(TransactionCommand cmd);

        /// <summary>
        /// Fills the parameter list for the TransactionCommand with the schedule parameters.
        /// </summary>
        public void FillScheduleCmd(TransactionCommand cmd)
        {
            // Only non-Room locations get the activation trigger (1 when ScheduleActive, 5 when
            // not); for a Room the command carries just the schedule-update trigger and the
            // schedule parameters. The check is on the runtime type, so a class derived from Room
            // is treated as a Room too.
            if (!(this is Pridenia.PBS.Core.ObjectModel.Room))
            {
                byte cntr = ScheduleActive ? (byte)1 : (byte)5;
                this.AddActivateCmdProfileTrigger(cmd, cntr);
            }

            cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1, (byte)1); // Schedule aktualisieren
            this.AddScheduleParameter(cmd);
        }

        /// <summary>
        /// Fills the parameter list for the TransactionCommand with the temperature level parameters.
        /// </summary>
        public void FillTemperaturLevelCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1, (byte)1); // Schedule aktualisieren

            this.AddTemperaturLevelParameter(cmd);
        }

        /// <summary>
        /// Unlike the absent, present and overdrive fills, the optimization fills send no
        /// activation trigger and always add their parameters.
        /// </summary>
        public void FillHeatOptimizationCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1, (byte)1); // Schedule aktualisieren

            this.AddHeatOptimizationParameter(cmd);
        }

        public void FillHeatOffOptimizationCmd(TransactionCommand cmd)
        {
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", 1, (byte)1); // Schedule aktualisieren

            this.AddHeatOffOptimizationParameter(cmd);
        }

        /// <summary>
        /// Builds the fast-update and manual speed entries for the listed pumps from
        /// PumpManualModeState. Any mode other than Auto sets the fast-update timeout and switches
        /// the fast-update cycle on. Auto switches it off unless dontDisableFastUpdate is true, in
        /// which case no global entry is added. With an empty affectedPumpIds, only those global
        /// entries are written.
        /// </summary>
        public void FillPumpManualModeCmd(TransactionCommand cmd, List<uint> affectedPumpIds, bool dontDisableFastUpdate)
        {
            if (this.PumpManualModeState != PumpManualModes.Auto)
            {
                cmd.AddParameter("GLB_FastUpdateCycleTimeout", 1, ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
                cmd.AddTrigger("GLB_FastUpdateCycleActive", 1, true);
            }
            else if (!dontDisableFastUpdate)
            {
                cmd.AddTrigger("GLB_FastUpdateCycleActive", 1, false);
            }

            // For each pump: the manual speed only in a non-Auto mode, then both fast-update
            // flags, true exactly when the mode is not Auto, and last the control trigger carrying
            // the mode as a byte. Example: a non-Auto mode with two pump ids yields two speed
            // parameters, four flag parameters and two triggers.
            foreach (uint targetPumpId in affectedPumpIds)
            {
                // Not saving motor manual values, because they are inherited and not stored individually in each pump.

                // Rotations soll
                if (this.PumpManualModeState != PumpManualModes.Auto)
                {
                    cmd.AddParameter("Pump_SpeedRef_ManualValue", targetPumpId, this.ManualPumpModeSpeed);
                }

                // Werte an Pumpe senden damit auch sonst nichts mehr gesendet wird
                cmd.AddParameter("Pump_UseFastUpdateCycleCurrentValues", targetPumpId, ((uint)this.PumpManualModeState) != (uint)PumpManualModes.Auto);
                cmd.AddParameter("Pump_UseFastUpdateCycleSetValues", targetPumpId, ((uint)this.PumpManualModeState) != (uint)PumpManualModes.Auto);

                cmd.AddTrigger("Pump_SpeedRef_ManualCtrl", targetPumpId, (byte)this.PumpManualModeState);
            }
        }

        /// <summary>
        /// Explicit IPumpData members map the manual mode and speed onto PumpManualModeState and
        /// ManualPumpModeSpeed, so values set through the interface reach FillPumpManualModeCmd and
        /// SameValue.
        /// </summary>
        PumpManualModes IPumpData.ManualModeState
        {
            get
            {
                return this.PumpManualModeState;
            }
            set
            {
                this.PumpManualModeState = value;
            }
        }


        float IPumpData.ManualModeSpeed
        {
            get
            {
                return this.ManualPumpModeSpeed;
            }
            set
            {
                this.ManualPumpModeSpeed = value;
            }
        }

        /// <summary>
        /// Through IPumpData a location always reports speed 0 and discards assignments; PumpOff
        /// below likewise always reads false.
        /// </summary>
        ushort IPumpData.MotorActualSpeed
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        bool IPumpData.PumpOff
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true for every location level.
        /// </summary>
        public bool HasName
        {
            get
            {
                return true;
            }
        }

        protected abstract void AddScheduleParameter(TransactionCommand cmd);
        protected abstract void AddTemperaturLevelParameter(TransactionCommand cmd);

        protected abstract void AddHeatOptimizationParameter(TransactionCommand cmd);

        protected abstract void AddHeatOffOptimizationParameter(TransactionCommand cmd);

		#endregion

        #region ModeIcon

        /// <summary>
        /// Assigns HeatingMode to a ModeIcons variable, which compiles only because HeatingModes
        /// converts implicitly to ModeIcons; no other mapping happens here.
        /// </summary>
        private ModeIcons GetModeIconForHeatingMode()
        {
            ModeIcons i = HeatingMode;

            return i;
        }

        #endregion

        #region Temperature

        /// <summary>
        /// Sets TempRequestFromThisLevel when the level's bit is set in TempRequestSource. Example:
        /// source 10 (bits 2 and 8) gives true for System and Room and false for Building and
        /// Group; source 0 gives false for every level.
        /// </summary>
        protected void SetTempRequestFromLevel(LocationLevel level, Byte TempRequestSource)
        {
            TempRequestFromThisLevel = ((TempRequestSource & (byte)level) == (byte)level);
        }

        #endregion

        /// <summary>
        /// Helper for the derived Add...Parameter methods that addresses a parameter to this
        /// location's ComponentId.
        /// </summary>
        protected void AddParameter(TransactionCommand cmd, string dataPointName, object value)
        {
            cmd.AddParameter(dataPointName, this.ComponentId, value);
        }
    }
}
