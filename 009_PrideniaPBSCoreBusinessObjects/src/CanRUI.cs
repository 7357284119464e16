/*
 * Exposes one CAN room unit as a CSLA business object whose properties are read and
 * change-notified through CSLA's authorization and dirty-tracking calls. Get fetches an instance
 * through the data portal by key, and FillObject then copies the fields of the underlying CANRui
 * data object into the properties. FillObject also derives the hardware, software and bootloader
 * version strings, choosing a formatter by unit type and device variant. InsertUpdate writes only
 * the commissioning device-check flag back to the data object.
 */
using System;
using Csla;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;

namespace Pridenia.PBS.Core.BusinessObjects
{
    #region CanRUI

    [Serializable]
    public class CanRUI : CslaBusinessBase<CanRUI>, IErrorText, ICanComponentAssignmentInfo, INameInfo
    {
        private RUIType _ruiType;
        private bool _commissioning_DeviceCheck;
        private bool _isWindowOpen;
        private float _currentTemp;
        private UInt16 _swVersion;
        private UInt16 _hwVersion;
        private UInt64 _serialNumber;
        private string _hardwareVersionNumberFormatted;
        private string _softwareVersionFormatted;
        /// <summary>
        /// Starts as an empty string rather than null, but FillObject may overwrite it with
        /// whatever the data object holds.
        /// </summary>
        private string _errorText = string.Empty;
        private string _BootloaderVersionFormatted;
        private string _fullName;
        private bool _isAssigned;
        private string _roomGroupName;
        private string _roomName;


        #region BusinessProperties

        /// <summary>
        /// Selects the version-formatting branch in FillObject, so it is assigned there before the
        /// formatted strings are computed.
        /// </summary>
        public RUIType RuiType
        {
            get
            {
                CanReadProperty("RuiType", true);
                return _ruiType;
            }
            set
            {
                CanWriteProperty("RuiType", true);
                // Every setter follows this pattern: check write permission (throwing when
                // denied), then mark a change only when the value really differs, so re-assigning
                // the same value raises no notification.
                if (!value.Equals(_ruiType))
                {
                    _ruiType = value;
                    PropertyHasChanged("RuiType");
                }
            }
        }

        public bool Commissioning_DeviceCheck
        {
            get
            {
                CanReadProperty("Commissioning_DeviceCheck", true);
                return _commissioning_DeviceCheck;
            }
            set
            {
                CanWriteProperty("Commissioning_DeviceCheck", true);
                if (!value.Equals(_commissioning_DeviceCheck))
                {
                    _commissioning_DeviceCheck = value;
                    PropertyHasChanged("Commissioning_DeviceCheck");
                }
            }
        }

        public bool IsWindowOpen
        {
            get
            {
                CanReadProperty("IsWindowOpen", true);
                return _isWindowOpen;
            }
            set
            {
                CanWriteProperty("IsWindowOpen", true);
                if (!value.Equals(_isWindowOpen))
                {
                    _isWindowOpen = value;
                    PropertyHasChanged("IsWindowOpen");
                }
            }
        }

        public float CurrentTemp
        {
            get
            {
                CanReadProperty("CurrentTemp", true);
                return _currentTemp;
            }
            set
            {
                CanWriteProperty("CurrentTemp", true);
                // Unlike the other setters this compares floats with !=, so assigning NaN always
                // counts as a change because NaN never equals itself.
                if (value != _currentTemp)
                {
                    _currentTemp = value;
                    PropertyHasChanged("CurrentTemp");
                }
            }
        }

        public UInt16 SwVersion
        {
            get
            {
                CanReadProperty("SwVersion", true);
                return _swVersion;
            }
            set
            {
                CanWriteProperty("SwVersion", true);
                if (!value.Equals(_swVersion))
                {
                    _swVersion = value;
                    PropertyHasChanged("SwVersion");
                }
            }
        }

        public UInt16 HwVersion
        {
            get
            {
                CanReadProperty("HwVersion", true);
                return _hwVersion;
            }
            set
            {
                CanWriteProperty("HwVersion", true);
                if (!value.Equals(_hwVersion))
                {
                    _hwVersion = value;
                    PropertyHasChanged("HwVersion");
                }
            }
        }

        public UInt64 SerialNumber
        {
            get
            {
                CanReadProperty("SerialNumber", true);
                return _serialNumber;
            }
            set
            {
                CanWriteProperty("SerialNumber", true);
                if (!value.Equals(_serialNumber))
                {
                    _serialNumber = value;
                    PropertyHasChanged("SerialNumber");
                    // SerialNumberHex has no backing field and is computed from SerialNumber, so
                    // its change must be announced here for bound views to refresh.
                    PropertyHasChanged("SerialNumberHex");
                }
            }
        }

        public string HardwareVersionNumberFormatted
        {
            get
            {
                CanReadProperty("HardwareVersionNumberFormatted", true);
                return _hardwareVersionNumberFormatted;
            }
            // The setter is private; only FillObject sets it, from the raw hardware version.
            private set
            {
                CanWriteProperty("HardwareVersionNumberFormatted", true);
                if (value != _hardwareVersionNumberFormatted)
                {
                    _hardwareVersionNumberFormatted = value;
                    PropertyHasChanged("HardwareVersionNumberFormatted");
                }
            }
        }

        public string SoftwareVersionFormatted
        {
            get
            {
                CanReadProperty("SoftwareVersionFormatted", true);
                return _softwareVersionFormatted;
            }
            private set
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
        /// Read-only and derived on each access, without its own read-permission check beyond the
        /// one SerialNumber performs.
        /// </summary>
        public string SerialNumberHex
        {
            get
            {
                return Functions.ConvertToHexString(SerialNumber);
            }
        }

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
        /// Unlike the other two formatted versions, this setter is public, so callers can overwrite
        /// the value FillObject derived.
        /// </summary>
        public string BootloaderVersionFormatted
        {
            get
            {
                CanReadProperty("BootloaderVersionFormatted", true);
                return _BootloaderVersionFormatted;
            }
            set
            {
                CanWriteProperty("BootloaderVersionFormatted", true);
                if (value != _BootloaderVersionFormatted)
                {
                    _BootloaderVersionFormatted = value;
                    PropertyHasChanged("BootloaderVersionFormatted");
                }
            }
        }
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
        /// Filled from the data object's IsTeachedIn flag; the private setter keeps outside callers
        /// from changing it.
        /// </summary>
        public bool IsAssigned
        {
            get
            {
                CanReadProperty("IsAssigned", true);
                return _isAssigned;
            }
            private set
            {
                CanWriteProperty("IsAssigned", true);
                if (!value.Equals(_isAssigned))
                {
                    _isAssigned = value;
                    PropertyHasChanged("IsAssigned");
                }
            }
        }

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

        #endregion

        /// <summary>
        /// The criteria pairs the lookup key with the CanRUI object type, so the fetch targets one
        /// unit, unlike the CanPumps list fetch that passes the type alone.
        /// </summary>
        public static CanRUI Get(string key)
        {
            return Csla.DataPortal.Fetch<CanRUI>(new Criteria(key) { DataObjectType = DataObjectType.CanRUI });
        }

        /// <summary>
        /// Private so instances come only through the data portal via Get, which CSLA can construct
        /// through its non-public constructor.
        /// </summary>
        private CanRUI()
        {
        }

        #region member functions
        protected override void FillObject()
        {
            // The cast throws if DataObject is not a CANRui, so this object must be fetched with
            // the CanRUI data object type.
            CANRui canRui = (CANRui)DataObject;

            // Every assignment below goes through the public or private property setter, so each
            // one runs the write-permission check and raises change notification when the value
            // differs.
            FullName = Functions.GetFullName(canRui);
            Commissioning_DeviceCheck = canRui.Commissioning_DeviceCheck;
            IsWindowOpen = canRui.WindowOpen;
            CurrentTemp = canRui.CurrentTemp;
            HwVersion = canRui.HwVersion;
            SwVersion = canRui.SwVersion;
            // The raw serial number is the data object's SerialNo; setting it also refreshes
            // SerialNumberHex.
            SerialNumber = canRui.SerialNo;
            RuiType = canRui.RuiType;
            ErrorText = canRui.ErrorText;

            // RuiType has already been assigned above, so this branch tests the fetched unit type.
            if (RuiType == RUIType.WALLCONTROLL)
            {
                // Only the ROOM and UFC variants are handled; any other variant leaves the three
                // formatted strings at their previous values, which are null on a freshly fetched
                // object.
                switch (canRui.DeviceVariant)
                {
                    case (byte)RTSVariant.ROOM:
                        // The ROOM variant formats hardware with the hardware-version converter,
                        // while UFC formats it with the firmware-version converter.
                        HardwareVersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(canRui.HwVersion);
                        // The software string comes from the data object's VersionNumber, not from
                        // the SwVersion value assigned above.
                        SoftwareVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.VersionNumber);
                        BootloaderVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.BootloaderVersion);
                        break;
                    case (byte)RTSVariant.UFC:
                        HardwareVersionNumberFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.HwVersion);
                        SoftwareVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.VersionNumber);
                        BootloaderVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.BootloaderVersion);
                        break;
                }
            }
            else
            {
                // Units that are not wall controls use the RUI-specific hardware formatter;
                // software and bootloader use the same firmware formatter as the wall-control
                // branches.
                HardwareVersionNumberFormatted = Functions.ConvertToRUIHardwareVersionNumber(canRui.HwVersion);
                SoftwareVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.VersionNumber);
                BootloaderVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(canRui.BootloaderVersion);
            }

            IsAssigned = canRui.IsTeachedIn;

            RoomGroupName = canRui.RoomGroupName;
            RoomName = canRui.RoomName;
            
        }

        /// <summary>
        /// Only the commissioning device-check flag is copied back to the data object; changes to
        /// RoomName, FullName, ErrorText or any other property are not written by this method.
        /// </summary>
        public override void InsertUpdate()
        {
            ((CANRui)DataObject).Commissioning_DeviceCheck = this.Commissioning_DeviceCheck;
        }
        #endregion
    }
    #endregion
}
