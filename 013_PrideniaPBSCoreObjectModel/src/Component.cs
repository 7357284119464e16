namespace Pridenia.PBS.Core.ObjectModel
{
    #region namespace declarations

    using System;
    using System.Linq;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel.Properties;

    #endregion namespace declarations

    /// <summary>
    /// The Component class contains a HGs can pump or a HGs CAN RUI
    /// </summary>
    [PluginInfo(type = DataObjectType.Component)]
    public class Component : ObjectBase<Component>, ITreeObjectInfo
    {
        #region private attributes

        /// <summary>
        /// Every CAN device shares this set of points. DeviceType then decides what kind of object
        /// the component represents.
        /// </summary>
        static Component()
        {
            AddReadOnlyDataPointToDictionary("DeviceType", "CAN_Device_Type", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SerialNumber", "CAN_Serial_No", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("VersionNumber", "CAN_Device_FirmwareVersion", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SwVersion", "CAN_Pump_IF_SOFTWARE_VERSION", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HwVersion", "CAN_Device_HW_Version", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CanVersion", "CAN_Device_CAN_Version", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("IsAssigned", "CAN_FKT_Commissioning_Is_Assigned", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("BootloaderVersion", "CAN_Device_BootloaderVersion", TargetInfo.RegistrationMode.High);
        }

        /// <summary>
        /// Device type
        /// </summary>
        private Byte _DeviceType;

        /// <summary>
        /// Error description of the device (HG Can RUI)
        /// </summary>
        private string _ErrorText = string.Empty;

        /// <summary>
        /// Updates the name from the DeviceType
        /// </summary>
        private string _Name;

        #endregion private attributes

        #region Constructors

        public Component() : base(DataObjectType.Component)
        {
            // The type stays Undefined until DeviceType is read, so an unknown device is never
            // treated as a pump or a RUI.
            TypeId = DataObjectType.Undefined; // to make sure the device type is set.
        }

        #endregion Constructors

        #region Public properties

        public bool IsAssigned
        {
            get;
            set;
        }

        public UInt16 CanVersion
        {
            get;
            set;
        }

        public UInt16 HwVersion
        {
            get;
            set;
        }

        public UInt32 BootloaderVersion
        {
            get;
            set;
        }

        /// <summary>
        /// The name of the room to which the component belongs to (RME Name)
        /// </summary>
        public string RoomGroupName { get; set; }

        /// <summary>
        /// The name of the room to which the component belongs to (HG-CAN RUI Name)
        /// </summary>
        public string RoomName { get; set; }

        /// <summary>
        /// Indicates if the device is in error state
        /// </summary>
        public Byte? ErrorState { get; set; }

        /// <summary>
        /// Type Id of this object independent of the device type since there are multiple objects
        /// created from this one, e.g. pump or RUI
        /// </summary>
        public DataObjectType TypeId { get; set; }

        public ulong SerialNumber { get; set; }

        public byte DeviceType
        {
            get
            {
                return _DeviceType;
            }
            set
            {
                // The name is cleared first, so an unknown device type leaves an empty name rather
                // than the name of the previous type.
                _Name = string.Empty;

                _DeviceType = value;
                switch ((CANDeviceType)_DeviceType)
                {
                    case CANDeviceType.Pump:
                        TypeId = DataObjectType.Pump;
                        _Name = Resources.ComponentName_Pump;
                        break;
                    case CANDeviceType.RGB_PR:
                        TypeId = DataObjectType.RUI;
                        _Name = Resources.ComponentName_RBG_PR;
                        break;
                    case CANDeviceType.RGB_CO:
                        TypeId = DataObjectType.RUI;
                        _Name = Resources.ComponentName_RBG_CO;
                        break;
                    case CANDeviceType.RTS:
                        TypeId = DataObjectType.RUI;
                        _Name = Resources.ComponentName_RTS;
                        break;
                    case CANDeviceType.ZBG_CO:
                        TypeId = DataObjectType.RUI;
                        _Name = Resources.ComponentName_ZBG_CO;
                        break;
                    case CANDeviceType.Server:
                        TypeId = DataObjectType.Server;
                        _Name = Resources.Server;
                        break;
                    default:
                        TypeId = DataObjectType.Undefined;
                        break;
                }
                // reset, so we get a new DataPoint registration depending on the device type
                FirstReadIn = false;
            }
        }

        public UInt32 VersionNumber { get; set; }

        public UInt32? OperatingHours { get; set; }

        public UInt16 SwVersion { get; set; }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Components whose TypeId differs are never equal, even when all of their fields match.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                var UpdateObject = (Component)Src;
                if (TypeId == UpdateObject.TypeId)
                {
                    // The nullable casts let a null ErrorState compare equal only to another null.
                    return ((int?)ErrorState == (int?)UpdateObject.ErrorState &&
                        SerialNumber == UpdateObject.SerialNumber &&
                        DeviceType == UpdateObject._DeviceType &&
                        OperatingHours == UpdateObject.OperatingHours &&
                        VersionNumber == UpdateObject.VersionNumber &&
                        Name == UpdateObject.Name &&
                        RoomGroupName == UpdateObject.RoomGroupName &&
                        RoomName == UpdateObject.RoomName &&
                        CanVersion == UpdateObject.CanVersion &&
                        HwVersion == UpdateObject.HwVersion &&
                        ErrorText == UpdateObject.ErrorText &&
                        IsAssigned == UpdateObject.IsAssigned &&
                        BootloaderVersion == UpdateObject.BootloaderVersion);
                }
            }
            return (false);
        }

        public override IDataObject Clone()
        {
            var rv = Create(ComponentId);
            rv._RefCount = _RefCount;
            rv.TypeId = TypeId;
            rv.ErrorState = ErrorState;
            rv.SerialNumber = SerialNumber;
            rv.FirstReadIn = FirstReadIn;
            // The backing field is assigned so the DeviceType setter does not run. That setter
            // would reset FirstReadIn and rebuild the name.
            rv._DeviceType = DeviceType;
            rv.OperatingHours = OperatingHours;
            rv.VersionNumber = VersionNumber;
            rv._Name = _Name;
            rv.RoomGroupName = RoomGroupName;
            rv.RoomName = RoomName;
            rv.CanVersion = CanVersion;
            rv.HwVersion = HwVersion;
            rv.SwVersion = SwVersion;
            rv._ErrorText = _ErrorText;
            rv.IsAssigned = IsAssigned;
            rv.BootloaderVersion = BootloaderVersion;

            return rv;
        }

        #endregion Public methods

        #region ITreeObjectInfo implementation

        public string Name
        {
            get { return _Name; }
            // The name is derived from DeviceType, so any assigned value is discarded.
            set { } // is readonly
        }

        public UInt32? ParentId
        {
            get
            {
                var deviceType = (CANDeviceType)DeviceType;
                switch (deviceType)
                {
                    case CANDeviceType.RGB_PR:
                    case CANDeviceType.RGB_CO:
                    case CANDeviceType.Pump:
                    case CANDeviceType.RTS:
                    case CANDeviceType.ZBG_CO:
                        // Every known bus device has the same parent because there is a single CAN
                        // bus. Other types, such as Server, have no parent.
                        return 1;      // always 1, since there is only one CAN bus
                    default:
                        return null;
                }
            }
        }

        public DataObjectType ParentObjectType
        {
            get
            {
                var deviceType = (CANDeviceType)DeviceType;
                switch (deviceType)
                {
                    case CANDeviceType.RGB_PR:
                    case CANDeviceType.RGB_CO:
                        return DataObjectType.CANBusRGB;
                    case CANDeviceType.Pump:
                        return DataObjectType.CANBusPump;
                    case CANDeviceType.RTS:
                        return DataObjectType.CANBusRTS;
                    case CANDeviceType.ZBG_CO:
                        return DataObjectType.CANBusZBG;
                    default:
                        return DataObjectType.Undefined;
                }
            }
        }

        public int SortOrder
        {
            get { return (int)ComponentId; }
        }

        /// <summary>
        /// Indicates if a RUI is already teached in, so the bit is always true
        /// </summary>
        public bool IsTeachedIn
        {
            get { return true; }
        }

        /// <summary>
        /// Error state of the component
        /// </summary>
        public string ErrorText
        {
            get { return _ErrorText; }
            set
            {
                _ErrorText = value;
                // An error state is derived from the text only for unassigned components. State 2
                // means an error text is present and 0 means none. A null value would throw here.
                if (!IsAssigned)
                {
                    ErrorState = (byte)(_ErrorText.Length > 0 ? 2 : 0);
                }
            }
        }

        /// <summary>
        /// Indicates if a component is in error state or not
        /// </summary>
        public bool HasError
        {
            get { return !string.IsNullOrEmpty(ErrorText); }
        }

        /// <summary>
        /// Determines which bitmap to show in the tree for this component or room
        /// </summary>
        /// <returns>the bitmap in the DataObjectsTreeView class which should be shown for the current component or room</returns>
        public ModeIcons ModeIcon
        {
            get
            {
                return (ModeIcons.RadiatorNormalOperation);
            }
        }

        public bool HasName
        {
            get { return false; }
        }

        /// <summary>
        /// The parent name
        /// </summary>
        public string ParentName
        {
            get
            {

                switch (TypeId)
                {

                    case DataObjectType.Pump:
                        return (Resources.CanPumpParentName);

                    case DataObjectType.RUI:
                        return (Resources.CanRUIParentName);

                    default:
                        break;
                }

                return (String.Empty);
            }
        }

        /// <summary>
        /// The type name
        /// </summary>
        public string TypeName
        {
            get { return Name; }
        }

        public int? ComponentCount
        {
            get { return null; }
        }

        public int? NotTeachedComponentCount
        {
            get { return null; }
        }

        #endregion ITreeObjectInfo implementation
    }
}
