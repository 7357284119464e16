/*
 * Holds a snapshot of a server's status as a CSLA editable business object: LED bytes, firmware,
 * hardware and bootloader versions, SD card flags, network settings, heating flags and error
 * details. Get asks the CSLA data portal for the object, and FillObject copies each value out of
 * the DataObject, cast to ServerStatus, into the properties. Every property reads and writes
 * through CanReadProperty and CanWriteProperty, and raises PropertyHasChanged only when a value
 * really changes. InsertUpdate copies back only the name, the LED bytes and the chimney sweep
 * flag. Both methods need DataObject to hold a ServerStatus, or the cast throws.
 */
using System;
using Csla;
using Csla.Data;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
	/// <summary>
	/// Serializable lets the CSLA data portal copy the object between its client and server sides.
	/// </summary>
	[Serializable]
	public class ServerState : CslaBusinessBase<ServerState>, IErrorText, INameInfo
	{
		#region Public Properties

		/// <summary>
		/// Raw error state byte copied from the server status in FillObject. It is never written
		/// back by InsertUpdate.
		/// </summary>
		private byte _errorState;
		/// <summary>
		/// Error state of server
		/// </summary>
		public byte ErrorState
		{
		    get
		    {
                // Passing true makes CSLA throw when the current user may not read the property,
                // rather than only returning false. Every getter in this class follows this
                // pattern except HardwareSerialNumberHex.
                CanReadProperty("ErrorState", true);
		        return _errorState;
		    }
            set
		    {
                CanWriteProperty("ErrorState", true);
                // The value is compared before it is assigned, so setting the same value again
                // neither marks the object dirty nor raises a change notification. All other
                // setters here follow the same rule.
                if (value != _errorState)
		        {
		            _errorState = value;
		            // PropertyHasChanged marks the object dirty, re-runs its validation rules and
		            // notifies bound views of the named property.
		            PropertyHasChanged("ErrorState");
		        }
		    }
		}

        /// <summary>
        /// Filled from the server status, and not sent back by InsertUpdate.
        /// </summary>
        private bool _sdCardReadOnly;
        /// <summary>
        /// Flag sd card read-only
        /// </summary>
        public bool SdCardReadOnly
        {
            get
            {
                CanReadProperty("SdCardReadOnly", true);
                return _sdCardReadOnly;
            }
            set
            {
                CanWriteProperty("SdCardReadOnly", true);
                if (value != _sdCardReadOnly)
                {
                    _sdCardReadOnly = value;
                    PropertyHasChanged("SdCardReadOnly");
                }
            }
        }

        /// <summary>
        /// Filled from the server status, and not sent back by InsertUpdate.
        /// </summary>
        private bool _sdCardExists;
        /// <summary>
        /// Flag sd card exists
        /// </summary>
        public bool SdCardExists
        {
            get
            {
                CanReadProperty("SdCardExists", true);
                return _sdCardExists;
            }
            set
            {
                CanWriteProperty("SdCardExists", true);
                if (value != _sdCardExists)
                {
                    _sdCardExists = value;
                    PropertyHasChanged("SdCardExists");
                }
            }
        }

        /// <summary>
        /// Raw firmware number. FillObject formats it into FirmwareVersionFormatted once. Setting
        /// this property later leaves the formatted text unchanged.
        /// </summary>
        private uint _firmwareVersion;
        public uint FirmwareVersion
        {
            get
            {
                CanReadProperty("FirmwareVersion", true);
                return _firmwareVersion;
            }
            set
            {
                CanWriteProperty("FirmwareVersion", true);
                if (value != _firmwareVersion)
                {
                    _firmwareVersion = value;
                    PropertyHasChanged("FirmwareVersion");
                }
            }
        }

        /// <summary>
        /// Display form of FirmwareVersion, set only in FillObject from the raw number.
        /// </summary>
        private string _firmwareVersionFormatted;
        public string FirmwareVersionFormatted
        {
            get
            {
                CanReadProperty("FirmwareVersionFormatted", true);
                return _firmwareVersionFormatted;
            }
            set
            {
                CanWriteProperty("FirmwareVersionFormatted", true);
                if (value != _firmwareVersionFormatted)
                {
                    _firmwareVersionFormatted = value;
                    PropertyHasChanged("FirmwareVersionFormatted");
                }
            }
        }

        /// <summary>
        /// Filled from the server status field PumpsMaxPowerTimeOut. Its unit is not defined here.
        /// </summary>
        private UInt16 _timeoutPumpsMaxPower;
        public UInt16 TimeoutPumpsMaxPower
        {
            get
            {
                CanReadProperty("TimeoutPumpsMaxPower", true);
                return _timeoutPumpsMaxPower;
            }
            set
            {
                CanWriteProperty("TimeoutPumpsMaxPower", true);
                if (value != _timeoutPumpsMaxPower)
                {
                    _timeoutPumpsMaxPower = value;
                    PropertyHasChanged("TimeoutPumpsMaxPower");
                }
            }
        }

        /// <summary>
        /// Read-only to callers because its setter is private. Only FillObject sets it, and
        /// InsertUpdate does not send it back.
        /// </summary>
        private bool _ManualModeActive;
        public bool ManualModeActive
        {
            get
            {
                CanReadProperty("ManualModeActive", true);
                return _ManualModeActive;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                // The access check still runs inside the private setter, so a user without write
                // rights makes FillObject throw here.
                CanWriteProperty("ManualModeActive", true);
                if (value != _ManualModeActive)
                {
                    _ManualModeActive = value;
                    PropertyHasChanged("ManualModeActive");
                }
            }
        }

        /// <summary>
        /// One of the few values InsertUpdate copies back into the server status.
        /// </summary>
        private string _name;
        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            set
            {
                CanWriteProperty("Name", true);
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// Filled from GetFullName on the server status. InsertUpdate never copies it back, so
        /// changes to it are not persisted.
        /// </summary>
        private string _fullName;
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
        /// Each Led byte is copied both ways, read in FillObject and written back in InsertUpdate.
        /// No range check is made on the value.
        /// </summary>
        private byte _ledChimneySweep;
        public byte LedChimneySweep
        {
            get
            {
                CanReadProperty("LedChimneySweep", true);
                return _ledChimneySweep;
            }
            set
            {
                CanWriteProperty("LedChimneySweep", true);
                if (value != _ledChimneySweep)
                {
                    _ledChimneySweep = value;
                    PropertyHasChanged("LedChimneySweep");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledPumpsOff;
        public byte LedPumpsOff
        {
            get
            {
                CanReadProperty("LedPumpsOff", true);
                return _ledPumpsOff;
            }
            set
            {
                CanWriteProperty("LedPumpsOff", true);
                if (value != _ledPumpsOff)
                {
                    _ledPumpsOff = value;
                    PropertyHasChanged("LedPumpsOff");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledPumpsOn;
        public byte LedPumpsOn
        {
            get
            {
                CanReadProperty("LedPumpsOn", true);
                return _ledPumpsOn;
            }
            set
            {
                CanWriteProperty("LedPumpsOn", true);
                if (value != _ledPumpsOn)
                {
                    _ledPumpsOn = value;
                    PropertyHasChanged("LedPumpsOn");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledPumpsAutomatic;
        public byte LedPumpsAutomatic
        {
            get
            {
                CanReadProperty("LedPumpsAutomatic", true);
                return _ledPumpsAutomatic;
            }
            set
            {
                CanWriteProperty("LedPumpsAutomatic", true);
                if (value != _ledPumpsAutomatic)
                {
                    _ledPumpsAutomatic = value;
                    PropertyHasChanged("LedPumpsAutomatic");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledMasterReady;
        public byte LedMasterReady
        {
            get
            {
                CanReadProperty("LedMasterReady", true);
                return _ledMasterReady;
            }
            set
            {
                CanWriteProperty("LedMasterReady", true);
                if (value != _ledMasterReady)
                {
                    _ledMasterReady = value;
                    PropertyHasChanged("LedMasterReady");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledSystemReady;
        public byte LedSystemReady
        {
            get
            {
                CanReadProperty("LedSystemReady", true);
                return _ledSystemReady;
            }
            set
            {
                CanWriteProperty("LedSystemReady", true);
                if (value != _ledSystemReady)
                {
                    _ledSystemReady = value;
                    PropertyHasChanged("LedSystemReady");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledUserInform;
        public byte LedUserInform
        {
            get
            {
                CanReadProperty("LedUserInform", true);
                return _ledUserInform;
            }
            set
            {
                CanWriteProperty("LedUserInform", true);
                if (value != _ledUserInform)
                {
                    _ledUserInform = value;
                    PropertyHasChanged("LedUserInform");
                }
            }
        }

        /// <summary>
        /// Sent back to the server status by InsertUpdate.
        /// </summary>
        private byte _ledError;
        public byte LedError
        {
            get
            {
                CanReadProperty("LedError", true);
                return _ledError;
            }
            set
            {
                CanWriteProperty("LedError", true);
                if (value != _ledError)
                {
                    _ledError = value;
                    PropertyHasChanged("LedError");
                }
            }
        }

        /// <summary>
        /// Its setter is private, so callers cannot change it. It is still written back as
        /// ChimneySweepActive in InsertUpdate, which returns the value it was filled with.
        /// </summary>
        private bool _isChimneySweepActive;
        public bool IsChimneySweepActive
        {
            get
            {
                CanReadProperty("IsChimneySweepActive", true);
                return _isChimneySweepActive;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("IsChimneySweepActive", true);
                if (value != _isChimneySweepActive)
                {
                    _isChimneySweepActive = value;
                    PropertyHasChanged("IsChimneySweepActive");
                }
            }
        }

        /// <summary>
        /// Raw hardware number. FillObject picks its formatter by this value, so it must be set
        /// before HardwareVersionFormatted.
        /// </summary>
        private uint _hardwareVersion;
        public uint HardwareVersion
        {
            get
            {
                CanReadProperty("HardwareVersion", true);
                return _hardwareVersion;
            }
            set
            {
                CanWriteProperty("HardwareVersion", true);
                if (value != _hardwareVersion)
                {
                    _hardwareVersion = value;
                    PropertyHasChanged("HardwareVersion");
                }
            }
        }

        /// <summary>
        /// Display form of HardwareVersion. It is built with a server hardware formatter when the
        /// version is 2, otherwise with the firmware formatter.
        /// </summary>
        private string _hardwareVersionFormatted;
        public string HardwareVersionFormatted
        {
            get
            {
                CanReadProperty("HardwareVersionFormatted", true);
                return _hardwareVersionFormatted;
            }
            set
            {
                CanWriteProperty("HardwareVersionFormatted", true);
                if (value != _hardwareVersionFormatted)
                {
                    _hardwareVersionFormatted = value;
                    PropertyHasChanged("HardwareVersionFormatted");
                }
            }
        }

        /// <summary>
        /// Raw serial number. HardwareSerialNumberHex is computed from it on each read.
        /// </summary>
        private UInt64 _hardwareSerialNumber;
        public UInt64 HardwareSerialNumber
        {
            get
            {
                CanReadProperty("HardwareSerialNumber", true);
                return _hardwareSerialNumber;
            }
            set
            {
                CanWriteProperty("HardwareSerialNumber", true);
                if (value != _hardwareSerialNumber)
                {
                    _hardwareSerialNumber = value;
                    PropertyHasChanged("HardwareSerialNumber");
                    // HardwareSerialNumberHex has no field or setter of its own, so its change is
                    // announced here. This lets bound views refresh the hex text along with the
                    // number.
                    PropertyHasChanged("HardwareSerialNumberHex");
                }
            }
        }

        /// <summary>
        /// Computed on every read from HardwareSerialNumber by the ConvertToHexString helper.
        /// Unlike the other getters, it makes no CanReadProperty check.
        /// </summary>
        public string HardwareSerialNumberHex
        {
            get
            {
                return HardwareSerialNumber.ConvertToHexString();
            }
        }

        private bool _toGfzConnected;
        public bool ToGfzConnected
        {
            get
            {
                CanReadProperty("ToGfzConnected", true);
                return _toGfzConnected;
            }
            set
            {
                CanWriteProperty("ToGfzConnected", true);
                if (value != _toGfzConnected)
                {
                    _toGfzConnected = value;
                    PropertyHasChanged("ToGfzConnected");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string, so reads before FillObject return empty text rather than
        /// null. The other string fields start as null.
        /// </summary>
        private string _errorText = string.Empty;
        public string ErrorText
        {
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
		    // The setter is private, so the error text can only come from the server status in
		    // FillObject.
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

        /// <summary>
        /// Copied as text from the server status with no format check. It is not written back.
        /// </summary>
        private string _CurrentIPAddress;
        public string CurrentIPAddress
        {
            get
            {
                CanReadProperty("CurrentIPAddress", true);
                return _CurrentIPAddress;
            }
            set
            {
                CanWriteProperty("CurrentIPAddress", true);
                if (value != _CurrentIPAddress)
                {
                    _CurrentIPAddress = value;
                    PropertyHasChanged("CurrentIPAddress");
                }
            }
        }

        /// <summary>
        /// Copied as text from the server status with no format check. It is not written back.
        /// </summary>
        private string _CurrentGateway;
        public string CurrentGateway
        {
            get
            {
                CanReadProperty("CurrentGateway", true);
                return _CurrentGateway;
            }
            set
            {
                CanWriteProperty("CurrentGateway", true);
                if (value != _CurrentGateway)
                {
                    _CurrentGateway = value;
                    PropertyHasChanged("CurrentGateway");
                }
            }
        }

        /// <summary>
        /// Copied as text from the server status with no format check. It is not written back.
        /// </summary>
        private string _CurrentSubnetmask;
        public string CurrentSubnetmask
        {
            get
            {
                CanReadProperty("CurrentSubnetmask", true);
                return _CurrentSubnetmask;
            }
            set
            {
                CanWriteProperty("CurrentSubnetmask", true);
                if (value != _CurrentSubnetmask)
                {
                    _CurrentSubnetmask = value;
                    PropertyHasChanged("CurrentSubnetmask");
                }
            }
        }

        /// <summary>
        /// Only the formatted text is kept. The raw bootloader number from the server status is not
        /// stored in this object.
        /// </summary>
        private string _BootloaderVersionFormatted;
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
        /// <summary>
        /// Filled from the server status and not written back.
        /// </summary>
        private bool _mixerControlProjected;
        public bool MixerControlProjected
        {
            get
            {
                CanReadProperty("MixerControlProjected", true);
                return _mixerControlProjected;
            }
            set
            {
                CanWriteProperty("MixerControlProjected", true);
                if (value != _mixerControlProjected)
                {
                    _mixerControlProjected = value;
                    PropertyHasChanged("MixerControlProjected");
                }
            }
        }

        /// <summary>
        /// A count copied from the server status. No range check is made, so any int value is
        /// accepted.
        /// </summary>
        private int _activeHeaterCircuitControlCount;
        public int ActiveHeaterCircuitControlCount
        {
            get
            {
                CanReadProperty("ActiveHeaterCircuitControlCount", true);
                return _activeHeaterCircuitControlCount;
            }
            set
            {
                CanWriteProperty("ActiveHeaterCircuitControlCount", true);
                if (value != _activeHeaterCircuitControlCount)
                {
                    _activeHeaterCircuitControlCount = value;
                    PropertyHasChanged("ActiveHeaterCircuitControlCount");
                }
            }
        }

        /// <summary>
        /// Filled from the server status field HeaterAnalogOutputActive and not written back.
        /// </summary>
        private bool _heaterAnalogOutActive;
        public bool HeaterAnalogOutActive
        {
            get
            {
                CanReadProperty("HeaterAnalogOutActive", true);
                return _heaterAnalogOutActive;
            }
            set
            {
                CanWriteProperty("HeaterAnalogOutActive", true);
                if (value != _heaterAnalogOutActive)
                {
                    _heaterAnalogOutActive = value;
                    PropertyHasChanged("HeaterAnalogOutActive");
                }
            }
        }

        /// <summary>
        /// Text copied from the server status and not written back.
        /// </summary>
        private string _usedPswVersion;

        public string UsedPswVersion
        {
            get
            {
                CanReadProperty("UsedPswVersion", true);
                return _usedPswVersion;
            }
            set
            {
                CanWriteProperty("UsedPswVersion", true);
                if (value != _usedPswVersion)
                {
                    _usedPswVersion = value;
                    PropertyHasChanged("UsedPswVersion");
                }
            }
        }

        /// <summary>
        /// Text copied from the server status and not written back.
        /// </summary>
        private string _plantDiagram;

        public string PlantDiagram
        {
            get
            {
                CanReadProperty("PlantDiagram", true);
                return _plantDiagram;
            }
            set
            {
                CanWriteProperty("PlantDiagram", true);
                if (value != _plantDiagram)
                {
                    _plantDiagram = value;
                    PropertyHasChanged("PlantDiagram");
                }
            }
        }

        #endregion

		#region Override

		/// <summary>
		/// Each call runs a new data portal fetch and returns a new object, so the result is a
		/// fresh snapshot rather than a shared instance. The criteria pair a fixed id with the
		/// ServerState data object type.
		/// </summary>
		public static ServerState Get()
		{
			return DataPortal.Fetch<ServerState>(new Criteria(1u, DataObjectType.ServerState));
		}

        /// <summary>
        /// The private constructor forces callers to go through Get. CSLA can still create the
        /// object through reflection.
        /// </summary>
        private ServerState()
        {
        }

		/// <summary>
		/// Copies every value out of the server status through the public or private setters. Each
		/// assignment therefore passes the write access check and raises a change notification when
		/// the value differs.
		/// </summary>
		protected override void FillObject()
		{
            // Throws InvalidCastException if DataObject holds anything other than a ServerStatus.
            var so = (ServerStatus)DataObject;
            Name = so.Name;
            FullName = so.GetFullName();
            LedChimneySweep = so.LedChimneySweep;
            LedPumpsOff = so.LedPumpsOff;
            LedPumpsOn = so.LedPumpsOn;
            LedPumpsAutomatic = so.LedPumpsAutomatic;
            LedMasterReady = so.LedMasterReady;
            LedSystemReady = so.LedSystemReady;
            LedUserInform = so.LedUserInform;
            LedError = so.LedError;
            TimeoutPumpsMaxPower = so.PumpsMaxPowerTimeOut;
            ManualModeActive = so.ManualModeActive;
            // FirmwareVersion and HardwareVersion must be assigned before the lines that read them
            // back to build the formatted strings below.
            FirmwareVersion = so.FirmwareVersion;
	        IsChimneySweepActive = so.ChimneySweepActive;
            ErrorState = so.ErrorState;
            HardwareVersion = so.HardwareVersion;
            HardwareSerialNumber = so.HardwareSerialnumber;
            FirmwareVersionFormatted = FirmwareVersion.ConvertToLorrobexFirmwareVersion();
	        // The choice rests only on the raw number. For example, a HardwareVersion of 2 uses
	        // ConvertToLorrobexServerHardwareVersion, while 1 or 3 falls to
	        // ConvertToLorrobexFirmwareVersion.
	        if (HardwareVersion == 2)
	        {
                HardwareVersionFormatted = HardwareVersion.ConvertToLorrobexServerHardwareVersion();
	        }
	        else
	        {
                HardwareVersionFormatted = HardwareVersion.ConvertToLorrobexFirmwareVersion();
	        }
            SdCardExists = so.SdCardExists;
            SdCardReadOnly = so.SdCardReadOnly;
            ToGfzConnected = so.ToGfzConnected;
            ErrorText = so.ErrorText;
            CurrentGateway = so.CurrentGateway;
            CurrentIPAddress = so.CurrentIPAddress;
            CurrentSubnetmask = so.CurrentSubnetmask;

            // The bootloader number is formatted with the same helper as the firmware version.
            BootloaderVersionFormatted = so.BootloaderVersion.ConvertToLorrobexFirmwareVersion();
            MixerControlProjected = so.MixerControlProjected;
            ActiveHeaterCircuitControlCount = so.ActiveHeaterCircuitControlCount;
            HeaterAnalogOutActive = so.HeaterAnalogOutputActive;
            UsedPswVersion = so.UsedPswVersion;
            PlantDiagram = so.PlantDiagram;
        }


        /// <summary>
        /// Writes back a subset only: Name, the eight Led bytes and the chimney sweep flag. Every
        /// other property is display-only, and changes to it are not pushed to the server status.
        /// </summary>
        public override void InsertUpdate()
        {
            // The same cast as in FillObject, which throws if the data object is not a
            // ServerStatus.
            var so = (ServerStatus)DataObject;
            so.Name = Name;
            so.LedChimneySweep = LedChimneySweep;
            so.LedPumpsOff = LedPumpsOff;
            so.LedPumpsOn = LedPumpsOn;
            so.LedPumpsAutomatic = LedPumpsAutomatic;
            so.LedMasterReady = LedMasterReady;
            so.LedSystemReady = LedSystemReady;
            so.LedUserInform = LedUserInform;
            so.LedError = LedError;
            // IsChimneySweepActive can only change through FillObject, so this line returns the
            // value that was read in.
            so.ChimneySweepActive = IsChimneySweepActive;
        }
        #endregion
    }
}
