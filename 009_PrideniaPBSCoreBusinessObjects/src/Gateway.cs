/*
 * Represents a bus gateway as a CSLA business object whose state is loaded from an
 * ObjectModel.Gateway data object. The static Get overloads go through DataPortal.Fetch with a
 * Criteria, and FillObject copies each stored value through the property setters, so every
 * assignment passes the write-permission check and raises change notifications. Raw values live in
 * private fields behind guarded getters. The Formatted and name-like properties are computed again
 * on every read, and most of them show "-" until the gateway is taught in. Most setters are
 * private, so after loading only Name, FullName, FirmwareVersion, SerialNo, ErrorText and
 * BootloaderVersion can be changed from outside.
 */
using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Serializable so the CSLA data portal can pass the object between tiers.
    /// </summary>
    [Serializable]
    public class Gateway : CslaBusinessBase<Gateway>, ITeachedInInfo, IErrorText, INameInfo
    {
        #region Fields

        /// <summary>
        /// Stored name. When it is empty, the Name getter builds a default from the gateway type
        /// and ComponentId instead.
        /// </summary>
        private string _name;
        private string _fullName;
        private uint _firmwareVersion;
        private ulong _serialNo;
        private bool _isTeachedIn;
        private ushort _hardwareVersionNumber;
        private uint _BootloaderVersion;
        private uint _softwareVersion;
        /// <summary>
        /// Holds the array reference handed in by FillObject. The getter returns that same
        /// reference, so changes to its elements raise no change notification.
        /// </summary>
        private GatewayRoomInformation[] _gatewayRoomInformation;
        private uint _messageCounter;
        private ushort _type;
        private byte _buttonState;
        private ushort _ledMode;
        private uint _mappingFileUploadIndex;
        private uint _mappingFileUploadIndexDevice;
        private ushort _physicalAddress;
        private ushort _outdoorTemperatureGroupAddress;
        private float _outdoorTemperatureValue;
        private ushort _errorSignalGroupAddress;
        private bool _errorSignalValue;
        private bool _connected;
        /// <summary>
        /// Starts as an empty string so ErrorText never reads as null before FillObject runs.
        /// </summary>
        private string _errorText = string.Empty;

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                // With the second argument true, CSLA throws if the caller may not read this
                // property, rather than returning false.
                CanReadProperty("Name", true);
                // A non-empty stored name always wins. The type-based default is only a fallback
                // and is never written back into _name.
                if (_name.Length > 0) return _name;

                // Type is a raw ushort cast to GatewayType. Any value other than Dummy or KNX,
                // including undefined numbers, gets the generic gateway label. For example, an
                // unnamed KNX gateway with ComponentId 7 reads as the KNX resource text followed
                // by " 7".
                switch ((GatewayType)Type)
                {
                    case GatewayType.Dummy:
                        return string.Format("{0} {1}", Resources.CANDummyGatewayObject, ComponentId);
                    case GatewayType.KNX:
                        return string.Format("{0} {1}", Resources.CANKNXGatewayObject, ComponentId);
                    default:
                        return string.Format("{0} {1}", Resources.CANGatewayObject, ComponentId);
                }
            }
            set
            {
                CanWriteProperty("Name", true);
                // Returning early on an equal value means reassigning the same name marks nothing
                // as changed.
                if (_name == value) return;

                _name = value;
                PropertyHasChanged("Name");
                // ComponentName is notified as well, so bindings on that name refresh together
                // with Name.
                PropertyHasChanged("ComponentName");
            }
        }
        public string FullName
        {
            get
            {
                CanReadProperty("FullName", true);
                return (_fullName);
            }
            set
            {
                CanWriteProperty("FullName", true);
                // Only a real change updates the field and raises a notification. The same pattern
                // guards the other scalar setters below.
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }

        public uint FirmwareVersion
        {
            get
            {
                CanReadProperty("FirmewareVersion", true);
                return (_firmwareVersion);
            }
            set
            {
                CanWriteProperty("FirmewareVersion", true);
                if (value != _firmwareVersion)
                {
                    _firmwareVersion = value;
                    PropertyHasChanged("FirmewareVersion");
                    PropertyHasChanged("FirmwareVersionFormatted");
                }
            }
        }
        public string FirmwareVersionFormatted
        {
            get { return IsTeachedIn ? Functions.ConvertToLorrobexFirmwareVersion(SoftwareVersion) : "-"; }
        }

        /// <summary>
        /// A new SerialNumber wrapper is built from SerialNo on every read, so two reads never
        /// return the same instance.
        /// </summary>
        public SerialNumber SerialNumberObject {get { return new SerialNumber(SerialNo); } }

        public ulong SerialNo
        {
            get
            {
                CanReadProperty("SerialNo", true);
                return (_serialNo);
            }
            set
            {
                CanWriteProperty("SerialNo", true);
                if (value != _serialNo)
                {
                    _serialNo = value;
                    PropertyHasChanged("SerialNo");
                    // SerialNumberHex is derived from SerialNo, so its listeners are notified too.
                    PropertyHasChanged("SerialNumberHex");
                }
            }
        }
        public string SerialNumberHex
        {
            // Shows "-" until the gateway is taught in, even when SerialNo already holds a value.
            get { return IsTeachedIn ? Functions.ConvertToHexString(SerialNo) : "-"; }
        }

        public Boolean IsTeachedIn
        {
            get
            {
                CanReadProperty("IsTeachedIn", true);
                return (_isTeachedIn);
            }
            // The setter is private, so teach-in state only comes from the data object during
            // FillObject.
            private set
            {
                CanWriteProperty("IsTeachedIn", true);
                if (value != _isTeachedIn)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged("IsTeachedIn");
                }
            }
        }

        public string HardwareVersionNumberFormatted
        {
            // Uses the same version converter as the software version, applied to the ushort
            // hardware number, and the same teach-in gate.
            get { return IsTeachedIn ? Functions.ConvertToLorrobexFirmwareVersion(HardwareVersionNumber) : "-"; }
        }
        public ushort HardwareVersionNumber
        {
            get
            {
                CanReadProperty("HardwareVersionNumber", true);
                return (_hardwareVersionNumber);
            }
            private set
            {
                CanWriteProperty("HardwareVersionNumber", true);
                if (value != _hardwareVersionNumber)
                {
                    _hardwareVersionNumber = value;
                    PropertyHasChanged("HardwareVersionNumber");
                    PropertyHasChanged("HardwareVersionNumberFormatted");
                }
            }
        }

        public string ErrorText
        {
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            // Public setter, so callers can overwrite the error text after loading. This raises
            // the usual change notification.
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

        public uint BootloaderVersion
        {
            get
            {
                CanReadProperty("BootloaderVersion", true);
                return _BootloaderVersion;
            }
            set
            {
                CanWriteProperty("BootloaderVersion", true);
                if (value != _BootloaderVersion)
                {
                    _BootloaderVersion = value;
                    PropertyHasChanged("BootloaderVersion");
                    PropertyHasChanged("BootloaderVersionFormatted");
                }
            }
        }
        public string BootloaderVersionFormatted
        {
            // Unlike the other version texts, this one checks for a non-zero BootloaderVersion
            // rather than IsTeachedIn. A zero value shows "-" even for a taught-in gateway, and a
            // non-zero value is shown even when the gateway is not taught in.
            get { return BootloaderVersion != 0 ? Functions.ConvertToLorrobexFirmwareVersion(BootloaderVersion) : "-"; }
        }

        public uint SoftwareVersion
        {
            get
            {
                CanReadProperty("SoftwareVersion", true);
                return (_softwareVersion);
            }
            private set
            {
                CanWriteProperty("SoftwareVersion", true);
                if (value != _softwareVersion)
                {
                    _softwareVersion = value; 
                    PropertyHasChanged("SoftwareVersion");
                    PropertyHasChanged("SoftwareVersionFormatted");
                }
            }
        }
        public string SoftwareVersionFormatted
        {
            // Returns "-" for a gateway that is not taught in, whatever SoftwareVersion holds.
            get { return IsTeachedIn ? Functions.ConvertToLorrobexFirmwareVersion(SoftwareVersion) : "-"; }
        }

        public GatewayRoomInformation[] GatewayRoomInformation
        {
            get
            {
                CanReadProperty("GatewayRoomInformation", true);
                return (_gatewayRoomInformation);
            }
            private set
            {
                // There is no equality check here, so every assignment raises a change
                // notification, even one with the same array.
                CanWriteProperty("GatewayRoomInformation", true);
                _gatewayRoomInformation = value;
                PropertyHasChanged("GatewayRoomInformation");
            }
        }

        public UInt32 MessageCounter
        {
            get
            {
                CanReadProperty("MessageCounter", true);
                return (_messageCounter);
            }
            private set
            {
                CanWriteProperty("MessageCounter", true);
                if (value != _messageCounter)
                {
                    _messageCounter = value;
                    PropertyHasChanged("MessageCounter");
                    PropertyHasChanged("MessageCounterFormatted");
                }
            }
        }  
        public String MessageCounterFormatted
        {
            // Plain decimal text, so a counter of 1234 gives "1234". It shows "-" until the
            // gateway is taught in.
            get { return IsTeachedIn ? MessageCounter.ToString() : "-"; }
        }

        public UInt16 Type
        {
            get
            {
                CanReadProperty("Type", true);
                return (_type);
            }
            private set
            {
                CanWriteProperty("Type", true);
                if (value != _type)
                {
                    _type = value;
                    PropertyHasChanged("Type");
                    PropertyHasChanged("TypeFormatted");
                    // TypeFormatted and BusName both switch on Type, so their listeners are
                    // notified when it changes.
                    PropertyHasChanged("BusName");
                }
            }
        }
        public String TypeFormatted
        {
            get
            {
                // Returns "-" when the gateway is not taught in. BusName, by contrast, maps the
                // type regardless of teach-in state.
                if (!IsTeachedIn) return "-";
                // Same mapping as the Name fallback, but returns only the resource label without
                // the ComponentId suffix.
                switch ((GatewayType)Type)
                {
                    case GatewayType.Dummy:
                        return Resources.CANDummyGatewayObject;
                    case GatewayType.KNX:
                        return Resources.CANKNXGatewayObject;
                    default:
                        return Resources.CANGatewayObject;
                }
            }
        }

        public Byte ButtonState
        {
            get
            {
                CanReadProperty("ButtonState", true);
                return (_buttonState);
            }
            private set
            {
                CanWriteProperty("ButtonState", true);
                if (value != _buttonState)
                {
                    _buttonState = value;
                    PropertyHasChanged("ButtonState");
                }
            }
        }
        public UInt16 LEDMode
        {
            get
            {
                CanReadProperty("LEDMode", true);
                return (_ledMode);
            }
            // The LED mode, button state and upload indexes are kept as raw numbers. No formatted
            // counterpart is offered for them.
            private set
            {
                CanWriteProperty("LEDMode", true);
                if (value != _ledMode)
                {
                    _ledMode = value;
                    PropertyHasChanged("LEDMode");
                }
            }
        }

        public UInt32 MappingFileUploadIndex
        {
            get
            {
                CanReadProperty("MappingFileUploadIndex", true);
                return (_mappingFileUploadIndex);
            }
            private set
            {
                CanWriteProperty("MappingFileUploadIndex", true);
                if (value != _mappingFileUploadIndex)
                {
                    _mappingFileUploadIndex = value;
                    PropertyHasChanged("MappingFileUploadIndex");
                }
            }
        }
        public UInt32 MappingFileUploadIndexDevice
        {
            get
            {
                CanReadProperty("MappingFileUploadIndexDevice", true);
                return (_mappingFileUploadIndexDevice);
            }
            private set
            {
                CanWriteProperty("MappingFileUploadIndexDevice", true);
                if (value != _mappingFileUploadIndexDevice)
                {
                    _mappingFileUploadIndexDevice = value;
                    PropertyHasChanged("MappingFileUploadIndexDevice");
                }
            }
        }

        public UInt16 PhysicalAddress
        {
            get
            {
                CanReadProperty("PhysicalAddress", true);
                return (_physicalAddress);
            }
            private set
            {
                CanWriteProperty("PhysicalAddress", true);
                if (value != _physicalAddress)
                {
                    _physicalAddress = value;
                    PropertyHasChanged("PhysicalAddress");
                    PropertyHasChanged("PhysicalAddressFormatted");
                }
            }
        }
        public String PhysicalAddressFormatted
        {
            // No teach-in gate applies: the KNX physical-address helper always formats the value,
            // even when it is still 0.
            get { return Functions.KNXPhysicalAddressFormat(PhysicalAddress); }
        }

        public UInt16 OutdoorTemperatureGroupAddress
        {
            get
            {
                CanReadProperty("OutdoorTemperatureGroupAddress", true);
                return (_outdoorTemperatureGroupAddress);
            }
            private set
            {
                CanWriteProperty("OutdoorTemperatureGroupAddress", true);
                if (value != _outdoorTemperatureGroupAddress)
                {
                    _outdoorTemperatureGroupAddress = value;
                    PropertyHasChanged("OutdoorTemperatureGroupAddress");
                    PropertyHasChanged("OutdoorTemperatureGroupAddressFormatted");
                }
            }
        }
        public String OutdoorTemperatureGroupAddressFormatted
        {
            // Formatted with the three-level KNX group-address helper. Like the physical address,
            // it ignores teach-in state.
            get { return Functions.KNXGroupAddress3LevelFormat(OutdoorTemperatureGroupAddress); }
        }
        public Single OutdoorTemperatureValue
        {
            get
            {
                CanReadProperty("OutdoorTemperatureValue", true);
                return (_outdoorTemperatureValue);
            }
            private set
            {
                CanWriteProperty("OutdoorTemperatureValue", true);
                if (value != _outdoorTemperatureValue)
                {
                    _outdoorTemperatureValue = value;
                    PropertyHasChanged("OutdoorTemperatureValue");
                    PropertyHasChanged("OutdoorTemperatureValueFormatted");
                }
            }
        } 
         public String OutdoorTemperatureValueFormatted
         {
             // The custom format rounds to one decimal and adds the unit. For example, 21.46
             // becomes "21.5 °C" (the decimal separator follows the current culture). It shows "-"
             // when not taught in.
             get { return IsTeachedIn ? String.Format("{0:0.0 °C}", OutdoorTemperatureValue) : "-"; }
         }

        public UInt16 ErrorSignalGroupAddress
        {
            get
            {
                CanReadProperty("ErrorSignalGroupAddress", true);
                return (_errorSignalGroupAddress);
            }
            private set
            {
                CanWriteProperty("ErrorSignalGroupAddress", true);
                if (value != _errorSignalGroupAddress)
                {
                    _errorSignalGroupAddress = value;
                    PropertyHasChanged("ErrorSignalGroupAddress");
                    PropertyHasChanged("ErrorSignalGroupAddressFormatted");
                }
            }
        }
        public String ErrorSignalGroupAddressFormatted
        {
            // Uses the same three-level group-address formatting as the outdoor temperature
            // address, with no teach-in gate.
            get { return Functions.KNXGroupAddress3LevelFormat(ErrorSignalGroupAddress); }
        }
        public Boolean ErrorSignalValue
        {
            get
            {
                CanReadProperty("ErrorSignalValue", true);
                return (_errorSignalValue);
            }
            private set
            {
                CanWriteProperty("ErrorSignalValue", true);
                if (value != _errorSignalValue)
                {
                    _errorSignalValue = value;
                    PropertyHasChanged("ErrorSignalValue");
                    PropertyHasChanged("ErrorSignalValueFormatted");
                }
            }
        }
        public String ErrorSignalValueFormatted
        {
            // Chooses the error or no-error resource text from ErrorSignalValue, but only for a
            // taught-in gateway. Otherwise it returns "-".
            get { return IsTeachedIn ? (ErrorSignalValue ? Resources.GatewayList_ErrorSignalValue_Error : Resources.GatewayList_ErrorSignalValue_NoError) : "-"; }
        }


        public Boolean Connected
        {
            get
            {
                CanReadProperty("Connected", true);
                return (_connected);
            }
            private set
            {
                CanWriteProperty("Connected", true);
                if (value != _connected)
                {
                    _connected = value;
                    PropertyHasChanged("Connected");
                    // ConnectedWhenTeached reads _connected, so its listeners must hear about
                    // every change to Connected.
                    PropertyHasChanged("ConnectedWhenTeached");
                }
            }
        }
        public Boolean? ConnectedWhenTeached
        {
            get
            {
                CanReadProperty("ConnectedWhenTeached", true);
                // Returns null rather than false when the gateway is not taught in. A bound view
                // therefore sees "no value" instead of "disconnected".
                return IsTeachedIn ? _connected : new Nullable<Boolean>();
            }
        }
        public String BusName
        {
            get
            {
                CanReadProperty("BusName", true);
                // The bus name depends only on Type. Values other than Dummy and KNX fall through
                // to the default bus name.
                switch ((GatewayType)Type)
                {
                    case GatewayType.Dummy:
                        return Resources.GatewayBusNameDummyObject;
                    case GatewayType.KNX:
                        return Resources.GatewayBusNameKNXObject;
                    default:
                        return Resources.GatewayBusNameDefaultObject;
                }
            }
        }
        #endregion


        #region Factory Methods

        /// <summary>
        /// Factory method. Loads an existing object from the data storage.
        /// </summary>
        /// <param name="componentId">the id of the gateway</param>
        /// <returns>"A Gateway business object"</returns>
        public new static Gateway Get(UInt32 componentId)
        {
            // Fetches by numeric component id, and tags the criteria with DataObjectType.Gateway.
            return DataPortal.Fetch<Gateway>(new Criteria(componentId, DataObjectType.Gateway));
        }

        /// <summary>
        /// Factory method. Loads an existing object from the data storage.
        /// </summary>
        /// <param name="key">the key value of the gateway</param>
        /// <returns>"A Gateway business object"</returns>
        public new static Gateway Get(string key)
        {
            // Fetches by string key. This Criteria overload is given no DataObjectType.
            return DataPortal.Fetch<Gateway>(new Criteria(key));
        }

        /// <summary>
        /// The private constructor means outside code must obtain instances through the Get
        /// factories. DataPortal creates the object itself.
        /// </summary>
        private Gateway()
        {
        }

        #endregion
        #region Loading
        /// <summary>
        /// Overrides the base loading hook. It maps each field of the data object onto a property,
        /// going through the setters, so permission checks and change notifications happen for each
        /// value.
        /// </summary>
        protected override void FillObject()
        {
            // The cast throws InvalidCastException if DataObject holds another type. A null
            // DataObject would fail at the first member access instead.
            var data = (ObjectModel.Gateway)DataObject;
            SerialNo = data.SerialNo;
            MessageCounter = data.MessageCounter;         
            // Teach-in state only gates what the Formatted getters return when read. Those getters
            // read IsTeachedIn lazily, so later reads reflect the loaded state whatever the order
            // here.
            IsTeachedIn = data.IsTeachedIn;
            // Stores the data object's array reference directly, with no copy made in this method.
            GatewayRoomInformation = data.GatewayRoomInformation;
            // Name is assigned before Type. Because the Name getter reads Type on each call, an
            // empty loaded name still yields the correct type-based default afterwards.
            Name = data.Name;     
            Type = data.Type;
            ButtonState = data.ButtonState;
            LEDMode = data.LEDMode;
            MappingFileUploadIndex = data.MappingFileUploadIndex;
            MappingFileUploadIndexDevice = data.MappingFileUploadIndexDevice;

            PhysicalAddress = data.PhysicalAddress;
            OutdoorTemperatureGroupAddress = data.OutdoorTemperatureGroupAddress;
            OutdoorTemperatureValue = data.OutdoorTemperatureValue;

            ErrorSignalGroupAddress = data.ErrorSignalGroupAddress;
            ErrorSignalValue = data.ErrorSignalValue;

            Connected = data.Connected;
            // FullName is not copied from a single field. Functions.GetFullName builds it from the
            // whole data object.
            FullName = Functions.GetFullName(data);
            
            // Several data-object fields feed properties with different names: SwVersion becomes
            // SoftwareVersion, Firmwareversion becomes FirmwareVersion, and HwVersion becomes
            // HardwareVersionNumber.
            SoftwareVersion = data.SwVersion;
            FirmwareVersion = data.Firmwareversion;

            HardwareVersionNumber = data.HwVersion;
            BootloaderVersion = data.BootloaderVersion;

            // Assigned last. A null from the data object differs from the empty-string default, so
            // it replaces it and ErrorText then reads null.
            ErrorText = data.ErrorText;
        }
        #endregion
        #region Saving

        public override void InsertUpdate()
        {
            var data = (ObjectModel.Gateway)DataObject;
        }

        #endregion
    }
}
