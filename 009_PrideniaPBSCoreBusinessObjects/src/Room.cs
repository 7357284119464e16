/*
 * Mirrors one room data object as an editable, bindable business object. FillObject pulls values
 * from the data object into private fields through the property setters, and along the way derives
 * display strings, the window state and a HeatingState from the raw state code. InsertUpdate
 * writes only the name, description and group id back. Every accessor checks read or write
 * permission on its own name first. Every setter stores a new value and calls PropertyHasChanged
 * only when that value differs from the stored one, and some setters also notify dependent names
 * or rename the room to keep it unique within a new group. The Copy methods and LetComponentsBlink
 * pass this room and its data object on to LocationHelper and ServerInterface.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using Contract;
    using CslaBase;
    using Helper;
    using Properties;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Windows.Forms;

    /// <summary>
    /// Marked Serializable because the CSLA data portal used by Get moves instances by
    /// serialization. All state lives in the private fields below, and FillObject loads them from
    /// the room data object.
    /// </summary>
    [Serializable]
    public class Room : CslaBusinessBase<Room>, IConfiguration, ILocationInfo, INameInfo, IErrorText, IInheritedActive, ITeachedInInfo, IHeatingCoolingInformation
    {
        /// <summary>
        /// Only the matching property setter assigns each backing field, so change notifications
        /// stay in step with the stored values; _errorText is declared further down, in the Local
        /// region.
        /// </summary>
        bool _quickHeatingUpPossible;
        bool _quickHeatingUp;
        HeatingState _heatingState;
        string _description;
        string _descriptionCleaned;
        HeatingModes _heatingMode;
        DateTime _nextScheduleTime;
        string _nextScheduleTimeFormatted;
        string _name;
        string _fullName;
        float _currentTemp;
        uint _roomGroupRefId;
        byte _errorState;
        int _componentCount;
        float _setTemperature;
        string _setTemperatureFormatted;
        float _setTemperatureHeating;
        float _setTemperatureCooling;
        byte _status;
        bool _excludeFromGlobal;
        string _roomGroupName;
        bool _heatOptStatus;
        bool _isHeatOptStatusInheritActive;
        bool _HeatOptProjected;
        bool _MixedHeatingSurfaces;
        float _OptiHeatOnRadiatorDelay;
        bool _heatOffOptStatus;
        bool _isHeatOffOptStatusInheritActive;
        int _canComponentCount;
        int _plannedPumps;
        int _plannedRUIs;
        int _teachedPumps;
        int _teachedRUIs;
        /// <summary>
        /// Nullable on purpose: FillObject stores null when the window contact is not both
        /// projected and activated, so a missing reading is kept apart from a closed window.
        /// </summary>
        bool? _isWindowOpen;
        bool _windowContactProjected;
        bool _windowContactActivated;
        bool _isFpActive;
        string _dayEndFormatted;
        string _nightEndFormatted;
        bool _isDayNightInheritActive;
        float _minTemp;
        float _maxTemp;
        float _antiFreezeTemp;
        float _ecoTemp;
        float _comfortTemp;
        float _minTempCooling;
        float _maxTempCooling;
        float _ecoTempCooling;
        float _comfortTempCooling;
        bool _isTempLevelInheritActive;
        string _weekprofileSource;
        bool _isScheduleInheritActive;
        bool _errorTextAvailable;
        bool _isTeachedIn;
        /// <summary>
        /// Holds whatever list reference the setter was given, so the room and the code that
        /// supplied the list share one list object.
        /// </summary>
        List<uint> _usedHeaterCircuits;
        bool _ExcludeFromCooling;
        bool _coolingAvailable;
        bool _coolingProjected;
        bool _coolingPossible;
        bool _coolingCurrentlyDisabled;
        bool _roomContainingTowelWarmer;
        bool _suppHeatActive;
        ushort _suppHeatDuration;
        DateTime _suppHeatEnd;

        /// <summary>
        /// Live status of the room.
        /// </summary>
        public bool QuickHeatingUpPossible
        {
            // In CSLA the parameterless PropertyHasChanged finds the property name from the
            // calling frame, which is why every accessor here is marked NoInlining and keeps its
            // own stack frame.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each getter asks the base class for read permission under its own property name,
                // passing true, before it returns the field.
                CanReadProperty("QuickHeatingUpPossible", true);
                return _quickHeatingUpPossible;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Each setter asks for write permission under its own name, passing true, before
                // it compares or stores anything.
                CanWriteProperty("QuickHeatingUpPossible", true);
                // Comparing first means that assigning the current value, as a refill with
                // unchanged data does, makes no PropertyHasChanged call.
                if (value != _quickHeatingUpPossible)
                {
                    _quickHeatingUpPossible = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// Live status of the room.
        /// </summary>
        public bool QuickHeatingUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("QuickHeatingUp", true);
                return _quickHeatingUp;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("QuickHeatingUp", true);
                if (value != _quickHeatingUp)
                {
                    _quickHeatingUp = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// Live status of the room.
        /// </summary>
        /// <remarks>
        /// Property has to be readable and writable for the room InfoView.
        /// </remarks>
        public HeatingState HeatingState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HeatingState", true);
                return _heatingState;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("HeatingState", true);
                // HeatingState is compared by enum value; FillObject sets it from getHeatingState,
                // and the public setter lets the room InfoView write it directly.
                if (value != _heatingState)
                {
                    _heatingState = value;
                    PropertyHasChanged();
                }
            }
        }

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
                // Only a changed description reaches the Replace call below, so DescriptionCleaned
                // is recomputed once for each real change.
                if (value != _description)
                {
                    _description = value;
                    PropertyHasChanged();
                    // The pattern "\\n" is the two characters backslash and n, not a newline, so
                    // "Floor 1\nNorth" typed with a literal backslash becomes "Floor 1, North".
                    // DescriptionCleaned is set after Description's own notification.
                    DescriptionCleaned = value.Replace("\\n", ", ");
                }
            }
        }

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
                // DescriptionCleaned can be set on its own, but the next change to Description
                // overwrites it with the cleaned copy.
                CanWriteProperty("DescriptionCleaned", true);
                if (value != _descriptionCleaned)
                {
                    _descriptionCleaned = value;
                    PropertyHasChanged();
                }
            }
        }

        public HeatingModes HeatingMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HeatingMode", true);
                return _heatingMode;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("HeatingMode", true);
                if (value != _heatingMode)
                {
                    _heatingMode = value;
                    PropertyHasChanged();
                }
            }
        }

        public DateTime NextScheduleTime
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
                    _nextScheduleTime = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged();
                    // A second notification goes out under the name RoomName, so bindings that
                    // watch that name also refresh when the room is renamed.
                    PropertyHasChanged("RoomName");
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

        public float CurrentTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentTemp", true);
                return _currentTemp;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentTemp", true);
                // Floats are compared exactly, so even a tiny difference in the reading counts as
                // a change and raises a notification.
                if (value != _currentTemp)
                {
                    _currentTemp = value;
                    PropertyHasChanged();
                }
            }
        }

        public uint RoomGroupRefId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomGroupRefId", true);
                return _roomGroupRefId;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomGroupRefId", true);
                // The uniqueness step below runs before the new id is stored, while
                // _roomGroupRefId still holds the previous group.
                if (value != _roomGroupRefId)
                {
                    // Starts from the current name, so when no renaming happens the comparison
                    // further down finds no difference.
                    string roomName = Name;

                    // create unique room name in new room group
                    if (_roomGroupRefId != 0)
                    {
                        // The target group is fetched with the new id and asked for a name, unique
                        // inside that group, based on the current name. The group is disposed
                        // right after this one use.
                        RoomGroup roomGroup = RoomGroup.Get(value);
                        roomName = roomGroup.CreateUniqueRoomNameFrom(Name);
                        roomGroup.Dispose();
                    }

                    // The id is stored and notified before the rename, so when the Name setter
                    // runs the room already belongs to the new group.
                    _roomGroupRefId = value;
                    PropertyHasChanged();

                    // The rename goes through the Name setter, so both Name and RoomName
                    // notifications fire only when the unique name actually differs.
                    if (roomName != Name)
                        Name = roomName;
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

        public int ComponentCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComponentCount", true);
                return _componentCount;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComponentCount", true);
                // FillObject replaces a null count from the data object with 0, so a never-browsed
                // room shows 0 components here.
                if (value != _componentCount)
                {
                    _componentCount = value;
                    PropertyHasChanged();
                }
            }
        }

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
                // Changing SetTemperature does not refresh SetTemperatureFormatted; only
                // SetFormattedProperties, called from FillObject, derives the formatted text.
                if (value != _setTemperature)
                {
                    _setTemperature = value;
                    PropertyHasChanged();
                }
            }
        }
        public string SetTemperatureFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTemperatureFormatted", true);
                return _setTemperatureFormatted;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SetTemperatureFormatted", true);
                if (value != _setTemperatureFormatted)
                {
                    _setTemperatureFormatted = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                // getHeatingState reads this cooling setpoint, and FillObject assigns it before
                // the heating state is derived.
                if (value != _setTemperatureCooling)
                {
                    _setTemperatureCooling = value;
                    PropertyHasChanged();
                }
            }
        }

        public byte Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Status", true);
                return _status;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Status", true);
                if (value != _status)
                {
                    _status = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool ExcludeFromGlobal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ExcludeFromGlobal", true);
                return _excludeFromGlobal;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ExcludeFromGlobal", true);
                // A plain flag copied from the data object on each fill; InsertUpdate does not
                // write it back.
                if (value != _excludeFromGlobal)
                {
                    _excludeFromGlobal = value;
                    PropertyHasChanged();
                }
            }
        }

        public string RoomGroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomGroupName", true);
                return _roomGroupName;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomGroupName", true);
                // Filled from the data object's group name. Changing RoomGroupRefId does not
                // update it, so it changes only on the next fill.
                if (value != _roomGroupName)
                {
                    _roomGroupName = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool HeatOptStatus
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
                    PropertyHasChanged();
                    // RadiatorDelayAvailable is computed from this flag, so its bindings are told
                    // to reread as well.
                    PropertyHasChanged("RadiatorDelayAvailable");
                }
            }
        }

        public bool IsHeatOptStatusInheritActive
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
                    PropertyHasChanged();
                    // Bindings reread HeatOptStatus when the inheritance flag changes, even though
                    // the HeatOptStatus value itself is not touched here.
                    PropertyHasChanged("HeatOptStatus");
                }
            }
        }

        public bool HeatOptProjected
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
                    PropertyHasChanged();
                    // Projection is one of the three inputs of RadiatorDelayAvailable, so that
                    // derived value is notified too.
                    PropertyHasChanged("RadiatorDelayAvailable");
                }
            }
        }

        public bool MixedHeatingSurfaces
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MixedHeatingSurfaces", true);
                return _MixedHeatingSurfaces;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MixedHeatingSurfaces", true);
                if (value != _MixedHeatingSurfaces)
                {
                    _MixedHeatingSurfaces = value;
                    PropertyHasChanged();
                    // Mixed surfaces is the third input of RadiatorDelayAvailable, hence the extra
                    // notification.
                    PropertyHasChanged("RadiatorDelayAvailable");
                }
            }
        }

        public float OptiHeatOnRadiatorDelay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OptiHeatOnRadiatorDelay", true);
                return _OptiHeatOnRadiatorDelay;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("OptiHeatOnRadiatorDelay", true);
                // The delay value takes no part in RadiatorDelayAvailable, so only its own name is
                // notified.
                if (value != _OptiHeatOnRadiatorDelay)
                {
                    _OptiHeatOnRadiatorDelay = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// True only when all three flags are set. For example, mixed surfaces true, projected true
        /// and status false gives false. It has no backing field, and the three setters above raise
        /// its notification.
        /// </summary>
        public bool RadiatorDelayAvailable { get { return (MixedHeatingSurfaces && HeatOptProjected && HeatOptStatus); } }

        public bool HeatOffOptStatus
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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                    // The same pattern as the heat-on flag: a change in the inheritance flag makes
                    // bindings reread HeatOffOptStatus.
                    PropertyHasChanged("HeatOffOptStatus");
                }
            }
        }

        public int CanComponentCount //count of can components used in this room
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CanComponentCount", true);
                return _canComponentCount;
            }

            // A plain copy of the data object's count, replaced on each fill.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CanComponentCount", true);
                if (value != _canComponentCount)
                {
                    _canComponentCount = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

        public int PlannedGateways
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PlannedGateways", true);
                // No field backs this value; after the read check it returns the constant -1 on
                // every call.
                return -1;
            }
        }

        public int TeachedGateways
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TeachedGateways", true);
                // Like PlannedGateways, this returns the constant -1 after the read check and has
                // no setter.
                return -1;
            }
        }

        public bool? IsWindowOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsWindowOpen", true);
                return _isWindowOpen;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsWindowOpen", true);
                // The lifted != on bool? counts null and false as different, so a contact going
                // from "no reading" to "closed" still notifies.
                if (value != _isWindowOpen)
                {
                    _isWindowOpen = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool WindowContactProjected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("WindowContactProjected", true);
                return _windowContactProjected;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("WindowContactProjected", true);
                if (value != _windowContactProjected)
                {
                    // Projection and activation both have to be true before FillObject reads the
                    // window state into IsWindowOpen.
                    _windowContactProjected = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool WindowContactActivated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("WindowContactActivated", true);
                return _windowContactActivated;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("WindowContactActivated", true);
                if (value != _windowContactActivated)
                {
                    _windowContactActivated = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool IsFpActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsFpActive", true);
                return _isFpActive;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsFpActive", true);
                // A plain flag copied from the data object on each fill.
                if (value != _isFpActive)
                {
                    _isFpActive = value;
                    PropertyHasChanged();
                }
            }
        }

        public string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorText", true);
                // Reads as an empty string before any fill, because _errorText is initialised to
                // string.Empty.
                return _errorText;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    // Holds the day-end time already formatted with the
                    // NextScheduleTimeFormatWithOutDate resource pattern; it is not parsed back.
                    _dayEndFormatted = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

        public bool IsDayNightInheritActive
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
                    PropertyHasChanged();
                }
            }
        }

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
                // The heating temperature levels are filled from the data object's "Active"
                // values, so they show the levels in effect rather than a stored local setting.
                if (value != _minTemp)
                {
                    _minTemp = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                // The cooling levels follow the same rule as the heating levels: each fill copies
                // the data object's active cooling values.
                if (value != _minTempCooling)
                {
                    _minTempCooling = value;
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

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
                    PropertyHasChanged();
                }
            }
        }

        public bool IsTempLevelInheritActive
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
                // A plain flag copied from the data object; it does not change any of the
                // temperature levels here.
                if (value != _isTempLevelInheritActive)
                {
                    _isTempLevelInheritActive = value;
                    PropertyHasChanged();
                }
            }
        }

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
                // Holds one of three resource texts chosen in FillObject from the schedule
                // inheritance flags, and never a value taken from the data object.
                if (value != _weekprofileSource)
                {
                    _weekprofileSource = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool IsScheduleInheritActive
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
                    PropertyHasChanged();
                }
            }
        }

        public bool ErrorTextAvailable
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
                // FillObject sets this to true when the data object's error text is neither null
                // nor empty; the public setter allows other code to override it between fills.
                CanWriteProperty("ErrorTextAvailable", true);
                if (value != _errorTextAvailable)
                {
                    _errorTextAvailable = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool IsTeachedIn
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
                    PropertyHasChanged();
                }
            }
        }

        public List<uint> UsedHeaterCircuits
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("UsedHeaterCircuits", true);
                return _usedHeaterCircuits;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("UsedHeaterCircuits", true);
                // This compares list references, not contents, so adding items to the list already
                // stored raises no notification.
                if ((value) != (_usedHeaterCircuits))
                {
                    _usedHeaterCircuits = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool ExcludeFromCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ExcludeFromCooling", true);
                return _ExcludeFromCooling;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ExcludeFromCooling", true);
                if ((value) != (_ExcludeFromCooling))
                {
                    _ExcludeFromCooling = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool CoolingAvailable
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
                if ((value) != (_coolingAvailable))
                {
                    _coolingAvailable = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool CoolingProjected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingProjected", true);
                return _coolingProjected;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("CoolingProjected", true);
                if ((value) != (_coolingProjected))
                {
                    _coolingProjected = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool CoolingPossible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingPossible", true);
                return _coolingPossible;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("CoolingPossible", true);
                if ((value) != (_coolingPossible))
                {
                    _coolingPossible = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool CoolingCurrentlyDisabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingCurrentlyDisabled", true);
                return _coolingCurrentlyDisabled;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingCurrentlyDisabled", true);
                // getHeatingState reads this flag in its cooling case, so its value at that moment
                // affects whether cooling is shown.
                if ((value) != (_coolingCurrentlyDisabled))
                {
                    _coolingCurrentlyDisabled = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool RoomContainingTowelWarmer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RoomContainingTowelWarmer", true);
                return _roomContainingTowelWarmer;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RoomContainingTowelWarmer", true);
                // A plain flag copied from the data object on each fill.
                if(value != _roomContainingTowelWarmer)
                {
                    _roomContainingTowelWarmer = value;
                    PropertyHasChanged();
                }
            }
        }

        public bool SuppHeatActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SuppHeatActive", true);
                return _suppHeatActive;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SuppHeatActive", true);
                if (value != _suppHeatActive)
                {
                    _suppHeatActive = value;
                    PropertyHasChanged();
                }
            }
        }

        public ushort SuppHeatDuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SuppHeatDuration", true);
                return _suppHeatDuration;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SuppHeatDuration", true);
                // A ushort, so the duration copied from the data object lies between 0 and 65535.
                if (value != _suppHeatDuration)
                {
                    _suppHeatDuration = value;
                    PropertyHasChanged();
                }
            }
        }

        public DateTime SuppHeatEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SuppHeatEnd", true);
                return _suppHeatEnd;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SuppHeatEnd", true);
                // A DateTime compared by value; FillObject copies it from the data object without
                // any conversion.
                if (value != _suppHeatEnd)
                {
                    _suppHeatEnd = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// Fetches by component id through the CSLA data portal, tagging the criteria with
        /// DataObjectType.BaseLevelObjectRoom so the fetch targets a room object.
        /// </summary>
        public static Room Get(uint componentId)
        {
            return Csla.DataPortal.Fetch<Room>(new Criteria(componentId, DataObjectType.BaseLevelObjectRoom));
        }

        /// <summary>
        /// Fetches through the data portal with a criteria built from the key alone, without an
        /// object type.
        /// </summary>
        public static Room Get(string key)
        {
            return Csla.DataPortal.Fetch<Room>(new Criteria(key));
        }

        #region Local

        /// <summary>
        /// These are the state codes that getHeatingState compares against the low five bits of
        /// RoomHeatingState. Codes not listed here map to None.
        /// </summary>
        const byte AdditionalTempControlStateValue = 1;

        /// <summary>
        /// In each pair the code with the low bit set is the Plus variant: 2/3, 10/11, 16/17,
        /// 18/19, 24/25 and 26/27.
        /// </summary>
        const byte HeatingStateValue = 2;
        const byte HeatingPlusStateValue = 3;

        const byte CoolingStateValue = 5;
        const byte QuickHeatingUpStateValue = 10;
        const byte QuickHeatingUpPlusStateValue = 11;

        /// <summary>
        /// Two codes lead to each optimisation mode, so getHeatingState uses stacked case labels
        /// for them.
        /// </summary>
        const byte HeatingUpOptPlusStateValue1 = 17;
        const byte HeatingUpOptPlusStateValue2 = 19;
        const byte HeatingUpOptStateValue1 = 16;
        const byte HeatingUpOptStateValue2 = 18;
        const byte CoolingDownOptPlusStateValue1 = 25;
        const byte CoolingDownOptPlusStateValue2 = 27;
        const byte CoolingDownOptStateValue1 = 24;
        const byte CoolingDownOptStateValue2 = 26;

        /// <summary>
        /// Initialised to empty so ErrorText returns a string, not null, until FillObject assigns
        /// the data object's text.
        /// </summary>
        string _errorText = string.Empty;
        #endregion

        private Room()
        {
            //Do not remove this constructor.
            //It is necessary for the csla framework.
        }

        /// <summary>
        /// Requires DataObject to already hold a room data object, because the cast throws
        /// InvalidCastException for any other type. Every value goes through its property setter,
        /// so only values that changed raise notifications.
        /// </summary>
        protected override void FillObject()
        {
            Core.ObjectModel.Room room = (Core.ObjectModel.Room)DataObject;

            // Name is assigned before RoomGroupRefId, so on a refill with a different group id the
            // uniqueness check starts from the freshly read name.
            Name = room.Name;
            FullName = Helper.Functions.GetFullName(room);

            CurrentTemp = room.CurrentTemp;
            // On the first fill the previous id is 0, so no renaming happens. On later fills a
            // changed group id can replace the name read just above.
            RoomGroupRefId = room.RoomGroupRefId;

            ErrorState = room.ErrorState;
            // ComponentCount on the data object stays null until the room has been browsed; until
            // then it counts as 0, as in GatewayGroup.
            ComponentCount = room.ComponentCount ?? 0;

            // The cooling setpoint and the current temperature are both assigned before
            // getHeatingState runs below, so its cooling comparison sees this fill's values.
            SetTemperature = room.SetTemperature;
            SetTemperatureHeating = room.SetTemperatureHeating;
            SetTemperatureCooling = room.SetTemperatureCooling;

            // The setter is private, so only a fill changes it.
            Status = room.Status;

            // Through the Description setter this also sets DescriptionCleaned.
            Description = room.Description;
            HeatingMode = room.HeatingMode;

            // Has to be set before SetFormattedProperties, which formats this value.
            NextScheduleTime = room.NextScheduleTime;

            ExcludeFromGlobal = room.ExcludeFromGlobal;

            ExcludeFromCooling = room.ExcludeFromCooling;

            RoomGroupName = room.RoomGroupName;

            QuickHeatingUpPossible = room.QuickHeatingUpPossible;
            QuickHeatingUp = room.QuickHeatingUp;
            // The raw state code is not stored; only the mapped HeatingState enum is kept.
            HeatingState = getHeatingState(room);
            CanComponentCount = room.CanComponentCount;
            PlannedPumps = room.PlannedPumps;
            PlannedRUIs = room.PlannedRUIs;
            TeachedPumps = room.TeachedPumps;
            TeachedRUIs = room.TeachedRUIs;

            // Projection and activation are read first, because the window reading depends on both
            // of them.
            WindowContactProjected = room.WindowContactProjected;
            WindowContactActivated = room.WindowContactActive;
            // When both flags are true, a WindowOpen value of exactly 1 means open and any other
            // value means closed. If either flag is false, the state is null.
            if(WindowContactActivated && WindowContactProjected)
            {
                IsWindowOpen = room.WindowOpen == 1;
            }
            else
            {
                IsWindowOpen = null;
            }
            IsFpActive = room.IsFpActive;

            // ErrorText takes the raw text, and ErrorTextAvailable is derived separately, so a
            // null or empty text gives false.
            ErrorText = room.ErrorText;
            ErrorTextAvailable = !string.IsNullOrEmpty(room.ErrorText);

            // Each inheritance flag is set after its status flag, so its extra notification for
            // the status name comes last.
            HeatOptStatus = room.HeatOptStatusActive;
            HeatOffOptStatus = room.HeatOffOptStatusActive;
            
            IsHeatOptStatusInheritActive = room.IsHeatOptStatusInheritActive;
            IsHeatOffOptStatusInheritActive = room.IsHeatOffOptStatusInheritActive;

            // The active heating levels are copied in order from the highest to the lowest.
            MaxTemp = room.MaxTempActive;
            ComfortTemp = room.ComfortTempActive;
            EcoTemp = room.EcoTempActive;
            MinTemp = room.MinTempActive;
            AntiFreezeTemp = room.AntiFreezeTempActive;

            MaxTempCooling = room.MaxTempCoolingActive;
            ComfortTempCooling = room.ComfortTempCoolingActive;
            EcoTempCooling = room.EcoTempCoolingActive;
            MinTempCooling = room.MinTempCoolingActive;

            IsTempLevelInheritActive = room.IsTempLevelInheritActive;

            // Day and night end times are formatted with the same date-less schedule time pattern
            // before they are stored.
            DayEndFormatted = string.Format(Resources.NextScheduleTimeFormatWithOutDate, room.DayEndActive);
            NightEndFormatted = string.Format(Resources.NextScheduleTimeFormatWithOutDate, room.NightEndActive);
            IsDayNightInheritActive = room.IsDayNightInheritActive;

            IsScheduleInheritActive = room.IsScheduleInheritActive;

            // Without schedule inheritance the room's own profile applies. With inheritance, the
            // group flag chooses between the object-name and the room-group-name resource texts.
            if (!room.IsScheduleInheritActive)
                WeekprofileSource = Resources.RoomWeekProfileSourceRoomName;
            else
                WeekprofileSource = room.IsRoomGroupScheduleInheritActive ? Resources.RoomWeekProfileSourceObjectName : Resources.RoomWeekProfileSourceRoomgroupName;

            // Called after NextScheduleTime and SetTemperature have been filled, because it
            // formats both of them.
            SetFormattedProperties();
            IsTeachedIn = room.IsTeachedIn;
            // Stores the data object's list reference as returned, without copying it.
            UsedHeaterCircuits = room.UsedHeaterCircuits;
            CoolingAvailable = room.CoolingAvailable;
            CoolingCurrentlyDisabled = room.CoolingCurrentlyDisabled;
            CoolingProjected = room.CoolingProjected;
            CoolingPossible = room.CoolingPossible;

            RoomContainingTowelWarmer = room.RoomContainingTowelWarmer;

            SuppHeatActive = room.SuppHeatActive;
            SuppHeatDuration = room.SuppHeatDuration;
            SuppHeatEnd = room.SuppHeatEnd;
            // The three inputs of RadiatorDelayAvailable are filled last, and each change notifies
            // that derived name.
            HeatOptProjected = room.HeatOptProjected;
            MixedHeatingSurfaces = room.MixedHeatingSurfaces;
            OptiHeatOnRadiatorDelay = room.OptiHeatOnRadiatorDelay;
        }

        /// <summary>
        /// Maps the raw state code of the data object onto the HeatingState enum. Only the cooling
        /// case also depends on room state and on the data object's system cooling flag.
        /// </summary>
        Contract.HeatingState getHeatingState(Core.ObjectModel.Room item)
        {
            // Masking with 0x1F keeps bits 0 to 4, so values 0 to 31 reach the switch. For
            // example, 0x22 (34) gives 2, HeatingMode, and 0x31 (49) gives 17,
            // HeatingUpOptPlusMode.
            switch (item.RoomHeatingState & 0x1F)
            {
                case QuickHeatingUpStateValue:
                    return HeatingState.QuickHeatingUpMode;

                case QuickHeatingUpPlusStateValue:
                    return HeatingState.QuickHeatingUpPlusMode;

                case HeatingStateValue:
                    return HeatingState.HeatingMode;

                case HeatingPlusStateValue:
                    return HeatingState.PlusHeatingMode;

                // Cooling is shown only when the cooling setpoint is below the current
                // temperature: setpoint 24 with 26 measured gives CoolingMode, while 23 measured
                // gives None.
                case CoolingStateValue:
                    //don't show cooling if duty cycle is reached or cooling active is false
                    if ((!CoolingCurrentlyDisabled) && (item.CoolingInSystemActive) && (SetTemperatureCooling < CurrentTemp))
                        return HeatingState.CoolingMode;
                    else
                        return HeatingState.None;

                case AdditionalTempControlStateValue:
                    return HeatingState.AdditionalTempControlMode;

                // Codes 16 and 18 both give HeatingUpOptMode.
                case HeatingUpOptStateValue1:
                case HeatingUpOptStateValue2:
                    return HeatingState.HeatingUpOptMode;

                // Codes 17 and 19 give the Plus variant of heating-up optimisation.
                case HeatingUpOptPlusStateValue1:
                case HeatingUpOptPlusStateValue2:
                    return HeatingState.HeatingUpOptPlusMode;

                // Codes 24 and 26 give cooling-down optimisation, and 25 and 27 its Plus variant.
                case CoolingDownOptStateValue1:
                case CoolingDownOptStateValue2:
                    return HeatingState.CoolingDownOptMode;

                case CoolingDownOptPlusStateValue1:
                case CoolingDownOptPlusStateValue2:
                    return HeatingState.CoolingDownOptPlusMode;

                // Any code without a constant, such as 0, 4 or 31, gives None.
                default:
                    return HeatingState.None;
            }
        }

        /// <summary>
        /// Derives the two display strings from their raw values through Helper.Functions. Because
        /// only FillObject calls it, later changes to the raw values leave these strings as they
        /// are.
        /// </summary>
        void SetFormattedProperties()
        {
            NextScheduleTimeFormatted = Helper.Functions.GetNextScheduleTimeFormatted(NextScheduleTime);
            SetTemperatureFormatted = Helper.Functions.GetFormattedTemperature(SetTemperature);
        }

        /// <summary>
        /// Writes back only Name, Description and RoomGroupRefId to the data object. Every other
        /// property is display state filled from the data object and is not written.
        /// </summary>
        public override void InsertUpdate()
        {
            Core.ObjectModel.Room roomLocal = (Core.ObjectModel.Room)DataObject;
            roomLocal.Name = Name;
            roomLocal.Description = Description;
            // The cast to byte keeps the low eight bits of the id in the default unchecked
            // context, so ids 0 to 255 are written unchanged.
            roomLocal.RoomGroupRefId = (byte)RoomGroupRefId;
        }

        /// <summary>
        /// Each Copy method passes this room as the source and the target list to the matching
        /// LocationHelper routine, which does the work.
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

        /// <summary>
        /// Passes the room's data object, as an ILocation, together with the flag to the
        /// ServerInterface singleton, which carries out the blink request.
        /// </summary>
        public void LetComponentsBlink(bool blink)
        {
            ServerInterface.Instance.LetComponentsBlink((Core.ObjectModel.ILocation)DataObject, blink);
        }
    }
}
