/*
 * Wraps one stored room group as a bindable business object: the DataPortal factories create or
 * fetch it, and FillObject copies the backing data object into change-tracked properties, some of
 * them formatted or derived. The child rooms list loads on first access to Rooms. Its list changes
 * are passed on as a "Rooms" property change, and its first read-in completion is forwarded to a
 * parent RoomGroups. IsDirty, IsValid, InsertUpdate and Dispose take the rooms list into account
 * only when it is loaded, except that InsertUpdate reads Rooms and so loads it. The copy and blink
 * methods pass this object or its data object on to helper and server services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using SCC = Pridenia.PBS.Core.Contract;
using CO = Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// The class implements several information interfaces from the contract namespace, so the same
    /// object can be handed to LocationHelper copy routines, treated as a location, and bound to
    /// views as a name, teach-in and heating or cooling source.
    /// </summary>
    [Serializable]
    public class RoomGroup : CslaBusinessBase<RoomGroup>,
        IConfiguration, ILocationInfo, INameInfo, IInheritedActive, ITeachedInInfo, IHeatingCoolingInformation
    {
        #region properties

        // Location
        private Contract.HeatingModes _heatingMode;

        /// <summary>
        /// The setter is private, so the mode can only change when FillObject reloads it from the
        /// data object; callers outside this class read it and cannot assign it.
        /// </summary>
        public Contract.HeatingModes HeatingMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Every getter in this class starts with the same read-authorization call for its
                // own property name before it returns the field. Passing true asks the CSLA base
                // to throw if the read is not allowed, rather than return a flag that would be
                // ignored here.
                CanReadProperty("HeatingMode", true);
                return _heatingMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                // Every setter runs the write-authorization check first, so a denied write leaves
                // the field and the dirty state untouched.
                CanWriteProperty("HeatingMode", true);
                // The comparison means that reassigning an equal value, as FillObject does on
                // every reload, raises no change notification and does not mark the object dirty
                // through PropertyHasChanged.
                if (value != _heatingMode)
                {
                    _heatingMode = value;
                    // PropertyHasChanged is the CSLA hook that marks the object dirty, re-runs
                    // validation rules for the property and raises PropertyChanged for bound
                    // views, in that one call.
                    PropertyHasChanged("HeatingMode");
                }
            }
        }

        // Location
        private System.DateTime _nextScheduleTime;

        /// <summary>
        /// Raw time of the next schedule change. NextScheduleTimeFormatted is computed from it only
        /// inside FillObject, so the two stay in step only because this setter is private and
        /// FillObject assigns both.
        /// </summary>
        public System.DateTime NextScheduleTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NextScheduleTime", true);
                return _nextScheduleTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("NextScheduleTime", true);
                if (value != _nextScheduleTime)
                {
                    // Assigning here does not refresh NextScheduleTimeFormatted; FillObject
                    // recomputes the formatted text right after it loads this value.
                    _nextScheduleTime = value;
                    PropertyHasChanged("NextScheduleTime");
                }
            }
        }

        // Location
        private float _setTemperature;

        /// <summary>
        /// Public and writable, unlike the counters. The change check is an exact float comparison,
        /// so 21.0f against 21.000001f counts as a change and marks the object dirty.
        /// </summary>
        public float SetTemperature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTemperature", true);
                return _setTemperature;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SetTemperature", true);
                // Floats are compared bit for bit through !=. A NaN value always differs from
                // itself, so assigning NaN raises a change notification every time.
                if (value != _setTemperature)
                {
                    _setTemperature = value;
                    PropertyHasChanged("SetTemperature");
                }
            }
        }

        // Location
        private float _setTemperatureHeating;

        /// <summary>
        /// Heating set point, loaded from the data object alongside the cooling set point and the
        /// combined SetTemperature. Any link between the three is not kept here.
        /// </summary>
        public float SetTemperatureHeating
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTemperatureHeating", true);
                return _setTemperatureHeating;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SetTemperatureHeating", true);
                if (value != _setTemperatureHeating)
                {
                    _setTemperatureHeating = value;
                    PropertyHasChanged("SetTemperatureHeating");
                }
            }
        }

        // Location
        private float _setTemperatureCooling;

        /// <summary>
        /// Cooling counterpart of SetTemperatureHeating, filled from the data object in the same
        /// FillObject pass.
        /// </summary>
        public float SetTemperatureCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTemperatureCooling", true);
                return _setTemperatureCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SetTemperatureCooling", true);
                if (value != _setTemperatureCooling)
                {
                    _setTemperatureCooling = value;
                    PropertyHasChanged("SetTemperatureCooling");
                }
            }
        }
        
        // Location
        private Boolean _isSetTemperatureValid;
        
        /// <summary>
        /// Loaded straight from the data object's flag. This class doesn't work it out from the
        /// temperature values, so a view should read this flag before it trusts SetTemperature.
        /// </summary>
        public Boolean IsSetTemperatureValid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsSetTemperatureValid", true);
                return _isSetTemperatureValid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsSetTemperatureValid", true);
                if (value != _isSetTemperatureValid)
                {
                    _isSetTemperatureValid = value;
                    PropertyHasChanged("IsSetTemperatureValid");
                }
            }
        }

        // Location
        private byte _roomCountSchedule;

        /// <summary>
        /// The per-state room counters are bytes, so they hold 0 to 255. FillObject assigns them
        /// from the data object, and the private setters keep outside code from changing them.
        /// </summary>
        public byte RoomCountSchedule
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCountSchedule", true);
                return _roomCountSchedule;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("RoomCountSchedule", true);
                if (value != _roomCountSchedule)
                {
                    _roomCountSchedule = value;
                    PropertyHasChanged("RoomCountSchedule");
                }
            }
        }

        // Location
        private byte _roomCountPresent;

        /// <summary>
        /// Number of rooms counted as present, as reported by the data object; it is not recounted
        /// from the loaded Rooms list.
        /// </summary>
        public byte RoomCountPresent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCountPresent", true);
                return _roomCountPresent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("RoomCountPresent", true);
                if (value != _roomCountPresent)
                {
                    _roomCountPresent = value;
                    PropertyHasChanged("RoomCountPresent");
                }
            }
        }

        // Location
        private byte _roomCountAbsent;

        public byte RoomCountAbsent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCountAbsent", true);
                return _roomCountAbsent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("RoomCountAbsent", true);
                if (value != _roomCountAbsent)
                {
                    _roomCountAbsent = value;
                    PropertyHasChanged("RoomCountAbsent");
                }
            }
        }

        // Location
        private byte _roomCountException;

        /// <summary>
        /// Rooms counted in the exception state, copied from the data object on each FillObject.
        /// </summary>
        public byte RoomCountException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCountException", true);
                return _roomCountException;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("RoomCountException", true);
                if (value != _roomCountException)
                {
                    _roomCountException = value;
                    PropertyHasChanged("RoomCountException");
                }
            }
        }

        // Location
        private int _roomCountNotExcludedFromGlobal;

        /// <summary>
        /// Derived rather than stored: FillObject sets it to RoomCount minus the data object's
        /// excluded-from-global count. For example 10 rooms with 3 excluded gives 7.
        /// </summary>
        public int RoomCountNotExcludedFromGlobal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCountNotExcludedFromGlobal", true);
                return _roomCountNotExcludedFromGlobal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("RoomCountNotExcludedFromGlobal", true);
                if (value != _roomCountNotExcludedFromGlobal)
                {
                    _roomCountNotExcludedFromGlobal = value;
                    PropertyHasChanged("RoomCountNotExcludedFromGlobal");
                }
            }
        }

        // NameInfo
        private string _name;

        /// <summary>
        /// Name is also the suffix that CreateUniqueRoomNameFrom appends to generated room names,
        /// and InsertUpdate writes it back to the data object. So renaming the group changes later
        /// generated names and is persisted on save.
        /// </summary>
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Name", true);
                // String comparison with != is ordinal and case-sensitive, so changing only the
                // casing of the name counts as a change.
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        // NameInfo
        private string _fullName;

        /// <summary>
        /// Filled from Functions.GetFullName on the data object during FillObject. Setting it here
        /// does not write back, because InsertUpdate copies only Name and Active.
        /// </summary>
        public string FullName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FullName", true);
                return _fullName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FullName", true);
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }

        // Location
        private string _description;

        /// <summary>
        /// Setting Description also recomputes DescriptionCleaned, but only when the value actually
        /// changes. Reassigning the same text leaves DescriptionCleaned as it was.
        /// </summary>
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Description", true);
                return _description;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Description", true);
                if (value != _description)
                {
                    _description = value;
                    PropertyHasChanged("Description");

                    // The literal "\\n" is a backslash followed by n, not a newline. A stored
                    // description "Floor 1\nEast wing" therefore becomes "Floor 1, East wing", and
                    // a null description gives a null cleaned value instead of throwing.
                    DescriptionCleaned = value == null ? null : (value).Replace("\\n", ", ");
                }
            }
        }

        private string _descriptionCleaned;

        /// <summary>
        /// Normally kept in step by the Description setter. It has its own public setter, so an
        /// assignment here is overwritten the next time Description changes.
        /// </summary>
        public string DescriptionCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DescriptionCleaned", true);
                return _descriptionCleaned;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DescriptionCleaned", true);
                if (value != _descriptionCleaned)
                {
                    _descriptionCleaned = value;
                    PropertyHasChanged("DescriptionCleaned");
                }
            }
        }

        // Location
        private bool _active;

        /// <summary>
        /// Internal rather than public: New sets it to true for new groups, FillObject loads it,
        /// and InsertUpdate writes it back to the data object.
        /// </summary>
        internal bool Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Active", true);
                return _active;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Active", true);
                if (value != _active)
                {
                    _active = value;
                    PropertyHasChanged("Active");
                }
            }
        }

        // Location
        private byte _errorState;
        /// <summary>
        /// Raw error code copied from the data object. ErrorText and ErrorTextAvailable carry the
        /// readable form separately.
        /// </summary>
        public byte ErrorState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorState", true);
                return _errorState;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ErrorState", true);
                if (value != _errorState)
                {
                    _errorState = value;
                    PropertyHasChanged("ErrorState");
                }
            }
        }

        // Location
        private int _roomCount;

        /// <summary>
        /// Total room count as reported by the data object. It is the minuend for
        /// RoomCountNotExcludedFromGlobal and is independent of how many rooms are in the lazily
        /// loaded Rooms list.
        /// </summary>
        public int RoomCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCount", true);
                return _roomCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomCount", true);
                if (value != _roomCount)
                {
                    _roomCount = value;
                    PropertyHasChanged("RoomCount");
                }
            }
        }

        // Parent/Child
        private Rooms _rooms;

        /// <summary>
        /// The rooms list is fetched on first access by parent key with the ListRoom type, so a
        /// group that is never asked for its rooms never loads them. IsDirty, IsValid and Dispose
        /// read the field, not this property, so they do not trigger the load.
        /// </summary>
        public Rooms Rooms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Rooms", true);
                if (_rooms == null)
                {
                    // Key must already identify this group when the getter first runs. The
                    // handlers are attached once, right after the fetch, and Dispose removes the
                    // same two.
                    _rooms = Rooms.GetByParent(DataObjectType.ListRoom, Key);
                    _rooms.ListChanged += _listChanged;
                    _rooms.FirstReadInComplete += _rooms_FirstReadInComplete;
                }
                return _rooms;
            }
        }

        // Location
        private int _plannedPumps;

        /// <summary>
        /// Planned pump count from the data object, with a private setter. The Teached counters
        /// report how many are taught in, so views can compare the two.
        /// </summary>
        public int PlannedPumps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PlannedPumps", true);
                return _plannedPumps;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PlannedPumps", true);
                if (value != _plannedPumps)
                {
                    _plannedPumps = value;
                    PropertyHasChanged("PlannedPumps");
                }
            }
        }

        // Location
        private int _plannedRUIs;

        public int PlannedRUIs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PlannedRUIs", true);
                return _plannedRUIs;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PlannedRUIs", true);
                if (value != _plannedRUIs)
                {
                    _plannedRUIs = value;
                    PropertyHasChanged("PlannedRUIs");
                }
            }
        }

        // Location
        private int _teachedPumps;

        /// <summary>
        /// Count of pumps taught in, loaded from the data object. It sits next to PlannedPumps for
        /// the ITeachedInInfo views.
        /// </summary>
        public int TeachedPumps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TeachedPumps", true);
                return _teachedPumps;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("TeachedPumps", true);
                if (value != _teachedPumps)
                {
                    _teachedPumps = value;
                    PropertyHasChanged("TeachedPumps");
                }
            }
        }

        // Location
        private int _teachedRUIs;

        public int TeachedRUIs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TeachedRUIs", true);
                return _teachedRUIs;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("TeachedRUIs", true);
                if (value != _teachedRUIs)
                {
                    _teachedRUIs = value;
                    PropertyHasChanged("TeachedRUIs");
                }
            }
        }

        // Location
        private int _plannedGateways;

        public int PlannedGateways
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PlannedGateways", true);
                return -1;
            }
        }

        // Location
        private int _teachedGateways;

        public int TeachedGateways
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TeachedGateways", true);
                return -1;
            }
        }

        // Location
        private int _windowContactCount;

        /// <summary>
        /// Number of window contacts, copied from the data object. It has a public setter, but
        /// InsertUpdate does not persist it.
        /// </summary>
        public int WindowContactCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("WindowContactCount", true);
                return _windowContactCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("WindowContactCount", true);
                if (value != _windowContactCount)
                {
                    _windowContactCount = value;
                    PropertyHasChanged("WindowContactCount");
                }
            }
        }

        private string _nextScheduleTimeFormatted;

        /// <summary>
        /// Display text built by Functions.GetNextScheduleTimeFormatted from NextScheduleTime in
        /// FillObject. It is a plain settable string and does not follow later changes to the raw
        /// time by itself.
        /// </summary>
        public string NextScheduleTimeFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NextScheduleTimeFormatted", true);
                return _nextScheduleTimeFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NextScheduleTimeFormatted", true);
                if (value != _nextScheduleTimeFormatted)
                {
                    _nextScheduleTimeFormatted = value;
                    PropertyHasChanged("NextScheduleTimeFormatted");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so before the first FillObject the text is
        /// empty and the default false of ErrorTextAvailable agrees with it.
        /// </summary>
        private string _errorText = string.Empty;

        public string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
                }
            }
        }

        // Location
        private Boolean _heatOptStatus;

        /// <summary>
        /// Effective heat-up optimization flag, loaded from the data object's active value.
        /// IsHeatOptStatusInheritActive tells whether that value comes from inheritance.
        /// </summary>
        public Boolean HeatOptStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HeatOptStatus", true);
                return _heatOptStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("HeatOptStatus", true);
                if (value != _heatOptStatus)
                {
                    _heatOptStatus = value;
                    PropertyHasChanged("HeatOptStatus");
                }
            }
        }

        // Location
        private Boolean _isHeatOptStatusInheritActive;

        public Boolean IsHeatOptStatusInheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsHeatOptStatusInheritActive", true);
                return _isHeatOptStatusInheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsHeatOptStatusInheritActive", true);
                if (value != _isHeatOptStatusInheritActive)
                {
                    _isHeatOptStatusInheritActive = value;
                    PropertyHasChanged("IsHeatOptStatusInheritActive");
                    // Raising HeatOptStatus as well lets bound views re-read the effective flag
                    // when its inheritance source switches, even if HeatOptStatus itself was not
                    // assigned in this call.
                    PropertyHasChanged("HeatOptStatus");
                }
            }
        }

        // Location
        private Boolean _HeatOptProjected;

        /// <summary>
        /// Whether heat-up optimization is projected for the group. FillObject loads it last, after
        /// the rooms heating-state text is built.
        /// </summary>
        public Boolean HeatOptProjected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HeatOptProjected", true);
                return _HeatOptProjected;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("HeatOptProjected", true);
                if (value != _HeatOptProjected)
                {
                    _HeatOptProjected = value;
                    PropertyHasChanged("HeatOptProjected");
                }
            }
        }

        // Location
        private Boolean _heatOffOptStatus;

        /// <summary>
        /// Effective heat-off optimization flag, the counterpart of HeatOptStatus, paired with
        /// IsHeatOffOptStatusInheritActive.
        /// </summary>
        public Boolean HeatOffOptStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HeatOffOptStatus", true);
                return _heatOffOptStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("HeatOffOptStatus", true);
                if (value != _heatOffOptStatus)
                {
                    _heatOffOptStatus = value;
                    PropertyHasChanged("HeatOffOptStatus");
                }
            }
        }

        // Location
        private Boolean _isHeatOffOptStatusInheritActive;

        public bool IsHeatOffOptStatusInheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsHeatOffOptStatusInheritActive", true);
                return _isHeatOffOptStatusInheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsHeatOffOptStatusInheritActive", true);
                if (value != _isHeatOffOptStatusInheritActive)
                {
                    _isHeatOffOptStatusInheritActive = value;
                    PropertyHasChanged("IsHeatOffOptStatusInheritActive");
                    // As with the heat-up pair, a switch in inheritance also raises a change for
                    // HeatOffOptStatus so views showing the effective flag refresh.
                    PropertyHasChanged("HeatOffOptStatus");
                }
            }
        }

        // Location
        private string _dayEndFormatted;

        /// <summary>
        /// Already formatted text. FillObject builds it from the data object's active day end with
        /// the resource format, so no raw time is kept on this object.
        /// </summary>
        public string DayEndFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DayEndFormatted", true);
                return _dayEndFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DayEndFormatted", true);
                if (value != _dayEndFormatted)
                {
                    _dayEndFormatted = value;
                    PropertyHasChanged("DayEndFormatted");
                }
            }
        }

        // Location
        private string _nightEndFormatted;

        public string NightEndFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NightEndFormatted", true);
                return _nightEndFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NightEndFormatted", true);
                if (value != _nightEndFormatted)
                {
                    _nightEndFormatted = value;
                    PropertyHasChanged("NightEndFormatted");
                }
            }
        }

        /// <summary>
        /// Shows whether the day and night end times are inherited. It is loaded in FillObject
        /// after the two formatted end times.
        /// </summary>
        private Boolean _isDayNightInheritActive;

        public Boolean IsDayNightInheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsDayNightInheritActive", true);
                return _isDayNightInheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsDayNightInheritActive", true);
                if (value != _isDayNightInheritActive)
                {
                    _isDayNightInheritActive = value;
                    PropertyHasChanged("IsDayNightInheritActive");
                }
            }
        }

        // Location
        private float _minTemp;

        /// <summary>
        /// The heating temperature levels (min, max, anti-freeze, eco, comfort) are loaded from the
        /// data object's active values. Copying them to other objects goes through
        /// CopyTemperaturesTo and LocationHelper, not InsertUpdate.
        /// </summary>
        public float MinTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTemp", true);
                return _minTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTemp", true);
                if (value != _minTemp)
                {
                    _minTemp = value;
                    PropertyHasChanged("MinTemp");
                }
            }
        }

        // Location
        private float _maxTemp;

        public float MaxTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTemp", true);
                return _maxTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTemp", true);
                if (value != _maxTemp)
                {
                    _maxTemp = value;
                    PropertyHasChanged("MaxTemp");
                }
            }
        }

        // Location
        private float _antiFreezeTemp;

        public float AntiFreezeTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AntiFreezeTemp", true);
                return _antiFreezeTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AntiFreezeTemp", true);
                if (value != _antiFreezeTemp)
                {
                    _antiFreezeTemp = value;
                    PropertyHasChanged("AntiFreezeTemp");
                }
            }
        }

        // Location
        private float _ecoTemp;

        public float EcoTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTemp", true);
                return _ecoTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTemp", true);
                if (value != _ecoTemp)
                {
                    _ecoTemp = value;
                    PropertyHasChanged("EcoTemp");
                }
            }
        }

        // Location
        private float _comfortTemp;

        public float ComfortTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTemp", true);
                return _comfortTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTemp", true);
                if (value != _comfortTemp)
                {
                    _comfortTemp = value;
                    PropertyHasChanged("ComfortTemp");
                }
            }
        }

        // Location
        private float _minTempCooling;

        /// <summary>
        /// The cooling temperature levels mirror the heating set and are loaded from the data
        /// object's active cooling values in the same FillObject pass.
        /// </summary>
        public float MinTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempCooling", true);
                return _minTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempCooling", true);
                if (value != _minTempCooling)
                {
                    _minTempCooling = value;
                    PropertyHasChanged("MinTempCooling");
                }
            }
        }

        // Location
        private float _maxTempCooling;

        public float MaxTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTempCooling", true);
                return _maxTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTempCooling", true);
                if (value != _maxTempCooling)
                {
                    _maxTempCooling = value;
                    PropertyHasChanged("MaxTempCooling");
                }
            }
        }

        // Location
        private float _ecoTempCooling;

        public float EcoTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempCooling", true);
                return _ecoTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempCooling", true);
                if (value != _ecoTempCooling)
                {
                    _ecoTempCooling = value;
                    PropertyHasChanged("EcoTempCooling");
                }
            }
        }

        // Location
        private float _comfortTempCooling;

        public float ComfortTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempCooling", true);
                return _comfortTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempCooling", true);
                if (value != _comfortTempCooling)
                {
                    _comfortTempCooling = value;
                    PropertyHasChanged("ComfortTempCooling");
                }
            }
        }

        private Boolean _isTempLevelInheritActive;

        /// <summary>
        /// Shows whether the temperature levels above are inherited, loaded from the data object
        /// together with them.
        /// </summary>
        public Boolean IsTempLevelInheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsTempLevelInheritActive", true);
                return _isTempLevelInheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsTempLevelInheritActive", true);
                if (value != _isTempLevelInheritActive)
                {
                    _isTempLevelInheritActive = value;
                    PropertyHasChanged("IsTempLevelInheritActive");
                }
            }
        }

        // Location
        private string _weekprofileSource;

        /// <summary>
        /// Display name of where the week profile comes from. FillObject picks one of two resource
        /// strings from IsScheduleInheritActive.
        /// </summary>
        public string WeekprofileSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("WeekprofileSource", true);
                return _weekprofileSource;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("WeekprofileSource", true);
                if (value != _weekprofileSource)
                {
                    _weekprofileSource = value;
                    PropertyHasChanged("WeekprofileSource");
                }
            }
        }

        // Location
        private Boolean _isScheduleInheritActive;

        /// <summary>
        /// Schedule inheritance flag. FillObject also uses the data object's copy of it to choose
        /// WeekprofileSource.
        /// </summary>
        public Boolean IsScheduleInheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsScheduleInheritActive", true);
                return _isScheduleInheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsScheduleInheritActive", true);
                if (value != _isScheduleInheritActive)
                {
                    _isScheduleInheritActive = value;
                    PropertyHasChanged("IsScheduleInheritActive");
                }
            }
        }

        /// <summary>
        /// The heating, cooling and quick-heating counters start at 0. FillObject loads all three
        /// before SetFormattedRoomHeatingStates combines them into RoomsHeatingStates.
        /// </summary>
        private int _roomHeatingCount = 0;

        public int RoomHeatingCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomHeatingCount", true);
                return _roomHeatingCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomHeatingCount", true);
                if (value != _roomHeatingCount)
                {
                    _roomHeatingCount = value;
                    PropertyHasChanged("RoomHeatingCount");
                }
            }
        }

        private int _roomCoolingCount = 0;

        public int RoomCoolingCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomCoolingCount", true);
                return _roomCoolingCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomCoolingCount", true);
                if (value != _roomCoolingCount)
                {
                    _roomCoolingCount = value;
                    PropertyHasChanged("RoomCoolingCount");
                }
            }
        }

        private int _roomQuickHeatingCount = 0;

        public int RoomQuickHeatingCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomQuickHeatingCount", true);
                return _roomQuickHeatingCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomQuickHeatingCount", true);
                if (value != _roomQuickHeatingCount)
                {
                    _roomQuickHeatingCount = value;
                    PropertyHasChanged("RoomQuickHeatingCount");
                }
            }
        }

        /// <summary>
        /// Derived in FillObject as true when the data object's error text is neither null nor
        /// empty. It has a public setter, so it can be set apart from ErrorText.
        /// </summary>
        private Boolean _errorTextAvailable;
        
        public Boolean ErrorTextAvailable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorTextAvailable", true);
                return _errorTextAvailable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ErrorTextAvailable", true);
                if (value != _errorTextAvailable)
                {
                    _errorTextAvailable = value;
                    PropertyHasChanged("ErrorTextAvailable");
                }
            }
        }

        /// <summary>
        /// Starts false and is loaded from the data object's teach-in flag on each FillObject.
        /// </summary>
        private Boolean _isTeachedIn = false;

        public Boolean IsTeachedIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsTeachedIn", true);
                return _isTeachedIn;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsTeachedIn", true);
                if (value != _isTeachedIn)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged("IsTeachedIn");
                }
            }
        }

        /// <summary>
        /// Summary text built from the three room heating counters by
        /// Functions.GetFormattedRoomsHeatingState. It is rebuilt only in FillObject.
        /// </summary>
        private String _roomsHeatingStates;

        public String RoomsHeatingStates
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomsHeatingStates", true);
                return _roomsHeatingStates;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomsHeatingStates", true);
                if (value != _roomsHeatingStates)
                {
                    _roomsHeatingStates = value;
                    PropertyHasChanged("RoomsHeatingStates");
                }
            }
        }
        
        /// <summary>
        /// The three cooling flags have private setters and are loaded only from the data object.
        /// Outside code can read whether cooling is available, projected or possible, but cannot
        /// change those flags.
        /// </summary>
        private bool _coolingAvailable;

        public Boolean CoolingAvailable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingAvailable", true);
                return _coolingAvailable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("CoolingAvailable", true);
                if (value != _coolingAvailable)
                {
                    _coolingAvailable = value;
                    PropertyHasChanged("CoolingAvailable");
                }
            }
        }

        private bool _coolingProjected;

        public Boolean CoolingProjected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("CoolingProjected", true);
                return _coolingProjected;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("CoolingProjected", true);
                if (value != _coolingProjected)
                
                {
                    _coolingProjected = value;
                    PropertyHasChanged("CoolingProjected");
                }
            }
        }
        
        private bool _coolingPossible;

        public Boolean CoolingPossible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("CoolingPossible", true);
                return _coolingPossible;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("CoolingPossible", true);
                if (value != _coolingPossible)
                {
                    _coolingPossible = value;
                    PropertyHasChanged("CoolingPossible");
                }
            }
        }
        #endregion

        #region overriden props
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Combines the object's own dirty state with the child list's, so a changed room
                // makes the group count as dirty and get saved. An unloaded rooms list cannot hold
                // changes, so it is skipped and not loaded.
                var con = base.IsDirty;
                if (_rooms != null)
                    con = con || _rooms.IsDirty;
                return con;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public override bool IsValid
        {
            get
            {
                // The group is valid only when its own rules pass and, if the rooms were loaded,
                // every room in the list is valid too.
                var valid = base.IsValid;
                if (_rooms != null)
                    valid = valid && _rooms.IsValid;
                return valid;
            }
        }
        #endregion

        #region factory methods
        /// <summary>
        /// Creates a new instance of this <see cref="RoomGroup" /> class.
        /// </summary>
        /// <param name="withRooms">The listing of room.</param>
        /// <param name="groupName">The name of the group.</param>
        /// <returns>The newly created instance.</returns>
        public static RoomGroup New(List<Room> withRooms, string groupName)
        {
            // The criteria carries the group name into DataPortal.Create, so any create-time logic
            // can already see the intended name.
            var criteria = new Criteria(Contract.DataObjectType.RoomGroup)
            {
               Name =  groupName  
            };

            var roomGroup = DataPortal.Create<RoomGroup>(criteria);
            foreach (var room in withRooms)
            {
                // Each room is pointed at the new group's component id before it is renamed and
                // added, so it joins the list already referencing its group.
                room.RoomGroupRefId = roomGroup.ComponentId;

                // The room is renamed before it is added, and Rooms.Count grows with each add.
                // Later rooms in the same call are checked against names already given to earlier
                // ones, so duplicates within withRooms are made unique too.
                room.Name = roomGroup.CreateUniqueRoomNameFrom(room.Name);
                roomGroup.Rooms.Add(room);
            }
            roomGroup.Active = true;
            // Name is assigned after the loop, so the suffix used while renaming rooms is whatever
            // name the created object carried at that point, not necessarily the value assigned
            // here.
            roomGroup.Name = groupName;
            // Validation runs once at the end, after all rooms are added and Active and Name are
            // set, so the rules see the complete group.
            roomGroup.Validate();
            
            return roomGroup;
        }

        /// <summary>
        /// Returns the name unchanged if no room in the group already uses it (ignoring case).
        /// Otherwise it appends a three-digit number, starting at the room count plus one, and the
        /// group name, counting up until the result is free. Example: "Kitchen" in group "GF" with
        /// 4 rooms gives "Kitchen005GF", or "Kitchen006GF" if that is taken.
        /// </summary>
        public String CreateUniqueRoomNameFrom(String roomname)
        {
            if (!IsRoomExistent(roomname))
            {
                return roomname;
            }
            String temp = null; 
            // Starting at Count + 1 gives the first candidate a good chance of being free. The
            // loop still checks each candidate and steps on by one, so an unlucky start only costs
            // more passes.
            Int32 number = this.Rooms.Count + 1;
            bool searchName = false;
            do
            {
                // "D3" pads to at least three digits, so 5 becomes "005". Numbers from 1000 upward
                // simply print four or more digits.
                temp = roomname + number.ToString("D3") + Name;
                if (IsRoomExistent(temp))
                {
                    number++;
                }
                else
                {
                    searchName = true;
                }
            } while (searchName == false);
            return temp;
        }

        /// <summary>
        /// Compares names with ordinal ignore-case matching, so "kitchen" and "KITCHEN" clash.
        /// Reading this.Rooms loads the room list if it has not been loaded yet.
        /// </summary>
        private bool IsRoomExistent(String name)
        {
            if (this.Rooms == null)
            {
                return false;
            }
            else
            {
                foreach (Room room in this.Rooms)
                {
                    if (room.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets an existing instance of this <see cref="RoomGroup" /> class by the specified component id.
        /// </summary>
        /// <param name="componentId">The component id to get data of.</param>
        /// <returns>The gotten instance.</returns>
        public static RoomGroup Get(uint componentId)
        {
            // Fetches by numeric component id, tagging the criteria with the RoomGroup type so the
            // data portal knows what kind of object to load.
            return DataPortal.Fetch<RoomGroup>(new Criteria(componentId, Contract.DataObjectType.RoomGroup));
        }

        /// <summary>
        /// Gets an existing instance of this <see cref="RoomGroup" /> class by the specified key.
        /// </summary>
        /// <param name="key">The key to get data of.</param>
        /// <returns>The gotten instance.</returns>
        public static RoomGroup Get(string key)
        {
            // Fetches by string key instead of component id; the key-only criteria carries no
            // object type here.
            return DataPortal.Fetch<RoomGroup>(new Criteria(key));
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="RoomGroup" /> class from being created.
        /// </summary>
        private RoomGroup()
        { }
        #endregion

        /// <summary>
        /// Disposing this child.
        /// </summary>
        public override void Dispose()
        {
            // The base is disposed first. After that the rooms list is only handled if it was ever
            // loaded: both handlers are removed so the list no longer refers back to this group,
            // then the list is disposed.
            base.Dispose();
            if (_rooms != null)
            {
                _rooms.ListChanged -= _listChanged;
                _rooms.FirstReadInComplete -= _rooms_FirstReadInComplete;
                _rooms.Dispose();
            }
        }

        #region property event handling
        void _listChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Turns any change inside the room list, such as an add, remove or item edit, into a
            // property change for "Rooms", so views bound to the group property refresh.
            OnPropertyChanged("Rooms");
        }

        /// <summary>
        /// event of fist read in has completed
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">EventArgs of this event.</param>
        void _rooms_FirstReadInComplete(object sender, EventArgs e)
        {
            // Passes the rooms' first read-in completion to the owning collection so it can check
            // its overall read-in. If the parent is not a RoomGroups, as with a standalone group,
            // nothing happens.
            var heatingZones = Parent as RoomGroups;
            if (heatingZones == null)
                return;

            heatingZones.CheckReadIn();
        }
        #endregion

        #region Update images
        /// <summary>
        /// fill all object with real part from data object
        /// </summary>
        protected override void FillObject()
        {
            // The data object is expected to be the object model's RoomGroup. Each assignment
            // below goes through the change-checked setters, so only values that differ from the
            // current ones raise notifications.
            CO.RoomGroup dataObject = DataObject as CO.RoomGroup;

            Name = dataObject.Name;
            FullName = BusinessObjects.Helper.Functions.GetFullName(dataObject);
            Description = dataObject.Description;
            Active = dataObject.Active;
            ErrorState = dataObject.ErrorState;
            RoomCount = dataObject.RoomCount;
            RoomCountAbsent = dataObject.RoomCountAbsent;
            RoomCountException = dataObject.RoomCountException;
            RoomCountPresent = dataObject.RoomCountPresent;
            RoomCountSchedule = dataObject.RoomCountSchedule;
            // Must run after RoomCount is assigned, because it reads the RoomCount property rather
            // than the data object. With 12 rooms of which 2 are excluded, the result is 10.
            RoomCountNotExcludedFromGlobal = RoomCount - dataObject.RoomCountExcludeFromGlobal;
            RoomHeatingCount = dataObject.RoomHeatingCount;
            RoomQuickHeatingCount = dataObject.RoomQuickHeatingUpCount;
            RoomCoolingCount = dataObject.RoomCoolingCount;
            WindowContactCount = dataObject.WindowContactCount;
            SetTemperature = dataObject.SetTemperature;
            SetTemperatureHeating = dataObject.SetTemperatureHeating;
            SetTemperatureCooling = dataObject.SetTemperatureCooling;
            IsSetTemperatureValid = dataObject.IsSetTemperatureValid;
            HeatingMode = dataObject.HeatingMode;
            NextScheduleTime = dataObject.NextScheduleTime;
            PlannedPumps = dataObject.PlannedPumps;
            PlannedRUIs = dataObject.PlannedRUIs;
            TeachedPumps = dataObject.TeachedPumps;
            TeachedRUIs = dataObject.TeachedRUIs;
            // Uses NextScheduleTime, which was assigned just above, so the formatted text matches
            // the freshly loaded raw time.
            NextScheduleTimeFormatted = Functions.GetNextScheduleTimeFormatted(NextScheduleTime);
            ErrorText = dataObject.ErrorText;
            // Derived from the same source as ErrorText. A null or empty error text gives false,
            // any other text gives true.
            ErrorTextAvailable = !string.IsNullOrEmpty(dataObject.ErrorText);
            HeatOptStatus = dataObject.HeatOptStatusActive;
            IsHeatOptStatusInheritActive = dataObject.IsHeatOptStatusInheritActive;
            HeatOffOptStatus = dataObject.HeatOffOptStatusActive;
            IsHeatOffOptStatusInheritActive = dataObject.IsHeatOffOptStatusInheritActive;
            MaxTemp = dataObject.MaxTempActive;
            ComfortTemp = dataObject.ComfortTempActive;
            EcoTemp = dataObject.EcoTempActive;
            MinTemp = dataObject.MinTempActive;
            AntiFreezeTemp = dataObject.AntiFreezeTempActive;
            MaxTempCooling = dataObject.MaxTempCoolingActive;
            ComfortTempCooling = dataObject.ComfortTempCoolingActive;
            EcoTempCooling = dataObject.EcoTempCoolingActive;
            MinTempCooling = dataObject.MinTempCoolingActive;
            IsTempLevelInheritActive = dataObject.IsTempLevelInheritActive;
            // The day and night end times are stored only as text, formatted with the shared
            // without-date resource format.
            DayEndFormatted = String.Format(Resources.NextScheduleTimeFormatWithOutDate, dataObject.DayEndActive);
            NightEndFormatted = String.Format(Resources.NextScheduleTimeFormatWithOutDate, dataObject.NightEndActive);
            IsDayNightInheritActive = dataObject.IsDayNightInheritActive;
            IsScheduleInheritActive = dataObject.IsScheduleInheritActive;
            // When schedule inheritance is active the source shows the object resource name,
            // otherwise the room-group resource name.
            WeekprofileSource = dataObject.IsScheduleInheritActive ?
                Resources.RoomWeekProfileSourceObjectName
                : Resources.RoomWeekProfileSourceRoomgroupName;
            IsTeachedIn = dataObject.IsTeachedIn;
            CoolingAvailable = dataObject.CoolingAvailable;
            CoolingProjected = dataObject.CoolingProjected;
            CoolingPossible = dataObject.CoolingPossible;
            // Has to come after the three room heating counters are loaded, because the summary is
            // built from those property values.
            SetFormattedRoomHeatingStates();
            HeatOptProjected = dataObject.HeatOptProjected;
        }

        /// <summary>
        /// Rebuilds RoomsHeatingStates from the current heating, quick-heating and cooling
        /// counters. Its only caller is FillObject.
        /// </summary>
        private void SetFormattedRoomHeatingStates()
        {
            RoomsHeatingStates = Functions.GetFormattedRoomsHeatingState(RoomHeatingCount, RoomQuickHeatingCount, RoomCoolingCount);
        }

        public override void InsertUpdate()
        {
            // Writes back only Name and Active to the data object. The other properties loaded by
            // FillObject are not copied back here.
            Pridenia.PBS.Core.ObjectModel.RoomGroup roomGroup = DataObject as Pridenia.PBS.Core.ObjectModel.RoomGroup;

            roomGroup.Name = Name;
            roomGroup.Active = Active;

            // Goes through the Rooms property, so the rooms list is loaded if needed and its
            // changes are saved along with the group.
            this.Rooms.Save();
        }
        #endregion

        #region Copy Configurations

        /// <summary>
        /// Each copy method passes this group as the source and the target list to the matching
        /// LocationHelper routine, which does the copying.
        /// </summary>
        public void CopyConfigurationTo(List<IConfiguration> configurableObjects)
        {
            LocationHelper.CopyConfiguration(this, configurableObjects);
        }
        public void CopyDayNightEndTo(List<IConfiguration> configurableObjects)
        {
            LocationHelper.CopyDayNightEnd(this, configurableObjects);

        }
        public void CopyTemperaturesTo(List<IConfiguration> configurableObjects)
        {
            LocationHelper.CopyTemperatures(this, configurableObjects);
        }
        public void CopyScheduleTo(List<IConfiguration> configurableObjects)
        {
            LocationHelper.CopySchedule(this, configurableObjects);
        }

        public void CopyHeatingUpOptimizationTo(List<IConfiguration> configurableObjects)
        {
            LocationHelper.CopyHeatingUpOptimization(this, configurableObjects);
        }

        public void CopyHeatingOffOptimizationTo(List<IConfiguration> configurableObjects)
        {
            LocationHelper.CopyHeatingOffOptimization(this, configurableObjects);
        }
        #endregion

        /// <summary>
        /// Is called when user will know, which component is blinking.
        /// </summary>
        /// <param name="blink">If true the components in the location will blink. </param>
        public void LetComponentsBlink(bool blink)
        {
            // The data object is cast to the object model's location interface and handed to the
            // server singleton with the blink flag, which turns blinking on or off for the
            // components in this location.
            ServerInterface.Instance.LetComponentsBlink((CO.ILocation)this.DataObject, blink);
        }
    }
}
