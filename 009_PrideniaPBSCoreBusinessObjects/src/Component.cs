namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;

    using Csla;

    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.BusinessObjects.Helper;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel;

    /// <summary>
    /// Provides the ability to read and write the component settings 
    /// </summary>
    [Serializable]
    public class Component : CslaBusinessBase<Component>
    {
        /// <summary>
        /// Component Name
        /// </summary>
        private string _name;

        /// <summary>
        /// Device/ Typ Id
        /// </summary>
        private DataObjectType _typeId;

        /// <summary>
        /// Serial Number
        /// </summary>
        private ulong _serialNumber;

        /// <summary>
        /// Error state 
        /// </summary>
        private byte? _errorState;

        /// <summary>
        /// Device Type
        /// </summary>
        private byte _deviceType;

        /// <summary>
        /// SW Version
        /// </summary>
        private ushort _swVersion;

        /// <summary>
        /// Version number 
        /// </summary>
        private uint _versionNumber;

        /// <summary>
        /// Version number formatted
        /// </summary>
        private string _versionNumberFormatted;

        /// <summary>
        /// Hardware version number formatted
        /// </summary>
        private string _hardwareVersionNumberFormatted;

        /// <summary>
        /// CAN version number formatted
        /// </summary>
        private string _canVersionNumberFormatted;

        /// <summary>
        /// Operating Hours
        /// </summary>
        private uint? _operatingHours;

        /// <summary>
        /// Room Group Name
        /// </summary>
        private string _roomGroupName;

        /// <summary>
        /// Room Name
        /// </summary>
        private string _roomName;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                this.CanReadProperty("Name", true);
                return this._name;
            }

            private set
            {
                this.CanWriteProperty("Name", true);
                if (value != this._name)
                {
                    this._name = value;
                    this.PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The Type.
        /// </value>
        public DataObjectType TypeId
        {
            get
            {
                this.CanReadProperty("TypeId", true);
                return this._typeId;
            }

            set
            {
                this.CanWriteProperty("TypeId", true);
                if (value != this._typeId)
                {
                    this._typeId = value;
                    this.PropertyHasChanged("TypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public ulong SerialNumber
        {
            get
            {
                this.CanReadProperty("SerialNumber", true);
                return this._serialNumber;
            }

            set
            {
                this.CanWriteProperty("SerialNumber", true);
                if (value != this._serialNumber)
                {
                    this._serialNumber = value;
                    this.PropertyHasChanged("SerialNumber");
                    // SerialNumberHex is computed from SerialNumber, so bindings have to be told
                    // that it changed as well.
                    this.PropertyHasChanged("SerialNumberHex");
                }
            }
        }

        /// <summary>
        /// Gets or sets the error state.
        /// </summary>
        /// <value>
        /// The error state.
        /// </value>
        public byte? ErrorState
        {
            get
            {
                this.CanReadProperty("ErrorState", true);
                return this._errorState;
            }

            set
            {
                this.CanWriteProperty("ErrorState", true);
                if (value != this._errorState)
                {
                    this._errorState = value;
                    this.PropertyHasChanged("ErrorState");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the device.
        /// </summary>
        /// <value>
        /// The type of the device.
        /// </value>
        public byte DeviceType
        {
            get
            {
                this.CanReadProperty("DeviceType", true);
                return this._deviceType;
            }

            set
            {
                this.CanWriteProperty("DeviceType", true);
                if (value != this._deviceType)
                {
                    this._deviceType = value;
                    this.PropertyHasChanged("DeviceType");
                }
            }
        }

        /// <summary>
        /// Gets the Serial Number HEX
        /// </summary>
        /// <value>
        /// The Serial Number Hex.
        /// </value>
        public string SerialNumberHex
        {
            // No backing field is kept; the hex text is rebuilt from SerialNumber on every read.
            get { return Functions.ConvertToHexString(this.SerialNumber); }
        }

        /// <summary>
        /// Gets the SW Version.
        /// </summary>
        /// <value>
        /// The SW version.
        /// </value>
        public ushort SwVersion
        {
            get
            {
                this.CanReadProperty("SwVersion", true);
                return this._swVersion;
            }

            private set
            {
                this.CanWriteProperty("SwVersion", true);
                if (value != this._swVersion)
                {
                    this._swVersion = value;
                    this.PropertyHasChanged("SwVersion");
                }
            }
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public uint VersionNumber
        {
            get
            {
                this.CanReadProperty("VersionNumber", true);
                return this._versionNumber;
            }

            private set
            {
                this.CanWriteProperty("VersionNumber", true);
                if (value != this._versionNumber)
                {
                    this._versionNumber = value;
                    this.PropertyHasChanged("VersionNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SW version number.
        /// </summary>
        /// <value>
        /// The version number formatted.
        /// </value>
        public string VersionNumberFormatted
        {
            get
            {
                this.CanReadProperty("VersionNumberFormatted", true);
                return this._versionNumberFormatted;
            }

            set
            {
                this.CanWriteProperty("VersionNumberFormatted", true);
                if (value != this._versionNumberFormatted)
                {
                    this._versionNumberFormatted = value;
                    this.PropertyHasChanged("VersionNumberFormatted");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hardware version number.
        /// </summary>
        /// <value>
        /// The hardware version number formatted.
        /// </value>
        public string HardwareVersionNumberFormatted
        {
            get
            {
                this.CanReadProperty("HardwareVersionNumberFormatted", true);
                return this._hardwareVersionNumberFormatted;
            }

            set
            {
                this.CanWriteProperty("HardwareVersionNumberFormatted", true);
                if (value != this._hardwareVersionNumberFormatted)
                {
                    this._hardwareVersionNumberFormatted = value;
                    this.PropertyHasChanged("HardwareVersionNumberFormatted");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CAN version number.
        /// </summary>
        /// <value>
        /// The CAN version number formatted.
        /// </value>
        public string CANVersionNumberFormatted
        {
            get
            {
                this.CanReadProperty("CANVersionNumberFormatted", true);
                return this._canVersionNumberFormatted;
            }

            set
            {
                this.CanWriteProperty("CANVersionNumberFormatted", true);
                if (value != this._canVersionNumberFormatted)
                {
                    this._canVersionNumberFormatted = value;
                    this.PropertyHasChanged("CANVersionNumberFormatted");
                }
            }
        }

        /// <summary>
        /// Gets the operating hours.
        /// </summary>
        /// <value>
        /// The operating hours.
        /// </value>
        public uint? OperatingHours
        {
            get
            {
                this.CanReadProperty("OperatingHours", true);
                return this._operatingHours;
            }

            private set
            {
                this.CanWriteProperty("OperatingHours", true);
                if (value != this._operatingHours)
                {
                    this._operatingHours = value;
                    this.PropertyHasChanged("OperatingHours");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the room group.
        /// </summary>
        /// <value>
        /// The name of the room group.
        /// </value>
        public string RoomGroupName
        {
            get
            {
                this.CanReadProperty("RoomGroupName", true);
                return this._roomGroupName;
            }

            set
            {
                this.CanWriteProperty("RoomGroupName", true);
                if (value != this._roomGroupName)
                {
                    this._roomGroupName = value;
                    this.PropertyHasChanged("RoomGroupName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the room.
        /// </summary>
        /// <value>
        /// The name of the room.
        /// </value>
        public string RoomName
        {
            get
            {
                this.CanReadProperty("RoomName", true);
                return this._roomName;
            }

            set
            {
                this.CanWriteProperty("RoomName", true);
                if (value != this._roomName)
                {
                    this._roomName = value;
                    this.PropertyHasChanged("RoomName");
                }
            }
        }

        /// <summary>
        /// Get the Component model object by the given component id
        /// </summary>
        /// <param name="componentId">The component id</param>
        /// <returns>
        /// the <see cref="Component"/> object filled by component data 
        /// </returns>
        public static Component Get(uint componentId)
        {
            // A numeric id is always looked up as a Distributor type object.
            return DataPortal.Fetch<Component>(new Criteria(componentId, DataObjectType.Distributor));
        }

        /// <summary>
        /// Get the Component model by the given key
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// the <see cref="Component"/> object filled by network data 
        /// </returns>
        public static Component Get(string key)
        {
            return DataPortal.Fetch<Component>(new Criteria(key));
        }

        #region Constructor

        /// <summary>
        /// Prevents a default instance of the <see cref="Component"/> class from being created.
        /// </summary>
        private Component()
        {
        }

        #endregion

        #region DataPortal Methods

        /// <summary>
        ///     Injects loaded values to the object.
        /// </summary>
        protected override void FillObject()
        {
            Pridenia.PBS.Core.ObjectModel.Component dataObject = (Pridenia.PBS.Core.ObjectModel.Component)this.DataObject;
            SerialNumber = dataObject.SerialNumber;
            TypeId = dataObject.TypeId;
            ErrorState = dataObject.ErrorState;
            // The device type decides how the version numbers are formatted: type 4 uses hardware
            // format for both values, while 5 with variant C and type 7 use firmware format for
            // both.
            if (dataObject.DeviceType == 4)
            {
                VersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(dataObject.VersionNumber);
                HardwareVersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(dataObject.HwVersion);
            }

            else if (dataObject.DeviceType == 5 && (LorrobexDeviceType)dataObject.DeviceVariant == LorrobexDeviceType.C)
            {
                VersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(dataObject.VersionNumber);
                HardwareVersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(dataObject.HwVersion);
            }
            else if (dataObject.DeviceType == 7)
            {
               VersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(dataObject.VersionNumber);
               HardwareVersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(dataObject.HwVersion);
            }
           else
           {
                // For all other device types the software version uses firmware format and the
                // hardware version uses hardware format.
                VersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(dataObject.VersionNumber);
                HardwareVersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(dataObject.HwVersion);
            }
          
            // The CAN version uses hardware format for every device type.
            CANVersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(dataObject.CanVersion);
            DeviceType = dataObject.DeviceType;
            VersionNumber = dataObject.VersionNumber;
            // The stored count is divided by ten with integer division, so 125 gives 12 and the
            // remainder is dropped. A null value stays null.
            OperatingHours = dataObject.OperatingHours.HasValue
                                 ? dataObject.OperatingHours.Value / 10u
                                 : dataObject.OperatingHours;
            RoomName = dataObject.RoomName;
            RoomGroupName = dataObject.RoomGroupName;
            Name = dataObject.Name;
        }

        /// <summary>
        /// Update the component settings
        /// </summary>
        public override void InsertUpdate()
        {
            // Only serial number, type id, error state and device type are written back; the
            // names, versions and operating hours are read only here.
            Pridenia.PBS.Core.ObjectModel.Component dataObject = (Pridenia.PBS.Core.ObjectModel.Component)this.DataObject;
            dataObject.SerialNumber = this.SerialNumber;
            dataObject.TypeId = TypeId;
            dataObject.ErrorState = ErrorState;
            dataObject.DeviceType = DeviceType;
        }

        #endregion
    }
}
