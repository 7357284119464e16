/*
 * Wraps a CAN gateway data record as a CSLA business object, and adds list types that load CAN
 * gateways and general gateways. The static Get methods pass criteria to the CSLA data portal,
 * which builds the object; FillObject then copies the record's fields into the properties, scaling
 * the electrical readings and turning version numbers into text. Most properties check read or
 * write permission and raise change notification only when the value actually differs. Derived
 * properties such as Name and SerialNumberHex are notified together with the field they depend on.
 * InsertUpdate copies only the two LED modes back to the record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Csla.Core;
using Csla.Serialization;

// Data Namespaces
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Business Object for the CAN Gateway
    /// </summary>
    [Serializable]
    public class CanGateway : CslaBusinessBase<CanGateway>, IErrorText, ICanComponentAssignmentInfo, INameInfo
    {
        #region Business Methods

        #region Properties

        /// <summary>
        /// Display name with no backing field, picked from resource strings by DeviceVariant. Its
        /// change notification is raised by the DeviceVariant setter, not here.
        /// </summary>
        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                // DeviceVariant is cast to GatewayVariant, so any number outside the two named
                // cases, including an unmapped one, falls to the default gateway name.
                switch ((Pridenia.PBS.Core.ObjectModel.GatewayVariant)this.DeviceVariant)
                {
                    case ObjectModel.GatewayVariant.Dummy:
                        return Properties.Resources.CANDummyGatewayObject;

                    case ObjectModel.GatewayVariant.Gateway_KNX:
                        return Properties.Resources.CANKNXGatewayObject;

                    default:
                        return Properties.Resources.CANGatewayObject;
                }
            }
        } 

        public float VoltageDc
        {
            get
            {
                CanReadProperty("VoltageDc", true);
                return _VoltageDc;
            }
            set
            {
                CanWriteProperty("VoltageDc", true);
                // The equality check keeps PropertyHasChanged from running when the same value is
                // assigned again. So reloading identical data raises no change events for this
                // property.
                if (value != _VoltageDc)
                {
                    _VoltageDc = value;
                    PropertyHasChanged("VoltageDc");
                }
            }
        }

        public float PowerDc
        {
            get
            {
                CanReadProperty("PowerDc", true);
                return _PowerDc;
            }
            set
            {
                CanWriteProperty("PowerDc", true);
                if (value != _PowerDc)
                {
                    _PowerDc = value;
                    PropertyHasChanged("PowerDc");
                }
            }
        }

        public float CurrentDc
        {
            get
            {
                CanReadProperty("CurrentDc", true);
                return _CurrentDc;
            }
            set
            {
                CanWriteProperty("CurrentDc", true);
                if (value != _CurrentDc)
                {
                    _CurrentDc = value;
                    PropertyHasChanged("CurrentDc");
                }
            }
        }

        public UInt16 GreenLedMode
        {
            get
            {
                CanReadProperty("GreenLedMode", true);
                return _GreenLedMode;
            }
            set
            {
                CanWriteProperty("GreenLedMode", true);
                if (value != _GreenLedMode)
                {
                    _GreenLedMode = value;
                    PropertyHasChanged("GreenLedMode");
                }
            }
        }

        public UInt16 RedLedMode
        {
            get
            {
                CanReadProperty("RedLedMode", true);
                return _RedLedMode;
            }
            set
            {
                CanWriteProperty("RedLedMode", true);
                if (value != _RedLedMode)
                {
                    _RedLedMode = value;
                    PropertyHasChanged("RedLedMode");
                }
            }
        }

        public UInt16 DeviceVariant
        {
            get
            {
                CanReadProperty("DeviceVariant", true);
                return _DeviceVariant;
            }
            set
            {
                CanWriteProperty("DeviceVariant", true);
                if (value != _DeviceVariant)
                {
                    _DeviceVariant = value;
                    PropertyHasChanged("DeviceVariant");
                    // Name is computed from DeviceVariant, so bound views are told to re-read it
                    // here. Without this line, the displayed name would stay stale after a variant
                    // change.
                    PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// Nullable, so a record without a serial number keeps null. The setter is private because
        /// the value comes only from FillObject.
        /// </summary>
        public UInt64? SerialNumber
        {
            get
            {
                CanReadProperty("SerialNumber", true);
                return _SerialNumber;
            }
            private set
            {
                CanWriteProperty("SerialNumber", true);
                if (value != _SerialNumber)
                {
                    _SerialNumber = value;
                    PropertyHasChanged("SerialNumber");
                    // SerialNumberHex has no field of its own and is recomputed from SerialNumber,
                    // so it is notified here alongside it.
                    PropertyHasChanged("SerialNumberHex");
                }
            }
        }

        public string SerialNumberHex
        {
            get
            {
                // This getter does no CanReadProperty check of its own. Reading SerialNumber still
                // performs that property's check, though.
                return Helper.Functions.ConvertToHexString(SerialNumber);
            }
        }

        /// <summary>
        /// The CAN Id
        /// </summary>
        public UInt32 CanId
        {
            get
            {
                CanReadProperty("CanId", true);
                return _CanId;
            }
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

        /// <summary>
        /// This flag skips both authorization checks and PropertyHasChanged, and only raises
        /// OnPropertyChanged. It also raises the event even when the value is unchanged. FillObject
        /// and InsertUpdate never touch it, so it is neither loaded from nor saved to the record.
        /// </summary>
        public bool ValidValues
        {
            get
            {
                return _validValues;
            }
            set
            {
                _validValues = value;
                OnPropertyChanged("ValidValues");
            }
        }

        public UInt32 SoftwareVersion
        {
            get
            {
                CanReadProperty("SoftwareVersion", true);
                return _softwareVersion;
            }
            private set
            {
                CanWriteProperty("SoftwareVersion", true);
                if (value != _softwareVersion)
                {
                    _softwareVersion = value;
                    PropertyHasChanged("SoftwareVersion");
                }
            }
        }

        public UInt32 VersionNumber
        {
            get
            {
                CanReadProperty("VersionNumber", true);
                return _versionNumber;
            }
            private set
            {
                CanWriteProperty("VersionNumber", true);
                if (value != _versionNumber)
                {
                    _versionNumber = value;
                    PropertyHasChanged("VersionNumber");
                }
            }
        }

        private string _errorText = string.Empty;

        /// <summary>
        /// The ErrorText of the controller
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
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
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
                if (value != _isAssigned)
                {
                    _isAssigned = value;
                    PropertyHasChanged("IsAssigned");
                }
            }
        }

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
        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// The private constructor forces callers through the static Get methods, so every instance
        /// is created by the data portal and then filled from a data record.
        /// </summary>
        private CanGateway()
        {
            /* require use of factory method */
        }

        /// <summary>
        /// Looks up a gateway by numeric component id. The criteria carry the CANGateway data
        /// object type, so the fetch targets that kind of record.
        /// </summary>
        public static CanGateway Get(UInt32 componentId)
        {
            return Csla.DataPortal.Fetch<CanGateway>(new Pridenia.PBS.Core.BusinessObjects.CslaBase.Criteria(componentId, Pridenia.PBS.Core.Contract.DataObjectType.CANGateway));
        }

        /// <summary>
        /// Looks up a gateway by string key alone, with no data object type in the criteria.
        /// </summary>
        public static CanGateway Get(string key)
        {
            return Csla.DataPortal.Fetch<CanGateway>(new Pridenia.PBS.Core.BusinessObjects.CslaBase.Criteria(key));
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Called by the base class once DataObject is loaded. Each assignment goes through the
        /// property setter, so the write-permission check and change notification run for each
        /// field.
        /// </summary>
        protected override void FillObject()
        {
            // The cast assumes the fetched record is a CANGateway. Any other record type throws
            // InvalidCastException.
            CANGateway canGateway = (CANGateway)DataObject;

            FullName = Pridenia.PBS.Core.BusinessObjects.Helper.Functions.GetFullName(canGateway);
            DeviceVariant = canGateway.DeviceVariant;
            GreenLedMode = canGateway.GreenLedMode;
            RedLedMode = canGateway.RedLedMode;
            // This and the other private setters are reachable only from inside the class, so
            // loading is the only path that changes these values.
            SerialNumber = canGateway.SerialNumber;
            this.CanId = canGateway.CanId;
            SoftwareVersion = canGateway.SwVersion;
            VersionNumber = canGateway.VersionNumber;
            // The raw current value is divided by 100000. For example, a raw 250000 becomes 2.5.
            CurrentDc = canGateway.CurrentDC / 100000f;
            // The raw power value is multiplied by 0.0002 as a double and then narrowed to float.
            // For example, a raw 5000 becomes 1.0.
            PowerDc = (float)(canGateway.PowerDC * 0.0002);
            // The raw voltage value is divided by 1000. For example, a raw 24000 becomes 24.0.
            VoltageDc = canGateway.VoltageDC / 1000f;
            ErrorText = canGateway.ErrorText;
            // The same helper formats the hardware, software and bootloader version numbers. The
            // software text is built from VersionNumber rather than from SwVersion, which goes
            // into SoftwareVersion instead.
            HardwareVersionNumberFormatted = Pridenia.PBS.Core.BusinessObjects.Helper.Functions.ConvertToLorrobexFirmwareVersion(canGateway.HwVersion);
            SoftwareVersionFormatted = Pridenia.PBS.Core.BusinessObjects.Helper.Functions.ConvertToLorrobexFirmwareVersion(canGateway.VersionNumber);
            BootloaderVersionFormatted = Pridenia.PBS.Core.BusinessObjects.Helper.Functions.ConvertToLorrobexFirmwareVersion(canGateway.BootloaderVersion);               
            // The record's IsTeachedIn flag is exposed as IsAssigned.
            IsAssigned = canGateway.IsTeachedIn;
        }   
        
        void SetErrorText(UInt16 ErrorCode, UInt16 TempSensorError)
        {
            StringBuilder buf = new StringBuilder();

            ErrorText = buf.ToString();
        }
        
        /// <summary>
        /// Writes changes back into the loaded record before it is saved. Only the LED modes go
        /// back; every other property is treated as read-only data from the record.
        /// </summary>
        public override void InsertUpdate()
        {
            // As in FillObject, this cast requires that the loaded record be a CANGateway.
            CANGateway canGateway = (CANGateway)DataObject;

            canGateway.GreenLedMode = this.GreenLedMode;
            canGateway.RedLedMode = this.RedLedMode;
        }

        #endregion

        protected override void BeforeStore()
        {
        }
        #region Local Vars

        private float _VoltageDc;
        private float _PowerDc;
        private float _CurrentDc;
        private ushort _GreenLedMode;
        private ushort _RedLedMode;
        private ushort _DeviceVariant;
        private UInt64? _SerialNumber;
        private UInt32 _CanId;
        private bool _validValues;
        private UInt32 _softwareVersion;
        private UInt32 _versionNumber;
        private string _hardwareVersionNumberFormatted;
        private string _softwareVersionFormatted;
        private bool _isAssigned;
        private string _BootloaderVersionFormatted;
        private string _roomGroupName;
        private string _roomName;
        private string _fullName;

        #endregion

    }

    /// <summary>
    /// List of CAN Gateways
    /// </summary>
    [Serializable]
    public class CanGateways : CslaBusinessListBase<CanGateways, CanGateway>
    {
        #region Factory Methods

        /// <summary>
        /// The criteria combine REventList and CANGateway with a bitwise OR. One flags value
        /// therefore asks for a list of CAN gateway records.
        /// </summary>
        public static CanGateways Get()
        {
            return Csla.DataPortal.Fetch<CanGateways>(new CslaBase.Criteria(Contract.DataObjectType.REventList | Contract.DataObjectType.CANGateway));
        }

        #endregion
    }

    /// <summary>
    /// List of Gateways
    /// </summary>
    [Serializable]
    public class Gateways : CslaBusinessListBase<Gateways, Gateway>
    {
        #region Factory Methods

        /// <summary>
        /// Same pattern as CanGateways.Get, but the flags are REventList with Gateway, so the list
        /// holds Gateway objects.
        /// </summary>
        public static Gateways Get()
        {
            return Csla.DataPortal.Fetch<Gateways>(new CslaBase.Criteria(Contract.DataObjectType.REventList | Contract.DataObjectType.Gateway));
        }

        #endregion
    }
}
