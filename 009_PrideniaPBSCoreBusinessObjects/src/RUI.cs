/*
 * Wraps one room unit's data object as a CSLA business object whose properties each check read or
 * write permission, store into a private field and raise a change notification only when the value
 * actually differs. Instances come only from the two static Get overloads, which pass a Criteria
 * to Csla.DataPortal.Fetch. FillObject then copies every value from the ObjectModel.RUI held in
 * DataObject, deriving the formatted version strings and the nullable window state from the unit
 * type and device variant. InsertUpdate is the only path back to the data object, and it copies
 * VentDetectorActive alone.
 */
using System;

using Csla.DataPortalClient;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// CSLA moves business objects through .NET serialization for data portal calls and cloning, so
    /// the class and every field type must stay serializable.
    /// </summary>
    [Serializable]
    public class RUI : CslaBusinessBase<RUI>, ITeachedInInfo, IErrorText, INameInfo
    {
        #region attributes
        private String _name;
        private String _fullName;
        /// <summary>
        /// Kept in step with _ruiTypeText only when written through the RuiType property, whose
        /// setter recomputes the text on every assignment.
        /// </summary>
        private RUIType _ruiType;
        private Boolean _ventDetectorActive;
        private Boolean _ventDetector;
        /// <summary>
        /// Raw flag copied from the data object for every unit type; the nullable _isWindowOpen is
        /// derived from it in FillObject.
        /// </summary>
        private Boolean _windowOpen;
        private Byte _errorState;
        private Single _currentTemp;
        /// <summary>
        /// Raw number only; _firmwareVersionFormatted is filled separately in FillObject and is not
        /// recomputed when FirmwareVersion is assigned afterwards.
        /// </summary>
        private UInt32 _firmwareVersion;
        private String _firmwareVersionFormatted;
        /// <summary>
        /// Backs the computed SerialNumberHex and SerialNumberObject properties, which have no
        /// fields of their own.
        /// </summary>
        private UInt64 _serialNo;
        private Byte _roomRefId;
        private String _roomGroupName;
        private String _roomName;
        /// <summary>
        /// Only FillObject changes this, because the IsTeachedIn setter is private;
        /// TeachedRoomCurrentTemperature reads it to decide whether to return a value.
        /// </summary>
        private Boolean _isTeachedIn;
        /// <summary>
        /// Null means no window state applies: FillObject sets a value only for ReceiverSwitch or
        /// TransmitterSwitch units whose VentDetector is set.
        /// </summary>
        private Boolean? _isWindowOpen;
        private String _hardwareVersionNumberFormatted;
        private String _language;
        private String _ruiTypeText;
        /// <summary>
        /// Room-level values from here down to _roomSetTemperature are copied verbatim from the
        /// data object; nothing in this class computes them.
        /// </summary>
        private HeatingModes _roomHeatingMode;
        private HeatingState _roomHeatingState;
        private Boolean _roomIsWindowOpen;
        private Boolean _roomIsFpActive;
        private Single _roomCurrentTemperature;
        private Single _roomSetTemperature;
        /// <summary>
        /// Starts as String.Empty rather than null, so ErrorText reads as empty before FillObject
        /// runs, whereas the other string fields start null.
        /// </summary>
        private String _ErrorText = String.Empty;
        private String _BootloaderVersionFormatted;
        private Single _CurrentTempCompensationOffset;
        #endregion // attributes
        #region properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public String Name
        {
            // NoInlining keeps each accessor in its own stack frame, which the CSLA overloads of
            // CanReadProperty, CanWriteProperty and PropertyHasChanged that take no property name
            // rely on to find the calling property's name.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Passing true makes a denied read throw instead of returning false, which is why
                // the returned bool is ignored.
                CanReadProperty(true);

                return _name;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // A denied write throws here, before the field is touched, so neither the value
                // nor any notification changes.
                CanWriteProperty(true);

                if (_name != value)
                {
                    _name = value;
                    PropertyHasChanged();
                    // Also raises a change under the name ComponentName, so anything bound to that
                    // name refreshes whenever Name changes.
                    PropertyHasChanged("ComponentName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the full name.
        /// </summary>
        /// <value>The full name.</value>
        public String FullName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _fullName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the type of the RuiType.
        /// </summary>
        /// <value>The rui type.</value>
        public RUIType RuiType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _ruiType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (_ruiType != value)
                {
                    _ruiType = value;
                    PropertyHasChanged();
                }
                // Runs even when the type is unchanged, so every assignment recomputes the display
                // text from the current type; RuiTypeText's own equality guard suppresses a
                // duplicate notification when the text comes out the same.
                RuiTypeText = CoreFunctions.GetRuiTypeName(_ruiType);
            }
        }
        /// <summary>
        /// Gets or sets the vent detector active.
        /// </summary>
        /// <value>The vent detector active.</value>
        public Boolean VentDetectorActive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _ventDetectorActive;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (_ventDetectorActive != value)
                {
                    _ventDetectorActive = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether [vent detector].
        /// </summary>
        /// <value><c>true</c> if [vent detector]; otherwise, <c>false</c>.</value>
        public Boolean VentDetector
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _ventDetector;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (_ventDetector != value)
                {
                    _ventDetector = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [window open].
        /// </summary>
        /// <value><c>true</c> if [window open]; otherwise, <c>false</c>.</value>
        public Boolean WindowOpen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _windowOpen;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (_windowOpen != value)
                {
                    _windowOpen = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the state of the error.
        /// </summary>
        /// <value>The state of the error.</value>
        public Byte ErrorState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _errorState;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _errorState)
                {
                    _errorState = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets the current temp.
        /// </summary>
        /// <value>The current temp.</value>
        public Single CurrentTemp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _currentTemp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                // Exact float comparison: assigning 21.5 over 21.5 raises nothing, any difference
                // however small raises a change, and NaN always counts as a change because NaN
                // never equals itself.
                if (value != _currentTemp)
                {
                    _currentTemp = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the firmware version.
        /// </summary>
        /// <value>The firmware version.</value>
        public UInt32 FirmwareVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Both the permission checks and the change event use the literal name
                // FirmewareVersion rather than the property's own name, so authorization rules and
                // listeners must use that spelling.
                CanReadProperty("FirmewareVersion", true);

                return _firmwareVersion;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FirmewareVersion", true);

                if (value != _firmwareVersion)
                {
                    _firmwareVersion = value;
                    PropertyHasChanged("FirmewareVersion");
                }
            }
        }
        /// <summary>
        /// Gets or sets the firmware version formatted.
        /// </summary>
        /// <value>The firmware version formatted.</value>
        public String FirmwareVersionFormatted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _firmwareVersionFormatted;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _firmwareVersionFormatted)
                {
                    _firmwareVersionFormatted = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets the serial number object.
        /// </summary>
        /// <value>The serial number object.</value>
        public SerialNumber SerialNumberObject { get { return new SerialNumber( SerialNo ); } }
        /// <summary>
        /// Gets or sets the serial no.
        /// </summary>
        /// <value>The serial no.</value>
        public UInt64 SerialNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            { 
                CanReadProperty(true);

                return _serialNo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _serialNo)
                {
                    _serialNo = value;
                    PropertyHasChanged();
                    // The hex text is computed on every read and has no notification of its own,
                    // so raising SerialNumberHex here is what refreshes bindings to it;
                    // SerialNumberObject gets no such event.
                    PropertyHasChanged("SerialNumberHex");
                }
            }
        }
        /// <summary>
        /// Gets or sets the room ref id.
        /// </summary>
        /// <value>The room ref id.</value>
        public Byte RoomRefId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomRefId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomRefId)
                {
                    _roomRefId = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets the serial number hexadecimal.
        /// </summary>
        /// <value>The serial number hexadecimal.</value>
        public String SerialNumberHex { get { return Functions.ConvertToHexString( SerialNo ); } }
        /// <summary>
        /// Gets or sets the name of the room group.
        /// </summary>
        /// <value>The name of the room group.</value>
        public String RoomGroupName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomGroupName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomGroupName)
                {
                    _roomGroupName = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the name of the room.
        /// </summary>
        /// <value>The name of the room.</value>
        public String RoomName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomName)
                {
                    _roomName = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// 
        /// Gets or sets a value indicating whether this instance is teached in.
        /// </summary> 
        /// <value>
        ///   <c>true</c> if this instance is teached in; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsTeachedIn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _isTeachedIn;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                // Even though private, the setter still runs the write check, so FillObject needs
                // write permission on IsTeachedIn to load an object.
                CanWriteProperty(true);

                if (value != _isTeachedIn)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is window open.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is window open; otherwise, <c>false</c>.
        /// </value>
        public Boolean? IsWindowOpen
        {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _isWindowOpen;
            }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                // Lifted nullable comparison: null versus false counts as a change and null versus
                // null does not, so moving between no state and closed raises a notification.
                if (value != _isWindowOpen)
                {
                    _isWindowOpen = value;
                    PropertyHasChanged();
                }
            }

        }
        /// <summary>
        /// Gets or sets the hardware version number formatted.
        /// </summary>
        /// <value>The hardware version number formatted.</value>
        public String HardwareVersionNumberFormatted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _hardwareVersionNumberFormatted;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                // Only FillObject assigns this; callers outside the class have no way to set the
                // hardware version text.
                CanWriteProperty(true);

                if (value != _hardwareVersionNumberFormatted)
                {
                    _hardwareVersionNumberFormatted = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// Gets the language.
        /// </summary>
        /// <value>The language.</value>
        public String Language
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _language;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _language)
                {
                    _language = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the type of the rui.
        /// </summary>
        /// <value>The type of the rui.</value>
        public String RuiTypeText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _ruiTypeText;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _ruiTypeText)
                {
                    _ruiTypeText = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the room heating mode.
        /// </summary>
        /// <value>The room heating mode.</value>
        public HeatingModes RoomHeatingMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomHeatingMode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomHeatingMode)
                {
                    _roomHeatingMode = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the state of the room heating.
        /// </summary>
        /// <value>The state of the room heating.</value>
        public HeatingState RoomHeatingState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomHeatingState;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomHeatingState)
                {
                    _roomHeatingState = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [room is window open].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [room is window open]; otherwise, <c>false</c>.
        /// </value>
        public Boolean RoomIsWindowOpen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomIsWindowOpen;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomIsWindowOpen)
                {
                    _roomIsWindowOpen = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [room is fp active].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [room is fp active]; otherwise, <c>false</c>.
        /// </value>
        public Boolean RoomIsFpActive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomIsFpActive;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomIsFpActive)
                {
                    _roomIsFpActive = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the room current temperature.
        /// </summary>
        /// <value>The room current temperature.</value>
        public Single RoomCurrentTemperature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomCurrentTemperature;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomCurrentTemperature)
                {
                    _roomCurrentTemperature = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets the teached room current temperature (if not teached in returns null)
        /// </summary>
        public Single? TeachedRoomCurrentTemperature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Read access is checked under RoomCurrentTemperature's name, so one rule governs
                // both properties; the IsTeachedIn and RoomCurrentTemperature getters then run
                // their own checks as well.
                CanReadProperty("RoomCurrentTemperature", true);

                // Example: a teached-in unit holding 20.5 returns 20.5, while a unit that is not
                // teached in returns null whatever temperature is stored.
                return IsTeachedIn ? RoomCurrentTemperature : (float?)null;
            }
        }
        /// <summary>
        /// Gets or sets the room set temperature.
        /// </summary>
        /// <value>The room set temperature.</value>
        public Single RoomSetTemperature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _roomSetTemperature;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _roomSetTemperature)
                {
                    _roomSetTemperature = value;
                    PropertyHasChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the error text.
        /// </summary>
        /// <value>The error text.</value>
        public String ErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _ErrorText;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _ErrorText)
                {
                    _ErrorText = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the bootloader version formatted.
        /// </summary>
        /// <value>The bootloader version formatted.</value>
        public String BootloaderVersionFormatted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _BootloaderVersionFormatted;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _BootloaderVersionFormatted)
                {
                    _BootloaderVersionFormatted = value;
                    PropertyHasChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the current temp compensation offset.
        /// </summary>
        /// <value>The current temp compensation offset.</value>
        public Single CurrentTempCompensationOffset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty(true);

                return _CurrentTempCompensationOffset;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty(true);

                if (value != _CurrentTempCompensationOffset)
                {
                    _CurrentTempCompensationOffset = value;
                    PropertyHasChanged();
                }
            }
        }
        #endregion // properties
        #region factory Methods
        /// <summary>
        /// Gets an RUI instance by component id
        /// </summary>
        /// <param name="componentId">The component id.</param>
        /// <returns></returns>
        public static RUI Get(UInt32 componentId)
        {
            // Fetches the unit by component id; the other overload fetches by string key.
            return Csla.DataPortal.Fetch<RUI>(new Criteria(componentId, DataObjectType.RUI));
        }
        /// <summary>
        /// Gets the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static RUI Get(String key)
        {
            // Fetches by string key; unlike the component-id overload, this Criteria carries no
            // DataObjectType.
            return Csla.DataPortal.Fetch<RUI>(new Criteria( key ));
        }

        /// <summary>
        /// Private so that callers must go through Get; the CSLA data portal creates the instance
        /// itself and can use a non-public constructor.
        /// </summary>
        private RUI()
        { /* require use of factory methods */ }
        #endregion // factory Methods
        #region validation
        #endregion // validation
        #region logic & error handling

        /// <summary>
        /// Overrides CslaBusinessBase.FillObject
        /// </summary>
        protected override void FillObject()
        {
            // The cast throws InvalidCastException if DataObject is not an ObjectModel.RUI; every
            // value assigned below is read from this one object.
            var teached = (Pridenia.PBS.Core.ObjectModel.RUI)DataObject;
            // Loading goes through the public setters, so permission checks and change
            // notifications apply while filling, just as for any later assignment.
            ErrorState = teached.ErrorState;
            CurrentTemp = teached.CurrentTemp;
            SerialNo = teached.SerialNo;
            FirmwareVersion = teached.FirmwareVersion;
            RoomRefId = teached.RoomRefId;
            // Must come before the switch and before IsWindowOpen, both of which read RuiType; the
            // setter also fills RuiTypeText as a side effect.
            RuiType = teached.RuiType;
            RoomName = teached.RoomName;
            RoomGroupName = teached.RoomGroupName;
            IsTeachedIn = teached.IsTeachedIn;
            Name = teached.Name;
            // Built from the whole data object by a helper rather than copied from one field.
            FullName = Functions.GetFullName( teached );

            // Chooses version converters by unit type: HeatControlRepeater units go by device
            // variant, and every other type takes the default branch.
            switch (RuiType)
            {
                case RUIType.HeatControlRepeater:
                    {
                        // Only Crystal and Lorrobex are handled; any other variant leaves all
                        // three formatted version strings as they were, which is null on a freshly
                        // fetched object.
                        switch (teached.DeviceVariant)
                        {
                            // Crystal formats the hardware version with the RUI hardware converter
                            // and firmware and bootloader with the Lorrobex firmware converter,
                            // the same combination as the default branch.
                            case (Byte) ObjectModel.RTSVariant.Crystal:
                                {
                                    FirmwareVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(FirmwareVersion);
                                    HardwareVersionNumberFormatted = Functions.ConvertToRUIHardwareVersionNumber(teached.HwVersion);
                                    BootloaderVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(teached.BootloaderVersion);

                                    break;
                                }
                            case (Byte) ObjectModel.RTSVariant.Lorrobex:
                                {
                                    FirmwareVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(FirmwareVersion);
                                    // The Lorrobex variant formats its hardware version with the
                                    // same converter as firmware and bootloader.
                                    HardwareVersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(teached.HwVersion);
                                    BootloaderVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(teached.BootloaderVersion);

                                    break;
                                }
                        }

                        break;
                    }
                default:
                    {
                        FirmwareVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(FirmwareVersion);
                        HardwareVersionNumberFormatted = Functions.ConvertToRUIHardwareVersionNumber(teached.HwVersion);
                        BootloaderVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(teached.BootloaderVersion);

                        break;
                    }
            }

            // These raw flags are copied for every unit type, including those for which
            // IsWindowOpen stays null.
            VentDetector = teached.VentDetector;
            VentDetectorActive = teached.VentDetectorActive;
            WindowOpen = teached.WindowOpen;
            // Worked cases: ReceiverSwitch with VentDetector true and WindowOpen false gives
            // false; TransmitterSwitch with VentDetector false gives null; any other type gives
            // null whatever the flags hold.
            IsWindowOpen = RuiType == RUIType.ReceiverSwitch ||
                                RuiType == RUIType.TransmitterSwitch
                                ? teached.VentDetector ? (Boolean?) teached.WindowOpen : null
                                : null;
            // The data object's LanguageCode becomes Language here.
            Language = teached.LanguageCode;
            RoomHeatingMode = teached.RoomHeatingMode;
            RoomHeatingState = teached.RoomHeatingState;
            RoomIsFpActive = teached.RoomIsFpActive;
            RoomIsWindowOpen = teached.RoomIsWindowOpen;
            RoomCurrentTemperature = teached.RoomCurrentTemperature;
            RoomSetTemperature = teached.RoomSetTemperature;
            CurrentTempCompensationOffset = teached.CurrentTempCompensationOffset;
            ErrorText = teached.ErrorText;
        }

        /// <summary>
        /// Writes back only VentDetectorActive; changes made to any other property are not copied
        /// to the data object by this override, and the cast throws if DataObject is not an
        /// ObjectModel.RUI.
        /// </summary>
        public override void InsertUpdate()
        {
            ((Pridenia.PBS.Core.ObjectModel.RUI)DataObject).VentDetectorActive = VentDetectorActive;
        }


        #endregion
    }
}
