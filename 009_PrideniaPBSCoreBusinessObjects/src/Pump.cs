/*
 * Wraps one pump's data in a CSLA business object: the static Get methods fetch it through
 * DataPortal, and the FillObject override copies values from the underlying ObjectModel.Pump into
 * typed properties. On the way in it converts raw readings into scaled floats, blanks sensor
 * temperatures that are inactive or flagged in an error mask, and builds formatted version and hex
 * serial strings. Every stored property checks read or write permission, keeps its value only when
 * it differs, and raises change notifications. The visible motor speed is kept in step with the
 * deaeration run mode. InsertUpdate copies a small set of user-editable flags back into the same
 * data object.
 */
using System;

using Csla;
using Csla.Server;

using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Helper;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// The type is Serializable because CSLA business objects travel through the data portal, which
    /// serializes them when it crosses process or machine boundaries.
    /// </summary>
    [Serializable]
    public class Pump : Pridenia.PBS.Core.BusinessObjects.CslaBase.CslaBusinessBase<Pump>, ITeachedInInfo, IErrorText, INameInfo
    {

        #region properties

        /// <summary>
        /// Backing field for CanId; it stays 0 until FillObject copies the data object's value in.
        /// </summary>
        private uint @_CanId = default(uint);
        public uint CanId
        {
            // Every getter in this class first calls CanReadProperty with throwOnFalse set to
            // true, so a caller without read rights gets an exception, not a default value.
            get
            {
                CanReadProperty("CanId", true);
                return _CanId;
            }
            // The setter pattern used throughout: check write rights with throwing enabled, then
            // store and call PropertyHasChanged only if the value differs. Repeating the same
            // value therefore neither marks the object dirty nor raises a notification.
            set
            {
                CanWriteProperty("CanId", true);
                if (_CanId != value)
                {
                    _CanId = value;
                    PropertyHasChanged("CanId");
                }
            }
        }


        private string @_name = default(string);
        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            // Setting Name also raises a notification under the name ComponentName, so anything
            // bound to that name refreshes whenever Name changes.
            set
            {
                CanWriteProperty("Name", true);
                if (_name != value)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                    PropertyHasChanged("ComponentName");
                }
            }
        }

        private string @_fullName = default(string);
        /// <summary>
        /// Holds the value Functions.GetFullName builds from the whole data object during
        /// FillObject, not a plain copy of one field.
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
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }

        /// <summary>
        /// Builds a new SerialNumber on every read from SerialNo, so the result always matches the
        /// current serial. The only read-permission check it runs is the one inside the SerialNo
        /// getter.
        /// </summary>
        public SerialNumber SerialNumberObject
        {
            get
            {
                return new SerialNumber(SerialNo);
            }
        }

        private ulong @_serialNo = default(ulong);
        public ulong SerialNo
        {
            get
            {
                CanReadProperty("SerialNo", true);
                return _serialNo;
            }
            // A changed serial also notifies SerialNumberHex, because that property has no field
            // of its own and this is its only change signal.
            set
            {
                CanWriteProperty("SerialNo", true);
                if (_serialNo != value)
                {
                    _serialNo = value;
                    PropertyHasChanged("SerialNo");
                    PropertyHasChanged("SerialNumberHex");
                }
            }
        }
        /// <summary>
        /// Computed on each read by Functions.ConvertToHexString from SerialNo, with no separate
        /// permission check beyond the one in SerialNo.
        /// </summary>
        public string SerialNumberHex
        {
            get
            {
                return Functions.ConvertToHexString(SerialNo);
            }
        }

        /// <summary>
        /// Raw error byte taken straight from the data object, without any decoding here.
        /// </summary>
        private byte @_errorState = default(byte);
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
                if (_errorState != value)
                {
                    _errorState = value;
                    PropertyHasChanged("ErrorState");
                }
            }
        }

        /// <summary>
        /// Null means FillObject found the front external sensor inactive or its error bit set; a
        /// number means a usable reading.
        /// </summary>
        private float? @_tempFluidFPExt = default(float?);
        public float? TempFluidFPExt
        {
            get
            {
                CanReadProperty("TempFluidFPExt", true);
                return _tempFluidFPExt;
            }
            set
            {
                CanWriteProperty("TempFluidFPExt", true);
                // Comparing nullable floats with != is true when exactly one side is null, so
                // switching between null and a reading always raises a notification.
                if (_tempFluidFPExt != value)
                {
                    _tempFluidFPExt = value;
                    PropertyHasChanged("TempFluidFPExt");
                }
            }
        }

        /// <summary>
        /// Same rule as TempFluidFPExt, but for the rear external sensor: FillObject leaves it null
        /// when that sensor is inactive or its error bit is set.
        /// </summary>
        private float? @_tempFluidRPExt = default(float?);
        public float? TempFluidRPExt
        {
            get
            {
                CanReadProperty("TempFluidRPExt", true);
                return _tempFluidRPExt;
            }
            set
            {
                CanWriteProperty("TempFluidRPExt", true);
                if (_tempFluidRPExt != value)
                {
                    _tempFluidRPExt = value;
                    PropertyHasChanged("TempFluidRPExt");
                }
            }
        }

        /// <summary>
        /// Null when FillObject finds the motor sensor's error bit set; unlike the external
        /// sensors, there is no active flag to check.
        /// </summary>
        private float? @_tempFluidMot = default(float?);
        public float? TempFluidMot
        {
            get
            {
                CanReadProperty("TempFluidMot", true);
                return _tempFluidMot;
            }
            set
            {
                CanWriteProperty("TempFluidMot", true);
                if (_tempFluidMot != value)
                {
                    _tempFluidMot = value;
                    PropertyHasChanged("TempFluidMot");
                }
            }
        }

        /// <summary>
        /// Holds the scaled value FillObject computes, not the raw integer from the data object.
        /// </summary>
        private float @_currentDC = default(float);
        public float CurrentDC
        {
            get
            {
                CanReadProperty("CurrentDC", true);
                return _currentDC;
            }
            set
            {
                CanWriteProperty("CurrentDC", true);
                if (_currentDC != value)
                {
                    _currentDC = value;
                    PropertyHasChanged("CurrentDC");
                }
            }
        }

        private float @_powerDC = default(float);
        /// <summary>
        /// Holds the raw power value multiplied by 0.0002 in FillObject.
        /// </summary>
        public float PowerDC
        {
            get
            {
                CanReadProperty("PowerDC", true);
                return _powerDC;
            }
            set
            {
                CanWriteProperty("PowerDC", true);
                if (_powerDC != value)
                {
                    _powerDC = value;
                    PropertyHasChanged("PowerDC");
                }
            }
        }

        private float @_voltageDC = default(float);
        /// <summary>
        /// Holds the raw voltage divided by 1000 in FillObject.
        /// </summary>
        public float VoltageDC
        {
            get
            {
                CanReadProperty("VoltageDC", true);
                return _voltageDC;
            }
            set
            {
                CanWriteProperty("VoltageDC", true);
                if (_voltageDC != value)
                {
                    _voltageDC = value;
                    PropertyHasChanged("VoltageDC");
                }
            }
        }

        /// <summary>
        /// One of the flags InsertUpdate writes back, so changing it here is meant to reach the
        /// data object.
        /// </summary>
        private bool @_tempFluidFPExtActive = default(bool);
        public bool TempFluidFPExtActive
        {
            get
            {
                CanReadProperty("TempFluidFPExtActive", true);
                return _tempFluidFPExtActive;
            }
            set
            {
                CanWriteProperty("TempFluidFPExtActive", true);
                // value.Equals on a bool behaves the same as !=, so this follows the class-wide
                // change-only rule.
                if (!value.Equals(_tempFluidFPExtActive))
                {
                    _tempFluidFPExtActive = value;
                    PropertyHasChanged("TempFluidFPExtActive");
                }
            }
        }

        /// <summary>
        /// Backing field for TempFluidRPExtActive, which InsertUpdate also writes back.
        /// </summary>
        private bool @_tempFluidRPExpActive = default(bool);
        public bool TempFluidRPExtActive
        {
            get
            {
                CanReadProperty("TempFluidRPExtActive", true);
                return _tempFluidRPExpActive;
            }
            set
            {
                CanWriteProperty("TempFluidRPExtActive", true);
                if (!value.Equals(_tempFluidRPExpActive))
                {
                    _tempFluidRPExpActive = value;
                    PropertyHasChanged("TempFluidRPExtActive");
                }
            }
        }

        /// <summary>
        /// Raw version number; SoftwareVersionFormatted is derived from it in FillObject but is not
        /// recomputed when this setter runs later.
        /// </summary>
        private ushort @_softwareVersion = default(ushort);
        public ushort SoftwareVersion
        {
            get
            {
                CanReadProperty("SoftwareVersion", true);
                return _softwareVersion;
            }
            set
            {
                CanWriteProperty("SoftwareVersion", true);
                if (!value.Equals(_softwareVersion))
                {
                    _softwareVersion = value;
                    PropertyHasChanged("SoftwareVersion");
                }
            }
        }

        /// <summary>
        /// Stored separately, so assigning SoftwareVersion after FillObject leaves this string
        /// showing the earlier version.
        /// </summary>
        private string @_softwareVersionFormatted = default(string);
        public string SoftwareVersionFormatted
        {
            get
            {
                CanReadProperty("SoftwareVersionFormatted", true);
                return _softwareVersionFormatted;
            }
            set
            {
                CanWriteProperty("SoftwareVersionFormatted", true);
                if (value != _softwareVersionFormatted)
                {
                    _softwareVersionFormatted = value;
                    PropertyHasChanged("SoftwareVersionFormatted");
                }
            }
        }

        /// <summary>
        /// Already divided by 10 in FillObject, so it is one tenth of the raw counter.
        /// </summary>
        private uint @_operatingHours = default(uint);
        public uint OperatingHours
        {
            get
            {
                CanReadProperty("OperatingHours", true);
                return _operatingHours;
            }
            set
            {
                CanWriteProperty("OperatingHours", true);
                if (!value.Equals(_operatingHours))
                {
                    _operatingHours = value;
                    PropertyHasChanged("OperatingHours");
                }
            }
        }

        /// <summary>
        /// Copied as-is from the data object; InsertUpdate does not write it back.
        /// </summary>
        private string @_roomGroupName = default(string);
        public string RoomGroupName
        {
            get
            {
                CanReadProperty("RoomGroupName", true);
                return _roomGroupName;
            }
            set
            {
                CanWriteProperty("RoomGroupName", true);
                if (value != _roomGroupName)
                {
                    _roomGroupName = value;
                    PropertyHasChanged("RoomGroupName");
                }
            }
        }

        private string @_roomName = default(string);
        public string RoomName
        {
            get
            {
                CanReadProperty("RoomName", true);
                return _roomName;
            }
            set
            {
                CanWriteProperty("RoomName", true);
                if (value != _roomName)
                {
                    _roomName = value;
                    PropertyHasChanged("RoomName");
                }
            }
        }

        /// <summary>
        /// Nullable LED mode copied directly from the data object; the nullable comparison in the
        /// setter treats null and any number as different.
        /// </summary>
        private ushort? @_greenLedMode = default(ushort?);
        public ushort? GreenLedMode
        {
            get
            {
                CanReadProperty("GreenLedMode", true);
                return _greenLedMode;
            }
            set
            {
                CanWriteProperty("GreenLedMode", true);
                if (_greenLedMode != value)
                {
                    _greenLedMode = value;
                    PropertyHasChanged("GreenLedMode");
                }
            }
        }

        /// <summary>
        /// Same handling as GreenLedMode, for the red LED.
        /// </summary>
        private ushort? @_redLedMode = default(ushort?);
        public ushort? RedLedMode
        {
            get
            {
                CanReadProperty("RedLedMode", true);
                return _redLedMode;
            }
            set
            {
                CanWriteProperty("RedLedMode", true);
                if (_redLedMode != value)
                {
                    _redLedMode = value;
                    PropertyHasChanged("RedLedMode");
                }
            }
        }

        /// <summary>
        /// Target speed copied unchanged; unlike MotorActualSpeed, it has no visible counterpart.
        /// </summary>
        private ushort @_motorReferenceSpeed = default(ushort);
        public ushort MotorReferenceSpeed
        {
            get
            {
                CanReadProperty("MotorReferenceSpeed", true);
                return _motorReferenceSpeed;
            }
            set
            {
                CanWriteProperty("MotorReferenceSpeed", true);
                if (_motorReferenceSpeed != value)
                {
                    _motorReferenceSpeed = value;
                    PropertyHasChanged("MotorReferenceSpeed");
                }
            }
        }

        /// <summary>
        /// Deaeration run mode; zero means normal running, and any other value hides the actual
        /// speed.
        /// </summary>
        private byte @_RunmodePumpDeaeration = default(byte);
        public byte RunmodePumpDeaeration
        {
            get
            {
                CanReadProperty("RunmodePumpDeaeration", true);
                return _RunmodePumpDeaeration;
            }
            set
            {
                CanWriteProperty("RunmodePumpDeaeration", true);
                if (!value.Equals(_RunmodePumpDeaeration))
                {
                    _RunmodePumpDeaeration = value;
                    PropertyHasChanged("RunmodePumpDeaeration");
                }
                // This branch runs on every assignment, even an unchanged one, so
                // MotorActualSpeedVisible is always brought back in line with the current run
                // mode. For example, run mode 0 with speed 1200 gives 1200, and run mode 3 gives
                // null.
                if (_RunmodePumpDeaeration == 0)
                {
                    MotorActualSpeedVisible = MotorActualSpeed;
                }
                else
                {
                    MotorActualSpeedVisible = null;
                }
            }
        }

        private ushort @_motorActualSpeed = default(ushort);
        public ushort MotorActualSpeed
        {
            get
            {
                CanReadProperty("MotorActualSpeed", true);
                return _motorActualSpeed;
            }
            // Like the run-mode setter, this recomputes MotorActualSpeedVisible after every
            // assignment. Because both setters derive it from current values, the order in which
            // they are assigned does not change the final result.
            set
            {
                CanWriteProperty("MotorActualSpeed", true);
                if (!value.Equals(_motorActualSpeed))
                {
                    _motorActualSpeed = value;
                    PropertyHasChanged("MotorActualSpeed");
                }

                // Reads the run-mode field directly, so this works even before
                // RunmodePumpDeaeration has been assigned; the default 0 makes the speed visible.
                if (_RunmodePumpDeaeration == 0)
                {
                    MotorActualSpeedVisible = MotorActualSpeed;
                }
                else
                {
                    MotorActualSpeedVisible = null;
                }

            }
        }


        /// <summary>
        /// Derived value: equal to MotorActualSpeed while the run mode is 0, otherwise null. A
        /// direct write is overwritten the next time either source setter runs.
        /// </summary>
        private ushort? @_motorActualSpeedVisible = default(ushort?);
        public ushort? MotorActualSpeedVisible
        {
            get
            {
                CanReadProperty("MotorActualSpeedVisible", true);
                return _motorActualSpeedVisible;
            }
            set
            {
                CanWriteProperty("MotorActualSpeedVisible", true);
                if (_motorActualSpeedVisible != value)
                {
                    _motorActualSpeedVisible = value;
                    PropertyHasChanged("MotorActualSpeedVisible");
                }
            }
        }

        /// <summary>
        /// Tri-state window flag: FillObject sets it to null when the vent detector is off, and
        /// otherwise to the window-open reading.
        /// </summary>
        private bool? @_isWindowOpen = default(bool?);
        public bool? IsWindowOpen
        {
            get
            {
                CanReadProperty("IsWindowOpen", true);
                return _isWindowOpen;
            }
            set
            {
                CanWriteProperty("IsWindowOpen", true);
                if (_isWindowOpen != value)
                {
                    _isWindowOpen = value;
                    PropertyHasChanged("IsWindowOpen");
                }
            }
        }

        /// <summary>
        /// Raw vent-detector reading; FillObject uses the data object's copy of it to decide
        /// whether IsWindowOpen is null.
        /// </summary>
        private bool @_ventDetector = default(bool);
        public bool VentDetector
        {
            get
            {
                CanReadProperty("VentDetector", true);
                return _ventDetector;
            }
            set
            {
                CanWriteProperty("VentDetector", true);
                if (_ventDetector != value)
                {
                    _ventDetector = value;
                    PropertyHasChanged("VentDetector");
                }
            }
        }

        /// <summary>
        /// One of the flags InsertUpdate writes back, unlike VentDetector itself.
        /// </summary>
        private bool @_ventDetectorActive = default(bool);
        public bool VentDetectorActive
        {
            get
            {
                CanReadProperty("VentDetectorActive", true);
                return _ventDetectorActive;
            }
            set
            {
                CanWriteProperty("VentDetectorActive", true);
                if (_ventDetectorActive != value)
                {
                    _ventDetectorActive = value;
                    PropertyHasChanged("VentDetectorActive");
                }
            }
        }

        /// <summary>
        /// Unfiltered window reading, kept even when the vent detector is off; IsWindowOpen is the
        /// filtered form.
        /// </summary>
        private bool @_windowOpen = default(bool);
        public bool WindowOpen
        {
            get
            {
                CanReadProperty("WindowOpen", true);
                return _windowOpen;
            }
            set
            {
                CanWriteProperty("WindowOpen", true);
                if (_windowOpen != value)
                {
                    _windowOpen = value;
                    PropertyHasChanged("WindowOpen");
                }
            }
        }

        /// <summary>
        /// The setter is private, so outside code can only read it; FillObject is where it is
        /// assigned.
        /// </summary>
        private bool @_isTeachedIn = default(bool);
        public bool IsTeachedIn
        {
            get
            {
                CanReadProperty("IsTeachedIn", true);
                return _isTeachedIn;
            }
            private set
            {
                CanWriteProperty("IsTeachedIn", true);
                if (_isTeachedIn != value)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged("IsTeachedIn");
                }
            }
        }

        private string @_heaterCircuitName = default(string);
        public string HeaterCircuitName
        {
            get
            {
                CanReadProperty("HeaterCircuitName", true);
                return _heaterCircuitName;
            }
            set
            {
                CanWriteProperty("HeaterCircuitName", true);
                if (_heaterCircuitName != value)
                {
                    _heaterCircuitName = value;
                    PropertyHasChanged("HeaterCircuitName");
                }
            }
        }

        /// <summary>
        /// Private setter; it changes only when FillObject copies the data object's mode.
        /// </summary>
        private PumpOperationMode @_operationMode = default(PumpOperationMode);
        public PumpOperationMode OperationMode
        {
            get
            {
                CanReadProperty("OperationMode", true);
                return _operationMode;
            }
            private set
            {
                CanWriteProperty("OperationMode", true);
                if (_operationMode != value)
                {
                    _operationMode = value;
                    PropertyHasChanged("OperationMode");
                }
            }
        }


        /// <summary>
        /// Filled by FillObject from the data object's hardware version through
        /// Functions.ConvertToHardwareVersionNumber, and read-only from outside.
        /// </summary>
        private string @_hardwareVersionNumberFormatted = default(string);
        public string HardwareVersionNumberFormatted
        {
            get
            {
                CanReadProperty("HardwareVersionNumberFormatted", true);
                return _hardwareVersionNumberFormatted;
            }
            private set
            {
                CanWriteProperty("HardwareVersionNumberFormatted", true);
                if (_hardwareVersionNumberFormatted != value)
                {
                    _hardwareVersionNumberFormatted = value;
                    PropertyHasChanged("HardwareVersionNumberFormatted");
                }
            }
        }

        /// <summary>
        /// Copy of the room's heating mode as the data object reports it; it is not written back.
        /// </summary>
        private HeatingModes @_roomHeatingMode = default(HeatingModes);
        public HeatingModes RoomHeatingMode
        {
            get
            {
                CanReadProperty("RoomHeatingMode", true);
                return _roomHeatingMode;
            }
            set
            {
                CanWriteProperty("RoomHeatingMode", true);
                if (_roomHeatingMode != value)
                {
                    _roomHeatingMode = value;
                    PropertyHasChanged("RoomHeatingMode");
                }
            }
        }

        /// <summary>
        /// Copy of the room's heating state, refreshed only by FillObject.
        /// </summary>
        private HeatingState @_roomHeatingState = default(HeatingState);
        public HeatingState RoomHeatingState
        {
            get
            {
                CanReadProperty("RoomHeatingState", true);
                return _roomHeatingState;
            }
            set
            {
                CanWriteProperty("RoomHeatingState", true);
                if (_roomHeatingState != value)
                {
                    _roomHeatingState = value;
                    PropertyHasChanged("RoomHeatingState");
                }
            }
        }

        /// <summary>
        /// Room-level window flag, kept separate from this pump's own WindowOpen and IsWindowOpen.
        /// </summary>
        private bool @_roomIsWindowOpen = default(bool);
        public bool RoomIsWindowOpen
        {
            get
            {
                CanReadProperty("RoomIsWindowOpen", true);
                return _roomIsWindowOpen;
            }
            set
            {
                CanWriteProperty("RoomIsWindowOpen", true);
                if (_roomIsWindowOpen != value)
                {
                    _roomIsWindowOpen = value;
                    PropertyHasChanged("RoomIsWindowOpen");
                }
            }
        }

        /// <summary>
        /// Room-level flag copied directly from the data object.
        /// </summary>
        private bool @_roomIsFpActive = default(bool);
        public bool RoomIsFpActive
        {
            get
            {
                CanReadProperty("RoomIsFpActive", true);
                return _roomIsFpActive;
            }
            set
            {
                CanWriteProperty("RoomIsFpActive", true);
                if (_roomIsFpActive != value)
                {
                    _roomIsFpActive = value;
                    PropertyHasChanged("RoomIsFpActive");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string instead of null, unlike the other string fields in this class.
        /// </summary>
        private string _errorText = string.Empty;
        public string ErrorText
        {
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
                }
            }
        }

        /// <summary>
        /// Internal, so only this assembly can change it; InsertUpdate writes it back to the data
        /// object.
        /// </summary>
        private bool @_pumpOff = false;
        internal bool PumpOff
        {
            get
            {
                CanReadProperty("PumpOff", true);
                return _pumpOff;
            }
            set
            {
                CanWriteProperty("PumpOff", true);
                if (value != _pumpOff)
                {
                    _pumpOff = value;
                    PropertyHasChanged("PumpOff");
                }
            }
        }

        /// <summary>
        /// Taken from the data object's Room_Ref_ID field.
        /// </summary>
        private uint @_roomRefId = default(uint);
        public uint RoomRefId
        {
            get
            {
                CanReadProperty("RoomRefId", true);
                return _roomRefId;
            }
            set
            {
                CanWriteProperty("RoomRefId", true);
                if (value != _roomRefId)
                {
                    _roomRefId = value;
                    PropertyHasChanged("RoomRefId");
                }
            }
        }

        /// <summary>
        /// Copied from the data object without any conversion.
        /// </summary>
        private bool @_isInInlet = default(bool);
        public bool IsInInlet
        {
            get
            {
                CanReadProperty("IsInInlet", true);
                return _isInInlet;
            }
            set
            {
                CanWriteProperty("IsInInlet", true);
                if (value != _isInInlet)
                {
                    _isInInlet = value;
                    PropertyHasChanged("IsInInlet");
                }
            }
        }


        /// <summary>
        /// Filled from the data object's PumpIsTowelWarmer field.
        /// </summary>
        private bool @_isTowelWarmer = false;
        public bool IsTowelWarmer
        {
            get
            {
                CanReadProperty("IsTowelWarmer", true);
                return _isTowelWarmer;
            }
            set
            {
                CanWriteProperty("IsTowelWarmer", true);
                if (value != _isTowelWarmer)
                {
                    _isTowelWarmer = value;
                    PropertyHasChanged("IsTowelWarmer");
                }
            }
        }


        #endregion

        #region Factory Methods

        /// <summary>
        /// Builds a Criteria from the component id tagged with DataObjectType.PUMP, and lets
        /// DataPortal.Fetch create and load the instance.
        /// </summary>
        public static Pump Get(uint componentId)
        {
            return DataPortal.Fetch<Pump>(new Criteria(componentId, DataObjectType.PUMP));
        }

        /// <summary>
        /// Alternative lookup by string key; the Criteria carries no object type in this form.
        /// </summary>
        public static Pump Get(string key)
        {
            return DataPortal.Fetch<Pump>(new Criteria(key));
        }

        /// <summary>
        /// Private, so callers must use the Get factories; the data portal creates instances
        /// through this constructor itself.
        /// </summary>
        private Pump()
        { }

        #endregion

        #region overriden FillObject

        /// <summary>
        /// Copies the data object into the properties through their public setters, so each
        /// assignment also passes CanWriteProperty and raises change notifications for values that
        /// differ.
        /// </summary>
        protected override void FillObject()
        {


            // Direct cast: if DataObject holds anything other than an ObjectModel.Pump, this
            // throws InvalidCastException before any property is set.
            Pridenia.PBS.Core.ObjectModel.Pump dataObject = (Pridenia.PBS.Core.ObjectModel.Pump)DataObject;
            ErrorState = dataObject.ErrorState;

            Name = dataObject.Name;

            FullName = Functions.GetFullName(dataObject);

            SerialNo = dataObject.SerialNo;


            // The motor temperature becomes null when Functions.ErrorBitSet reports argument 1 in
            // TempSensorError; otherwise the reading is kept as a float.
            TempFluidMot = (Functions.ErrorBitSet(dataObject.TempSensorError, 1) ? null : (float?)dataObject.TempFluidMot);

            // The condition short-circuits: an inactive sensor gives null without checking the
            // error mask. An active sensor with error argument 8 set also gives null. The rear
            // sensor on the next line uses argument 2.
            TempFluidFPExt = ((!dataObject.TempFluidFPExtActive) || Functions.ErrorBitSet(dataObject.TempSensorError, 8)) ? null : (float?)dataObject.TempFluidFPExt;
            TempFluidRPExt = ((!dataObject.TempFluidRPExtActive) || Functions.ErrorBitSet(dataObject.TempSensorError, 2)) ? null : (float?)dataObject.TempFluidRPExt;

            IsTowelWarmer = dataObject.PumpIsTowelWarmer;

            // The cast to float comes before the division, so fractions are kept; a raw 150000
            // becomes 1.5.
            CurrentDC = (float)(dataObject.CurrentDC) / 100000;
            // Multiplied as a double, then narrowed to float; a raw 50000 gives 10.
            PowerDC = (float)(dataObject.PowerDC * .0002);
            // A raw 24000 becomes 24.
            VoltageDC = (float)(dataObject.VoltageDC) / 1000;

            // Integer division truncates, so a raw 125 becomes 12.
            OperatingHours = dataObject.OperatingHours / 10;

            // The active flags are stored even though they were already used above, because
            // InsertUpdate writes them back from these properties.
            TempFluidFPExtActive = dataObject.TempFluidFPExtActive;
            TempFluidRPExtActive = dataObject.TempFluidRPExtActive;

            SoftwareVersion = dataObject.SwVersion;


            GreenLedMode = dataObject.GreenLedMode;
            RedLedMode = dataObject.RedLedMode;

            RoomName = dataObject.RoomName;

            RoomGroupName = dataObject.RoomGroupName;

            // Its setter computes the visible speed from the current run mode; the assignment of
            // RunmodePumpDeaeration at the end repeats that with the freshly loaded mode.
            MotorActualSpeed = dataObject.MotorActualSpeed;
            MotorReferenceSpeed = dataObject.MotorReferenceSpeed;

            VentDetectorActive = dataObject.VentDetectorActive;
            VentDetector = dataObject.VentDetector;
            WindowOpen = dataObject.WindowOpen;
            // Uses the data object's values, not the properties just set, so it does not depend on
            // the two assignments above it.
            IsWindowOpen = dataObject.VentDetector == false ? null : (bool?)dataObject.WindowOpen;


            // Reads the SoftwareVersion property, so it must come after that property is assigned
            // above; otherwise it would format the previous version.
            SoftwareVersionFormatted = Functions.ConvertToHardwareVersionNumber(SoftwareVersion);

            HardwareVersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(dataObject.HwVersion);

            IsTeachedIn = dataObject.IsTeachedIn;

            HeaterCircuitName = dataObject.HeaterCircuitName;

            OperationMode = dataObject.OperationMode;

            RoomHeatingMode = dataObject.RoomHeatingMode;
            RoomHeatingState = dataObject.RoomHeatingState;
            RoomIsFpActive = dataObject.RoomIsFpActive;
            RoomIsWindowOpen = dataObject.RoomIsWindowOpen;

            ErrorText = dataObject.ErrorText;

            CanId = dataObject.CanId;

            PumpOff = dataObject.PumpOff;

            RoomRefId = dataObject.Room_Ref_ID;

            IsInInlet = dataObject.IsInInlet;

            RunmodePumpDeaeration = dataObject.RunmodePumpDeaeration;
        }
        #endregion

        #region override Update


        /// <summary>
        /// Writes back into the same DataObject that FillObject read, but only the two
        /// sensor-active flags, VentDetectorActive and PumpOff. Changes to any other property, such
        /// as Name or RoomName, are not carried into the data object here.
        /// </summary>
        public override void InsertUpdate()
        {
            // Same direct cast as in FillObject, so a DataObject of another type throws before any
            // field is copied.
            Pridenia.PBS.Core.ObjectModel.Pump dataObject = (Pridenia.PBS.Core.ObjectModel.Pump)DataObject;

            dataObject.TempFluidFPExtActive = TempFluidFPExtActive;
            dataObject.TempFluidRPExtActive = TempFluidRPExtActive;

            dataObject.VentDetectorActive = VentDetectorActive;

            // PumpOff has an internal setter, so only code in this assembly can change the value
            // copied here.
            dataObject.PumpOff = PumpOff;
        }


        #endregion
    }
}
