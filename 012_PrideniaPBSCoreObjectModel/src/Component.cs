/*
 * Represents one device on the CAN bus as a read-only data object, with its properties filled from
 * the device data points listed in the static constructor. Assigning DeviceType and DeviceVariant
 * derives the displayed Name and the TypeId. Each setter reads the other's backing field, so the
 * two values may arrive in either order and the later one settles the result. SameValue and Clone
 * cover the same fields, for change detection and for snapshots. The ITreeObjectInfo members place
 * the device in a tree under a parent group chosen from its device type.
 */
using Pridenia.Gdv;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Registered as the plugin for CanComponent objects; the tree treats every instance as taught
    /// in and gives it no name of its own.
    /// </summary>
    [PluginInfo(type = DataObjectType.CanComponent)]
    public class Component : ObjectBase<Component>, ITreeObjectInfo
    {
        /// <summary>
        /// Display name, written only by the DeviceType and DeviceVariant setters and by Clone,
        /// because the public Name setter discards its value.
        /// </summary>
        private string _Name;

        public bool IsAssigned { get; set; }

        public ushort CanVersion { get; set; }
        public ushort HwVersion { get; set; }
        public uint BootloaderVersion { get; set; }

        public string RoomGroupName { get; set; }
        public string RoomName { get; set; }

        /// <summary>
        /// Nullable, so that an unknown state differs from 0. While the component is unassigned,
        /// the ErrorText setter drives it: 2 when there is text, 0 when there is none.
        /// </summary>
        public byte? ErrorState { get; set; }

        /// <summary>
        /// Starts as Undef in the constructor and is then derived from DeviceType and
        /// DeviceVariant; ParentName keys off this value.
        /// </summary>
        public DataObjectType TypeId { get; set; }
        public ulong SerialNumber { get; set; }

        private ushort _DeviceVariant;
        public ushort DeviceVariant
        {
            get { return _DeviceVariant; }
            // Only the RTS and Gateway device types depend on the variant, and only the low byte
            // is examined, so a variant of 0x0102 is treated as 0x02. If DeviceType has not
            // arrived yet, nothing is derived here, and the DeviceType setter later reads the
            // stored variant.
            set
            {
                _DeviceVariant = value;

                if (_DeviceType == (byte)CANDeviceType.RTS)
                {
                    // An RTS variant that matches neither case leaves both TypeId and Name
                    // unchanged.
                    switch ((RTSVariant)(byte) _DeviceVariant)
                    {
                        case RTSVariant.RTS:
                            TypeId = DataObjectType.RTS;
                            _Name = Resources.ComponentName_RTS;
                            break;
                        case RTSVariant.U_RTS:
                            TypeId = DataObjectType.RTS;
                            _Name = Resources.ComponentName_U_RTS;
                            break;
                    }
                }

                if (_DeviceType == (byte)CANDeviceType.Gateway)
                {
                    // Unlike RTS, an unknown gateway variant still gets the generic gateway name.
                    switch ((GatewayVariant)(byte)_DeviceVariant)
                    {
                        case GatewayVariant.Dummy:
                            TypeId = DataObjectType.Gateway;
                            _Name = Resources.ComponentName_Dummy_Gateway;
                            break;
                        case GatewayVariant.KNX:
                            TypeId = DataObjectType.Gateway;
                            _Name = Resources.ComponentName_KNX_Gateway;
                            break;
                        default:
                            TypeId = DataObjectType.Gateway;
                            _Name = Resources.ComponentName_Gateway;
                            break;
                    }
                }
            }
        }

        private byte _DeviceType;
        public byte DeviceType
        {
            get { return _DeviceType; }
            set
            {
                // Cleared first, so that a device type without a name ends with an empty Name
                // instead of the previous one. This covers the default branch and an RTS with an
                // unknown variant.
                _Name = string.Empty;

                _DeviceType = value;
                switch ((CANDeviceType)_DeviceType)
                {
                    case CANDeviceType.Pump:
                        TypeId = DataObjectType.Pump;
                        _Name = Resources.ComponentName_Pump;
                        break;
                    case CANDeviceType.RGB_PR:
                        TypeId = DataObjectType.RTS;
                        _Name = Resources.ComponentName_RBG_PR;
                        break;
                    case CANDeviceType.RGB_CO:
                        TypeId = DataObjectType.RTS;
                        _Name = Resources.ComponentName_RBG_CO;
                        break;
                    case CANDeviceType.RTS:
                        // Uses whatever variant is already stored; if DeviceVariant arrives later,
                        // its setter repeats this choice. With an unmatched variant, TypeId keeps
                        // its earlier value.
                        switch ((RTSVariant)(byte)_DeviceVariant)
                        {
                            case RTSVariant.RTS:
                                TypeId = DataObjectType.RTS;
                                _Name = Resources.ComponentName_RTS;
                                break;
                            case RTSVariant.U_RTS:
                                TypeId = DataObjectType.RTS;
                                _Name = Resources.ComponentName_U_RTS;
                                break;
                        }
                        break;
                    case CANDeviceType.ZBG_CO:
                        TypeId = DataObjectType.RTS;
                        _Name = Resources.ComponentName_ZBG_CO;
                        break;
                    case CANDeviceType.Server:
                        TypeId = DataObjectType.Server;
                        _Name = Resources.Server;
                        break;
                    case CANDeviceType.Gateway:
                        switch ((GatewayVariant)(byte)_DeviceVariant)
                        {
                            case GatewayVariant.Dummy:
                                TypeId = DataObjectType.Gateway;
                                _Name = Resources.ComponentName_Dummy_Gateway;
                                break;
                            case GatewayVariant.KNX:
                                TypeId = DataObjectType.Gateway;
                                _Name = Resources.ComponentName_KNX_Gateway;
                                break;
                            default:
                                TypeId = DataObjectType.Gateway;
                                _Name = Resources.ComponentName_Gateway;
                                break;
                        }
                        break;
                    // Any code not listed above becomes Undef and keeps the empty Name set at the
                    // top of the setter.
                    default:
                        TypeId = DataObjectType.Undef;
                        break;
                }

                FirstReadIn = false;
            }
        }

        public uint VersionNumber { get; set; }
        public uint? OperatingHours { get; set; }

        public ushort SwVersion { get; set; }

        /// <summary>
        /// Binds each property named in the first argument to the CAN data point named in the
        /// second; all of them are read-only and registered with High mode. Names, room texts and
        /// error fields have no entry here.
        /// </summary>
        static Component()
        {
            AddReadOnlyDataPointToDictionary("DeviceType", "CAN_Device_Type", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("DeviceVariant", "CAN_Device_Variant", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SerialNumber", "CAN_Serial_No", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("VersionNumber", "CAN_Device_FirmwareVersion", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SwVersion", "CAN_Device_Software_Version", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HwVersion", "CAN_Device_HW_Version", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CanVersion", "CAN_Device_CAN_Version", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("IsAssigned", "CAN_FKT_Commissioning_Is_Assigned", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("BootloaderVersion", "CAN_Device_BootloaderVersion", TargetInfo.RegistrationMode.High);
        }

        /// <summary>
        /// TypeId stays Undef until a DeviceType value arrives.
        /// </summary>
        public Component() : base(DataObjectType.CanComponent)
        {
            TypeId = DataObjectType.Undef;
        }

        #region Value compare comparison

        /// <summary>
        /// Equal only if the base comparison passes and every listed field matches. The cast
        /// assumes base.SameValue has already accepted Src as a Component. Name is compared even
        /// though it is derived from DeviceType and DeviceVariant.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;

            var comp = (Component)Src;
            if (TypeId == comp.TypeId &&
                ErrorState == comp.ErrorState &&
                SerialNumber == comp.SerialNumber &&
                DeviceType == comp._DeviceType &&
                OperatingHours == comp.OperatingHours &&
                VersionNumber == comp.VersionNumber &&
                Name == comp.Name &&
                RoomGroupName == comp.RoomGroupName &&
                RoomName == comp.RoomName &&
                CanVersion == comp.CanVersion &&
                HwVersion == comp.HwVersion &&
                SwVersion == comp.SwVersion &&
                ErrorText == comp.ErrorText &&
                IsAssigned == comp.IsAssigned &&
                DeviceVariant == comp.DeviceVariant &&
                BootloaderVersion == comp.BootloaderVersion)
                return true;

            return false;
        }

        /// <summary>
        /// Backing fields are copied directly, so the DeviceType setter does not run and does not
        /// reset FirstReadIn. Copying _ErrorText directly leaves ErrorState untouched.
        /// DeviceVariant is assigned last through its setter, which, with _DeviceType already
        /// copied, rederives TypeId and Name for RTS and Gateway devices from the copied type and
        /// variant.
        /// </summary>
        public override IDataObject Clone()
        {
            var newComp = Create(ComponentId);

            newComp._RefCount = _RefCount;
            newComp.TypeId = TypeId;
            newComp.ErrorState = ErrorState;
            newComp.SerialNumber = SerialNumber;
            newComp.FirstReadIn = FirstReadIn;
            newComp._DeviceType = _DeviceType;
            newComp.OperatingHours = OperatingHours;
            newComp.VersionNumber = VersionNumber;
            newComp._Name = _Name;
            newComp.RoomGroupName = RoomGroupName;
            newComp.RoomName = RoomName;
            newComp.CanVersion = CanVersion;
            newComp.HwVersion = HwVersion;
            newComp.SwVersion = SwVersion;
            newComp._ErrorText = _ErrorText;
            newComp.IsAssigned = IsAssigned;
            newComp.BootloaderVersion = BootloaderVersion;
            newComp.DeviceVariant = DeviceVariant;
            return newComp;
        }

        #endregion

        #region Implementation of ITreeObjectInfo

        /// <summary>
        /// The setter ignores its value, so the name always comes from the device type and variant.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { }
        }

        /// <summary>
        /// Every CAN device type that has a parent group reports the same parent id, 1. Server and
        /// unknown types get null.
        /// </summary>
        public uint? ParentId
        {
            get
            {
                switch ((CANDeviceType)DeviceType)
                {
                    case CANDeviceType.Pump:
                    case CANDeviceType.RTS:
                    case CANDeviceType.ZBG_CO:
                    case CANDeviceType.RGB_CO:
                    case CANDeviceType.RGB_PR:
                    case CANDeviceType.Gateway:
                        return 1;
                }

                return null;
            }
        }

        /// <summary>
        /// Maps the device type to the group object it is shown under. Both RGB variants share the
        /// RGB parent, and Server or unknown types yield Undef.
        /// </summary>
        public DataObjectType ParentObjectType
        {
            get
            {
                switch ((CANDeviceType)DeviceType)
                {
                    case CANDeviceType.RGB_PR:
                    case CANDeviceType.RGB_CO:
                        return DataObjectType.RGB;
                    case CANDeviceType.Pump:
                        return DataObjectType.CanPumpParent;
                    case CANDeviceType.RTS:
                        return DataObjectType.CanRUIParent;
                    case CANDeviceType.ZBG_CO:
                        return DataObjectType.ZBG_CO;
                    case CANDeviceType.Gateway:
                        return DataObjectType.CanGatewayParent;
                }

                return DataObjectType.Undef;
            }
        }

		/// <summary>
		/// Orders components by their bare ComponentId.
		/// </summary>
		public int SortOrder => (int) ComponentId;

	    public bool IsTeachedIn => true;

        private string _ErrorText = string.Empty;
        /// <summary>
        /// While the component is not assigned, setting the text also sets ErrorState: a text such
        /// as "timeout" gives 2, and an empty string gives 0. While IsAssigned is true, ErrorState
        /// is left as it is.
        /// </summary>
        public string ErrorText
        {
            get { return _ErrorText; }
            set
            {
                _ErrorText = value;

                if (!IsAssigned)
                    ErrorState = (byte)(_ErrorText.Length > 0 ? 2 : 0);
            }
        }

        public bool HasError => !string.IsNullOrEmpty(ErrorText);

	    public ModeIcons ModeIcon => ModeIcons.Antenna;

	    public bool HasName => false;

	    /// <summary>
	    /// Keyed on TypeId rather than DeviceType, so RGB_PR, RGB_CO and ZBG_CO devices, whose
	    /// TypeId is RTS, get the RUI parent name. Server and Undef give an empty string.
	    /// </summary>
	    public string ParentName
        {
            get
            {
                if (TypeId == DataObjectType.Pump)
                    return Resources.CanPumpParentName;
                if (TypeId == DataObjectType.RTS)
                    return Resources.CanRUIParentName;

                if (TypeId == DataObjectType.Gateway)
                    return Resources.CanGatewayParentName;

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the same derived text as Name.
        /// </summary>
        public string TypeName => Name;

	    /// <summary>
	    /// A single device is not a group, so no component counts are reported.
	    /// </summary>
	    public int? ComponentCount => null;

	    public int? NotTeachedComponentCount => null;

        #endregion
    }
}
