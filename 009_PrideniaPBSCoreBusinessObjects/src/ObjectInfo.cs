/*
 * Presents one object record as a CSLA business object, with its names, room and component counts,
 * temperature levels and heating and cooling flags. A static Get overload builds a Criteria and
 * fetches through DataPortal. FillObject then copies the ObjectModel.ObjectInfo held in DataObject
 * into the properties and derives formatted strings, not-excluded counts and a heating-state text
 * from values it has already assigned. Almost every property checks read and write access, ignores
 * unchanged values and calls PropertyHasChanged. InsertUpdate writes only Name back to the data
 * object, and LetComponentsBlink passes the same data object to the server interface.
 */
using System;
using Csla;
using Csla.Data;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Marked serializable, which CSLA's DataPortal needs in order to copy the object between
    /// client and server; ILocationInfo and IHeatingCoolingInformation are met through the public
    /// properties below.
    /// </summary>
    [Serializable]
    public class ObjectInfo : CslaBusinessBase<ObjectInfo>, ILocationInfo, IHeatingCoolingInformation
    {
        #region Business Properties & Methods

        /// <summary>
        /// The pattern used by almost every property: the getter calls CanReadProperty with true,
        /// so a denied read throws instead of returning false. The setter does the same with
        /// CanWriteProperty, returns early when the value is unchanged, and only then stores it and
        /// calls PropertyHasChanged. The early return keeps the object from being marked dirty when
        /// FillObject reassigns an equal value.
        /// </summary>
        public bool QuickHeatingUpPossible
        {
            get
            {
                CanReadProperty("QuickHeatingUpPossible", true);
                return _quickHeatingUpPossible;
            }
            set
            {
                CanWriteProperty("QuickHeatingUpPossible", true);
                if (value == _quickHeatingUpPossible) return;
                _quickHeatingUpPossible = value;
                PropertyHasChanged("QuickHeatingUpPossible");
            }
        }

        /// <summary>
        /// Private setter, because FillObject derives this value as RoomGroupCount minus the data
        /// object's RoomGroupCountExcludeFromGlobal instead of copying it.
        /// </summary>
        public int RoomGroupCountNotExcludedFromGlobal
        {
            get
            {
                CanReadProperty("RoomGroupCountNotExcludedFromGlobal", true);
                return _roomGroupCountNotExcludedFromGlobal;
            }
            private set
            {
                CanWriteProperty("RoomGroupCountNotExcludedFromGlobal", true);
                if (value == _roomGroupCountNotExcludedFromGlobal) return;
                _roomGroupCountNotExcludedFromGlobal = value;
                PropertyHasChanged("RoomGroupCountNotExcludedFromGlobal");
            }
        }

        /// <summary>
        /// Derived in FillObject as RoomCount minus RoomCountExcludeFromGlobal, so 12 rooms with 3
        /// excluded gives 9. Nothing clamps the result, so it becomes negative when the excluded
        /// count is larger than RoomCount.
        /// </summary>
        public int RoomCountNotExcludedFromGlobal
        {
            get
            {
                CanReadProperty("RoomCountNotExcludedFromGlobal", true);
                return _roomCountNotExcludedFromGlobal;
            }
            private set
            {
                CanWriteProperty("RoomCountNotExcludedFromGlobal", true);
                if (value == _roomCountNotExcludedFromGlobal) return;
                _roomCountNotExcludedFromGlobal = value;
                PropertyHasChanged("RoomCountNotExcludedFromGlobal");
            }
        }

        /// <summary>
        /// Private setter: inside this class only FillObject assigns it, copied unchanged from the
        /// data object.
        /// </summary>
        public int ComponentWithErrorCount
        {
            get
            {
                CanReadProperty("ComponentWithErrorCount", true);
                return _componentWithErrorCount;
            }
            private set
            {
                CanWriteProperty("ComponentWithErrorCount", true);
                if (value == _componentWithErrorCount) return;
                _componentWithErrorCount = value;
                PropertyHasChanged("ComponentWithErrorCount");
            }
        }

        /// <summary>
        /// Unlike ComponentWithErrorCount, this count has a public setter. InsertUpdate does not
        /// write it back, so a value set here stays on this instance only.
        /// </summary>
        public int ErrorCount
        {
            get
            {
                CanReadProperty("ErrorCount", true);
                return _errorCount;
            }
            set
            {
                CanWriteProperty("ErrorCount", true);
                if (value == _errorCount) return;
                _errorCount = value;
                PropertyHasChanged("ErrorCount");
            }
        }

        /// <summary>
        /// Calls neither CanReadProperty nor CanWriteProperty, so reads and writes of this count
        /// bypass the access checks the other properties make. The setter still skips equal values
        /// and calls PropertyHasChanged.
        /// </summary>
        public int PumpsCriticalCount
        {
            get { return _pumpsCriticalCount; }
            private set
            {
                if (value == _pumpsCriticalCount) return;
                _pumpsCriticalCount = value;
                PropertyHasChanged("PumpsCriticalCount");
            }
        }

        /// <summary>
        /// Private setter. Filled in FillObject from the data object's member of the same name,
        /// just before the not-teachted and critical pump counts.
        /// </summary>
        public int PumpsManualModeActiveCount
        {
            get
            {
                CanReadProperty("PumpsManualModeActiveCount", true);
                return _pumpsManualModeActiveCount;
            }
            private set
            {
                CanWriteProperty("PumpsManualModeActiveCount", true);
                if (value == _pumpsManualModeActiveCount) return;
                _pumpsManualModeActiveCount = value;
                PropertyHasChanged("PumpsManualModeActiveCount");
            }
        }

        public int NotTeachtedInComponentCount
        {
            get
            {
                CanReadProperty("NotTeachtedInComponentCount", true);
                return _notTeachtedInComponentCount;
            }
            private set
            {
                CanWriteProperty("NotTeachtedInComponentCount", true);
                if (value == _notTeachtedInComponentCount) return;
                _notTeachtedInComponentCount = value;
                PropertyHasChanged("NotTeachtedInComponentCount");
            }
        }

        /// <summary>
        /// HeatingModes is an enum, so the early return compares enum values. Only FillObject sets
        /// it.
        /// </summary>
        public HeatingModes HeatingMode
        {
            get
            {
                CanReadProperty("HeatingMode", true);
                return _heatingMode;
            }
            private set
            {
                CanWriteProperty("HeatingMode", true);
                if (value == _heatingMode) return;
                _heatingMode = value;
                PropertyHasChanged("HeatingMode");
            }
        }

        /// <summary>
        /// Private setter, so inside this class only FillObject writes it. FillObject also derives
        /// NextScheduleTimeFormatted from it, and the formatted string is not rebuilt if this value
        /// later changes.
        /// </summary>
        public DateTime NextScheduleTime
        {
            get
            {
                CanReadProperty("NextScheduleTime", true);
                return _nextScheduleTime;
            }
            private set
            {
                CanWriteProperty("NextScheduleTime", true);
                if (value == _nextScheduleTime) return;
                _nextScheduleTime = value;
                PropertyHasChanged("NextScheduleTime");
            }
        }

        /// <summary>
        /// Float setters compare with ==, so any difference, however small, counts as a change.
        /// Because NaN never equals itself, assigning NaN always stores it and calls
        /// PropertyHasChanged, even when the stored value is already NaN.
        /// </summary>
        public float SetTemperature
        {
            get
            {
                CanReadProperty("SetTemperature", true);
                return _setTemperature;
            }
            set
            {
                CanWriteProperty("SetTemperature", true);
                if (value == _setTemperature) return;
                _setTemperature = value;
                PropertyHasChanged("SetTemperature");
            }
        }

        /// <summary>
        /// The heating and cooling set temperatures are kept apart from SetTemperature. All three
        /// are copied as delivered, and nothing here ties them together.
        /// </summary>
        public float SetTemperatureHeating
        {
            get
            {
                CanReadProperty("SetTemperatureHeating", true);
                return _setTemperatureHeating;
            }
            set
            {
                CanWriteProperty("SetTemperatureHeating", true);
                if (value == _setTemperatureHeating) return;
                _setTemperatureHeating = value;
                PropertyHasChanged("SetTemperatureHeating");
            }
        }

        public float SetTemperatureCooling
        {
            get
            {
                CanReadProperty("SetTemperatureCooling", true);
                return _setTemperatureCooling;
            }
            set
            {
                CanWriteProperty("SetTemperatureCooling", true);
                if (value == _setTemperatureCooling) return;
                _setTemperatureCooling = value;
                PropertyHasChanged("SetTemperatureCooling");
            }
        }

        /// <summary>
        /// Copied from the data object. Nothing in this class checks it against SetTemperature or
        /// the other temperatures.
        /// </summary>
        public bool IsSetTemperatureValid
        {
            get
            {
                CanReadProperty("IsSetTemperatureValid", true);
                return _isSetTemperatureValid;
            }
            set
            {
                CanWriteProperty("IsSetTemperatureValid", true);
                if (value == _isSetTemperatureValid) return;
                _isSetTemperatureValid = value;
                PropertyHasChanged("IsSetTemperatureValid");
            }
        }

        /// <summary>
        /// The four room counts by state are bytes, so each holds 0 to 255. They are copied as
        /// delivered and are not summed or compared with RoomCount here.
        /// </summary>
        public byte RoomCountSchedule
        {
            get
            {
                CanReadProperty("RoomCountSchedule", true);
                return _roomCountSchedule;
            }
            private set
            {
                CanWriteProperty("RoomCountSchedule", true);
                if (value == _roomCountSchedule) return;
                _roomCountSchedule = value;
                PropertyHasChanged("RoomCountSchedule");
            }
        }

        public byte RoomCountPresent
        {
            get
            {
                CanReadProperty("RoomCountPresent", true);
                return _roomCountPresent;
            }
            private set
            {
                CanWriteProperty("RoomCountPresent", true);
                if (value == _roomCountPresent) return;
                _roomCountPresent = value;
                PropertyHasChanged("RoomCountPresent");
            }
        }

        public byte RoomCountAbsent
        {
            get
            {
                CanReadProperty("RoomCountAbsent", true);
                return _roomCountAbsent;
            }
            private set
            {
                CanWriteProperty("RoomCountAbsent", true);
                if (value == _roomCountAbsent) return;
                _roomCountAbsent = value;
                PropertyHasChanged("RoomCountAbsent");
            }
        }

        public byte RoomCountException
        {
            get
            {
                CanReadProperty("RoomCountException", true);
                return _roomCountException;
            }
            private set
            {
                CanWriteProperty("RoomCountException", true);
                if (value == _roomCountException) return;
                _roomCountException = value;
                PropertyHasChanged("RoomCountException");
            }
        }

        /// <summary>
        /// Name is the only property that InsertUpdate writes back to the data object.
        /// </summary>
        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            set
            {
                CanWriteProperty("Name", true);
                if (value == _name) return;
                _name = value;
                PropertyHasChanged("Name");
            }
        }

        /// <summary>
        /// FillObject fills this through Functions.GetFullName from the whole data object, not from
        /// Name, so changing Name on this instance does not update it.
        /// </summary>
        public string FullName
        {
            get
            {
                CanReadProperty("FullName", true);
                return _fullName;
            }
            set
            {
                CanWriteProperty("FullName", true);
                if (value == _fullName) return;
                _fullName = value;
                PropertyHasChanged("FullName");
            }
        }

        /// <summary>
        /// Setting Description also refreshes DescriptionCleaned, but only when the new value
        /// differs from the stored one. A null value is accepted only while the stored description
        /// is also null, because Replace is called on the value after the early return.
        /// </summary>
        public string Description
        {
            get
            {
                CanReadProperty("Description", true);
                return _description;
            }
            set
            {
                CanWriteProperty("Description", true);
                if (value == _description) return;
                _description = value;
                PropertyHasChanged("Description");
                // The pattern is a literal backslash followed by n, not a newline character. With
                // a literal backslash, the text Hall\nFirst floor becomes Hall, First floor.
                DescriptionCleaned = value.Replace("\\n", ", ");
            }
        }

        /// <summary>
        /// Has its own public setter. A value assigned here directly is overwritten the next time
        /// Description changes.
        /// </summary>
        public string DescriptionCleaned
        {
            get
            {
                CanReadProperty("DescriptionCleaned", true);
                return _descriptionCleaned;
            }
            set
            {
                CanWriteProperty("DescriptionCleaned", true);
                if (value == _descriptionCleaned) return;
                _descriptionCleaned = value;
                PropertyHasChanged("DescriptionCleaned");
            }
        }

        /// <summary>
        /// FillObject maps a null component count on the data object to 0.
        /// </summary>
        public int ComponentCount
        {
            get
            {
                CanReadProperty("ComponentCount", true);
                return _componentCount;
            }
            set
            {
                CanWriteProperty("ComponentCount", true);
                if (value == _componentCount) return;
                _componentCount = value;
                PropertyHasChanged("ComponentCount");
            }
        }

        /// <summary>
        /// Must be set before RoomCountNotExcludedFromGlobal is derived, because that derivation
        /// reads this property.
        /// </summary>
        public int RoomCount
        {
            get
            {
                CanReadProperty("RoomCount", true);
                return _roomCount;
            }
            set
            {
                CanWriteProperty("RoomCount", true);
                if (value == _roomCount) return;
                _roomCount = value;
                PropertyHasChanged("RoomCount");
            }
        }

        /// <summary>
        /// Read by FillObject to derive RoomGroupCountNotExcludedFromGlobal, so it is assigned
        /// first.
        /// </summary>
        public int RoomGroupCount
        {
            get
            {
                CanReadProperty("RoomGroupCount", true);
                return _roomGroupCount;
            }
            set
            {
                CanWriteProperty("RoomGroupCount", true);
                if (value == _roomGroupCount) return;
                _roomGroupCount = value;
                PropertyHasChanged("RoomGroupCount");
            }
        }

        /// <summary>
        /// A raw byte error state copied from the data object. This class does not interpret its
        /// values.
        /// </summary>
        public byte ErrorState
        {
            get
            {
                CanReadProperty("ErrorState", true);
                return _errorState;
            }
            set
            {
                CanWriteProperty("ErrorState", true);
                if (value == _errorState) return;
                _errorState = value;
                PropertyHasChanged("ErrorState");
            }
        }

        /// <summary>
        /// Copied unchanged from the data object's member of the same name.
        /// </summary>
        public int CanComponentCount
        {
            get
            {
                CanReadProperty("CanComponentCount", true);
                return _canComponentCount;
            }
            set
            {
                CanWriteProperty("CanComponentCount", true);
                if (value == _canComponentCount) return;
                _canComponentCount = value;
                PropertyHasChanged("CanComponentCount");
            }
        }

        /// <summary>
        /// The planned and teached counts for pumps, RUIs and gateways come in pairs copied from
        /// the data object. This class does not compare or combine them.
        /// </summary>
        public int PlannedPumps
        {
            get
            {
                CanReadProperty("PlannedPumps", true);
                return _plannedPumps;
            }
            private set
            {
                CanWriteProperty("PlannedPumps", true);
                if (value == _plannedPumps) return;
                _plannedPumps = value;
                PropertyHasChanged("PlannedPumps");
            }
        }

        public int PlannedRUIs
        {
            get
            {
                CanReadProperty("PlannedRUIs", true);
                return _plannedRUIs;
            }
            private set
            {
                CanWriteProperty("PlannedRUIs", true);
                if (value == _plannedRUIs) return;
                _plannedRUIs = value;
                PropertyHasChanged("PlannedRUIs");
            }
        }

        public int PlannedGateways
        {
            get
            {
                CanReadProperty("PlannedGateways", true);
                return _plannedGateways;
            }
            private set
            {
                CanWriteProperty("PlannedGateways", true);
                if (value == _plannedGateways) return;
                _plannedGateways = value;
                PropertyHasChanged("PlannedGateways");
            }
        }

        public int TeachedGateways
        {
            get
            {
                CanReadProperty("TeachedGateways", true);
                return _teachedGateways;
            }
            private set
            {
                CanWriteProperty("TeachedGateways", true);
                if (value == _teachedGateways) return;
                _teachedGateways = value;
                PropertyHasChanged("TeachedGateways");
            }
        }

        public int TeachedPumps
        {
            get
            {
                CanReadProperty("TeachedPumps", true);
                return _teachedPumps;
            }
            private set
            {
                CanWriteProperty("TeachedPumps", true);
                if (value == _teachedPumps) return;
                _teachedPumps = value;
                PropertyHasChanged("TeachedPumps");
            }
        }

        public int TeachedRUIs
        {
            get
            {
                CanReadProperty("TeachedRUIs", true);
                return _teachedRUIs;
            }
            private set
            {
                CanWriteProperty("TeachedRUIs", true);
                if (value == _teachedRUIs) return;
                _teachedRUIs = value;
                PropertyHasChanged("TeachedRUIs");
            }
        }

        /// <summary>
        /// FillObject fills this through Functions.GetNextScheduleTimeFormatted from
        /// NextScheduleTime. A value set through the public setter is not persisted by
        /// InsertUpdate.
        /// </summary>
        public string NextScheduleTimeFormatted
        {
            get
            {
                CanReadProperty("NextScheduleTimeFormatted", true);
                return _nextScheduleTimeFormatted;
            }
            set
            {
                CanWriteProperty("NextScheduleTimeFormatted", true);
                if (value == _nextScheduleTimeFormatted) return;
                _nextScheduleTimeFormatted = value;
                PropertyHasChanged("NextScheduleTimeFormatted");
            }
        }

        /// <summary>
        /// Private setter. Copied unchanged in FillObject.
        /// </summary>
        public int CanDeviceMissingOfTeachedInComponentCount
        {
            get
            {
                CanReadProperty("CanDeviceMissingOfTeachedInComponentCount", true);
                return _canDeviceMissingOfTeachedInComponentCount;
            }
            private set
            {
                CanWriteProperty("CanDeviceMissingOfTeachedInComponentCount", true);
                if (value == _canDeviceMissingOfTeachedInComponentCount) return;
                _canDeviceMissingOfTeachedInComponentCount = value;
                PropertyHasChanged("CanDeviceMissingOfTeachedInComponentCount");
            }
        }

        /// <summary>
        /// Built with string.Format from the resource NextScheduleTimeFormatWithOutDate and the
        /// data object's DayEndActive. NightEndFormatted uses the same format with NightEndActive.
        /// </summary>
        public string DayEndFormatted
        {
            get
            {
                CanReadProperty("DayEndFormatted", true);
                return _dayEndFormatted;
            }
            set
            {
                CanWriteProperty("DayEndFormatted", true);
                if (value == _dayEndFormatted) return;
                _dayEndFormatted = value;
                PropertyHasChanged("DayEndFormatted");
            }
        }

        public string NightEndFormatted
        {
            get
            {
                CanReadProperty("NightEndFormatted", true);
                return _nightEndFormatted;
            }
            set
            {
                CanWriteProperty("NightEndFormatted", true);
                if (value == _nightEndFormatted) return;
                _nightEndFormatted = value;
                PropertyHasChanged("NightEndFormatted");
            }
        }

        /// <summary>
        /// The heating temperature levels from here to ComfortTemp come from the data object's
        /// members with an Active suffix, for example MinTemp from MinTempActive. Nothing here
        /// enforces an order between them, such as Min below Max.
        /// </summary>
        public float MinTemp
        {
            get
            {
                CanReadProperty("MinTemp", true);
                return _minTemp;
            }
            set
            {
                CanWriteProperty("MinTemp", true);
                if (value == _minTemp) return;
                _minTemp = value;
                PropertyHasChanged("MinTemp");
            }
        }

        public float MaxTemp
        {
            get
            {
                CanReadProperty("MaxTemp", true);
                return _maxTemp;
            }
            set
            {
                CanWriteProperty("MaxTemp", true);
                if (value == _maxTemp) return;
                _maxTemp = value;
                PropertyHasChanged("MaxTemp");
            }
        }

        public float AntiFreezeTemp
        {
            get
            {
                CanReadProperty("AntiFreezeTemp", true);
                return _antiFreezeTemp;
            }
            set
            {
                CanWriteProperty("AntiFreezeTemp", true);
                if (value == _antiFreezeTemp) return;
                _antiFreezeTemp = value;
                PropertyHasChanged("AntiFreezeTemp");
            }
        }

        public float EcoTemp
        {
            get
            {
                CanReadProperty("EcoTemp", true);
                return _ecoTemp;
            }
            set
            {
                CanWriteProperty("EcoTemp", true);
                if (value == _ecoTemp) return;
                _ecoTemp = value;
                PropertyHasChanged("EcoTemp");
            }
        }

        public float ComfortTemp
        {
            get
            {
                CanReadProperty("ComfortTemp", true);
                return _comfortTemp;
            }
            set
            {
                CanWriteProperty("ComfortTemp", true);
                if (value == _comfortTemp) return;
                _comfortTemp = value;
                PropertyHasChanged("ComfortTemp");
            }
        }

        /// <summary>
        /// The cooling counterparts come from the data object's members with a CoolingActive
        /// suffix, for example MinTempCooling from MinTempCoolingActive.
        /// </summary>
        public float MinTempCooling
        {
            get
            {
                CanReadProperty("MinTempCooling", true);
                return _minTempCooling;
            }
            set
            {
                CanWriteProperty("MinTempCooling", true);
                if (value == _minTempCooling) return;
                _minTempCooling = value;
                PropertyHasChanged("MinTempCooling");
            }
        }

        public float MaxTempCooling
        {
            get
            {
                CanReadProperty("MaxTempCooling", true);
                return _maxTempCooling;
            }
            set
            {
                CanWriteProperty("MaxTempCooling", true);
                if (value == _maxTempCooling) return;
                _maxTempCooling = value;
                PropertyHasChanged("MaxTempCooling");
            }
        }

        public float EcoTempCooling
        {
            get
            {
                CanReadProperty("EcoTempCooling", true);
                return _ecoTempCooling;
            }
            set
            {
                CanWriteProperty("EcoTempCooling", true);
                if (value == _ecoTempCooling) return;
                _ecoTempCooling = value;
                PropertyHasChanged("EcoTempCooling");
            }
        }

        public float ComfortTempCooling
        {
            get
            {
                CanReadProperty("ComfortTempCooling", true);
                return _comfortTempCooling;
            }
            set
            {
                CanWriteProperty("ComfortTempCooling", true);
                if (value == _comfortTempCooling) return;
                _comfortTempCooling = value;
                PropertyHasChanged("ComfortTempCooling");
            }
        }

        /// <summary>
        /// HeatOptStatus and HeatOffOptStatus are copied from HeatOptStatusActive and
        /// HeatOffOptStatusActive on the data object.
        /// </summary>
        public bool HeatOptStatus
        {
            get
            {
                CanReadProperty("HeatOptStatus", true);
                return _heatOptStatus;
            }
            set
            {
                CanWriteProperty("HeatOptStatus", true);
                if (value == _heatOptStatus) return;
                _heatOptStatus = value;
                PropertyHasChanged("HeatOptStatus");
            }
        }

        /// <summary>
        /// The backing field is _HeatOptProjected, with a capital H. FillObject assigns this
        /// property last, after the heating-state text has been built.
        /// </summary>
        public bool HeatOptProjected
        {
            get
            {
                CanReadProperty("HeatOptProjected", true);
                return _HeatOptProjected;
            }
            set
            {
                CanWriteProperty("HeatOptProjected", true);
                if (value == _HeatOptProjected) return;
                _HeatOptProjected = value;
                PropertyHasChanged("HeatOptProjected");
            }
        }

        public bool HeatOffOptStatus
        {
            get
            {
                CanReadProperty("HeatOffOptStatus", true);
                return _heatOffOptStatus;
            }
            set
            {
                CanWriteProperty("HeatOffOptStatus", true);
                if (value == _heatOffOptStatus) return;
                _heatOffOptStatus = value;
                PropertyHasChanged("HeatOffOptStatus");
            }
        }

        /// <summary>
        /// Copied unchanged from the data object during FillObject.
        /// </summary>
        public int WindowContactCount
        {
            get
            {
                CanReadProperty("WindowContactCount", true);
                return _windowContactCount;
            }
            set
            {
                CanWriteProperty("WindowContactCount", true);
                if (value == _windowContactCount) return;
                _windowContactCount = value;
                PropertyHasChanged("WindowContactCount");
            }
        }

        /// <summary>
        /// RoomHeatingCount, RoomQuickHeatingUpCount and RoomCoolingCount feed
        /// SetFormattedRoomHeatingStates. Their public setters do not rebuild RoomsHeatingStates,
        /// so that text is refreshed only in FillObject.
        /// </summary>
        public int RoomHeatingCount
        {
            get
            {
                CanReadProperty("RoomHeatingCount", true);
                return _roomHeatingCount;
            }
            set
            {
                CanWriteProperty("RoomHeatingCount", true);
                if (value == _roomHeatingCount) return;
                _roomHeatingCount = value;
                PropertyHasChanged("RoomHeatingCount");
            }
        }

        public int RoomQuickHeatingUpCount
        {
            get
            {
                CanReadProperty("RoomQuickHeatingUpCount", true);
                return _roomQuickHeatingUpCount;
            }
            set
            {
                CanWriteProperty("RoomQuickHeatingUpCount", true);
                if (value == _roomQuickHeatingUpCount) return;
                _roomQuickHeatingUpCount = value;
                PropertyHasChanged("RoomQuickHeatingUpCount");
            }
        }

        public int RoomCoolingCount
        {
            get
            {
                CanReadProperty("RoomCoolingCount", true);
                return _roomCoolingCount;
            }
            set
            {
                CanWriteProperty("RoomCoolingCount", true);
                if (value == _roomCoolingCount) return;
                _roomCoolingCount = value;
                PropertyHasChanged("RoomCoolingCount");
            }
        }

        /// <summary>
        /// Private setter. Its backing field starts as an empty string instead of null, so reading
        /// it before FillObject runs returns an empty string.
        /// </summary>
        public string ErrorText
        {
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            private set
            {
                CanWriteProperty("ErrorText", true);
                if (value == _errorText) return;
                _errorText = value;
                PropertyHasChanged("ErrorText");
            }
        }

        /// <summary>
        /// Nullable, so a missing outdoor reading stays null. The early return uses lifted
        /// equality, where null equals null and null differs from every number.
        /// </summary>
        public float? OutdoorTemp
        {
            get
            {
                CanReadProperty("OutdoorTemp", true);
                return _outdoorTemp;
            }
            set
            {
                CanWriteProperty("OutdoorTemp", true);
                if (value == _outdoorTemp) return;
                _outdoorTemp = value;
                PropertyHasChanged("OutdoorTemp");
            }
        }

        /// <summary>
        /// FillObject sets this to true when the data object's ErrorText is neither null nor empty.
        /// It is not recalculated when ErrorText changes afterwards.
        /// </summary>
        public bool ErrorTextAvailable
        {
            get
            {
                CanReadProperty("ErrorTextAvailable", true);
                return _errorTextAvailable;
            }
            set
            {
                CanWriteProperty("ErrorTextAvailable", true);
                if (value == _errorTextAvailable) return;
                _errorTextAvailable = value;
                PropertyHasChanged("ErrorTextAvailable");
            }
        }

        /// <summary>
        /// The three not-assigned counts for pumps, RUIs and gateways are copied from the data
        /// object's members of the same names.
        /// </summary>
        public int NotAssignedCanPumpCount
        {
            get
            {
                CanReadProperty("NotAssignedCanPumpCount", true);
                return _notAssignedCanPumpCount;
            }
            set
            {
                CanWriteProperty("NotAssignedCanPumpCount", true);
                if (value == _notAssignedCanPumpCount) return;
                _notAssignedCanPumpCount = value;
                PropertyHasChanged("NotAssignedCanPumpCount");
            }
        }

        public int NotAssignedCanRuiCount
        {
            get
            {
                CanReadProperty("NotAssignedCanRuiCount", true);
                return _notAssignedCanRuiCount;
            }
            set
            {
                CanWriteProperty("NotAssignedCanRuiCount", true);
                if (value == _notAssignedCanRuiCount) return;
                _notAssignedCanRuiCount = value;
                PropertyHasChanged("NotAssignedCanRuiCount");
            }
        }

        public int NotAssignedCanGatewayCount
        {
            get
            {
                CanReadProperty("NotAssignedCanGatewayCount", true);
                return _notAssignedCanGatewayCount;
            }
            set
            {
                CanWriteProperty("NotAssignedCanGatewayCount", true);
                if (value == _notAssignedCanGatewayCount) return;
                _notAssignedCanGatewayCount = value;
                PropertyHasChanged("NotAssignedCanGatewayCount");
            }
        }

        /// <summary>
        /// Text built by Functions.GetFormattedRoomsHeatingState from the three room counts and
        /// assigned through SetFormattedRoomHeatingStates.
        /// </summary>
        public string RoomsHeatingStates
        {
            get
            {
                CanReadProperty("RoomsHeatingStates", true);
                return _roomsHeatingStates;
            }
            set
            {
                CanWriteProperty("RoomsHeatingStates", true);
                if (value == _roomsHeatingStates) return;
                _roomsHeatingStates = value;
                PropertyHasChanged("RoomsHeatingStates");
            }
        }

        /// <summary>
        /// The three cooling flags have private setters and are copied directly from the data
        /// object's flags of the same names.
        /// </summary>
        public bool CoolingAvailable
        {
            get
            {
                CanReadProperty("CoolingAvailable", true);
                return _coolingAvailable;
            }
            private set
            {
                CanWriteProperty("CoolingAvailable", true);
                if (value == _coolingAvailable) return;
                _coolingAvailable = value;
                PropertyHasChanged("CoolingAvailable");
            }

        }

        public bool CoolingProjected
        {
            get
            {
                CanReadProperty("CoolingProjected", true);
                return _coolingProjected;
            }
            private set
            {
                CanWriteProperty("CoolingProjected", true);
                if (value == _coolingProjected) return;
                _coolingProjected = value;
                PropertyHasChanged("CoolingProjected");
            }
        }

        public bool CoolingPossible
        {
            get
            {
                CanReadProperty("CoolingPossible", true);
                return _coolingPossible;
            }
            private set
            {
                CanWriteProperty("CoolingPossible", true);
                if (value == _coolingPossible) return;
                _coolingPossible = value;
                PropertyHasChanged("CoolingPossible");
            }
        }

        #endregion


        #region Factory Methods

        /// <summary>
        /// Fetches through CSLA's DataPortal with a Criteria of the fixed id 1u and
        /// DataObjectType.Object, so it gives the same result as Get(1).
        /// </summary>
        public static ObjectInfo Get()
        {
            return DataPortal.Fetch<ObjectInfo>(new Criteria(1u, DataObjectType.Object));
        }
        /// <summary>
        /// The same fetch with an id supplied by the caller. The type stays DataObjectType.Object
        /// whatever the id refers to.
        /// </summary>
        public static ObjectInfo Get(uint componentId)
        {
            return DataPortal.Fetch<ObjectInfo>(new Criteria(componentId, DataObjectType.Object));
        }
        /// <summary>
        /// Fetches by string key through the Criteria(string) constructor, which takes no
        /// DataObjectType.
        /// </summary>
        public static ObjectInfo Get(string key)
        {
            return DataPortal.Fetch<ObjectInfo>(new Criteria(key));
        }

        #endregion

        /// <summary>
        /// Declared apart from the other backing fields. FillObject overwrites it with the data
        /// object's ErrorText.
        /// </summary>
        string _errorText = string.Empty; //needed to avoid NullPointedException!

        #region Member-Variables
        
        #region Variables for Csla properties

        /// <summary>
        /// Backing fields for the properties above. Apart from _errorText, they hold their type
        /// defaults (false, 0, null, DateTime.MinValue) until FillObject assigns them.
        /// </summary>
        private bool _quickHeatingUpPossible;
        private int _roomGroupCountNotExcludedFromGlobal;
        private int _roomCountNotExcludedFromGlobal;
        private int _componentWithErrorCount;
        private int _errorCount;
        private int _pumpsCriticalCount;
        private int _pumpsManualModeActiveCount;
        private int _notTeachtedInComponentCount;
        private HeatingModes _heatingMode;
        private DateTime _nextScheduleTime;
        private float _setTemperature;
        private float _setTemperatureHeating;
        private float _setTemperatureCooling;
        private bool _isSetTemperatureValid;
        private byte _roomCountSchedule;
        private byte _roomCountPresent;
        private byte _roomCountAbsent;
        private byte _roomCountException;
        /// <summary>
        /// The string fields start as null, so Name, FullName and Description read null before
        /// FillObject runs.
        /// </summary>
        private string _name;
        private string _fullName;
        private string _description; 
        private string _descriptionCleaned; 
        private int _componentCount;
        private int _roomCount;
        private int _roomGroupCount;
        private byte _errorState;
        private int _canComponentCount;
        private int _plannedPumps;
        private int _plannedRUIs;
        private int _plannedGateways;
        private int _teachedGateways;
        private int _teachedPumps;
        private int _teachedRUIs;
        private string _nextScheduleTimeFormatted;
        private int _canDeviceMissingOfTeachedInComponentCount;
        private string _dayEndFormatted;
        private string _nightEndFormatted;
        private float _minTemp;
        private float _maxTemp;
        private float _antiFreezeTemp;
        private float _ecoTemp;
        private float _comfortTemp;
        private float _minTempCooling;
        private float _maxTempCooling;
        private float _ecoTempCooling;
        private float _comfortTempCooling;
        private bool _heatOptStatus;
        private bool _HeatOptProjected;
        private bool _heatOffOptStatus;
        private int _windowContactCount;
        private int _roomHeatingCount;
        private int _roomQuickHeatingUpCount;
        private int _roomCoolingCount;
        private float? _outdoorTemp;
        private bool _errorTextAvailable;
        private int _notAssignedCanPumpCount;
        private int _notAssignedCanRuiCount;
        private int _notAssignedCanGatewayCount;
        private string _roomsHeatingStates;
        private bool _coolingAvailable;
        private bool _coolingProjected;
        private bool _coolingPossible;

        #endregion

        #endregion

        /// <summary>
        /// Private constructor, so outside code gets instances only through the Get methods, and
        /// CSLA's DataPortal creates them by reflection.
        /// </summary>
        private ObjectInfo()
        {
        }

        /// <summary>
        /// Copies the data object into the properties through their setters, so each changed value
        /// passes the write check and calls PropertyHasChanged. Order matters here. RoomCount and
        /// RoomGroupCount must come before the not-excluded counts, NextScheduleTime before its
        /// formatted text, and the three room heating counts before SetFormattedRoomHeatingStates.
        /// </summary>
        protected override void FillObject()
        {
            // DataObject is cast through object to the model type ObjectModel.ObjectInfo, which
            // shares this class's name. Any other runtime type throws InvalidCastException.
            var o = ((ObjectModel.ObjectInfo)(object)DataObject);

            Name = o.Name;
            // Built from the whole data object, not from the Name just assigned.
            FullName = Functions.GetFullName(o);
            // Goes through the Description setter, which also sets DescriptionCleaned when the
            // value changes.
            Description = o.Description;
            // A null component count becomes 0: null gives 0, and 5 gives 5.
            ComponentCount = o.ComponentCount.HasValue ? o.ComponentCount.Value : 0;
            RoomCount = o.RoomCount;
            RoomGroupCount = o.RoomGroupCount;
            ErrorState = o.ErrorState;
            RoomCountSchedule = o.RoomCountSchedule;
            RoomCountPresent = o.RoomCountPresent;
            RoomCountAbsent = o.RoomCountAbsent;
            RoomCountException = o.RoomCountException;
            // Reads RoomCount after it was set from o.RoomCount above. For 12 rooms with 3
            // excluded, the result is 9.
            RoomCountNotExcludedFromGlobal = RoomCount - o.RoomCountExcludeFromGlobal;
            // The same derivation for groups: 4 groups with 1 excluded gives 3.
            RoomGroupCountNotExcludedFromGlobal = RoomGroupCount - o.RoomGroupCountExcludeFromGlobal;
            SetTemperature = o.SetTemperature;
            SetTemperatureHeating = o.SetTemperatureHeating;
            SetTemperatureCooling = o.SetTemperatureCooling;
            IsSetTemperatureValid = o.IsSetTemperatureValid;
            HeatingMode = o.HeatingMode;
            NextScheduleTime = o.NextScheduleTime;
            ComponentWithErrorCount = o.ComponentWithErrorCount;
            ErrorCount = o.ErrorCount;
            PumpsManualModeActiveCount = o.PumpsManualModeActiveCount;
            NotTeachtedInComponentCount = o.NotTeachtedInComponentCount;
            PumpsCriticalCount = o.PumpsCriticalCount;
            QuickHeatingUpPossible = o.QuickHeatingUpPossible;
            CanComponentCount = o.CanComponentCount;
            PlannedPumps = o.PlannedPumps;
            PlannedRUIs = o.PlannedRUIs;
            TeachedPumps = o.TeachedPumps;
            TeachedRUIs = o.TeachedRUIs;
            PlannedGateways = o.PlannedGateways;
            TeachedGateways = o.TeachedGateways;
            CanDeviceMissingOfTeachedInComponentCount = o.CanDeviceMissingOfTeachedInComponentCount;
            // Uses the NextScheduleTime property assigned above, so this line must stay after that
            // assignment.
            NextScheduleTimeFormatted = Functions.GetNextScheduleTimeFormatted(NextScheduleTime);
            // From here on, most values come from the data object's members with an Active suffix,
            // such as HeatOptStatusActive and MaxTempActive.
            HeatOptStatus = o.HeatOptStatusActive;
            HeatOffOptStatus = o.HeatOffOptStatusActive;
            MaxTemp = o.MaxTempActive;
            ComfortTemp = o.ComfortTempActive;
            EcoTemp = o.EcoTempActive;
            MinTemp = o.MinTempActive;
            AntiFreezeTemp = o.AntiFreezeTempActive;
            MaxTempCooling = o.MaxTempCoolingActive;
            ComfortTempCooling = o.ComfortTempCoolingActive;
            EcoTempCooling = o.EcoTempCoolingActive;
            MinTempCooling = o.MinTempCoolingActive;
            // Both end times use the same resource format string. The resulting text depends on
            // that resource and on the values of DayEndActive and NightEndActive.
            DayEndFormatted = string.Format(Resources.NextScheduleTimeFormatWithOutDate, o.DayEndActive);
            NightEndFormatted = string.Format(Resources.NextScheduleTimeFormatWithOutDate, o.NightEndActive);
            WindowContactCount = o.WindowContactCount;
            RoomHeatingCount = o.RoomHeatingCount;
            RoomQuickHeatingUpCount = o.RoomQuickHeatingUpCount;
            RoomCoolingCount = o.RoomCoolingCount;
            ErrorText = o.ErrorText;
            // Null and empty error text both give false. Any other text, including whitespace
            // alone, gives true.
            ErrorTextAvailable = !string.IsNullOrEmpty(o.ErrorText);
            OutdoorTemp = o.OutdoorTemp;
            NotAssignedCanPumpCount = o.NotAssignedCanPumpCount;
            NotAssignedCanRuiCount = o.NotAssignedCanRuiCount;
            NotAssignedCanGatewayCount = o.NotAssignedCanGatewayCount;
            CoolingAvailable = o.CoolingAvailable;
            CoolingProjected = o.CoolingProjected;
            CoolingPossible = o.CoolingPossible;

            // Must run after the three room counts above are set, because it reads them through
            // their properties.
            SetFormattedRoomHeatingStates();
            // Assigned after the heating-state text and plays no part in it.
            HeatOptProjected = o.HeatOptProjected;
        }

        /// <summary>
        /// Writes only Name back to the data object. Every other property changed on this instance
        /// is left out of the write.
        /// </summary>
        public override void InsertUpdate()
        {
            ((ObjectModel.ObjectInfo)(object)DataObject).Name = Name;
        }

        /// <summary>
        /// Combines RoomHeatingCount, RoomQuickHeatingUpCount and RoomCoolingCount into one string
        /// through Functions.GetFormattedRoomsHeatingState. Within this class, only FillObject
        /// calls it.
        /// </summary>
        private void SetFormattedRoomHeatingStates()

        {
            RoomsHeatingStates = Functions.GetFormattedRoomsHeatingState(RoomHeatingCount, RoomQuickHeatingUpCount, RoomCoolingCount);
        }

        /// <summary>
        /// Casts the data object through object to ILocation and passes it to
        /// ServerInterface.Instance along with the blink flag. The cast throws InvalidCastException
        /// if the data object does not implement ILocation.
        /// </summary>
        public void LetComponentsBlink(bool blink)
        {
            ServerInterface.Instance.LetComponentsBlink((ILocation)(object)DataObject, blink);
        }
    }
}
