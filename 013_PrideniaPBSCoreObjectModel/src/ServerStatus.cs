/*
 * Holds the server's global status and command values in one object. The static constructor pairs
 * each listed property name with a GLB_ data point key, a direction (read-only, write-only or
 * read-write) and, where given, a registration mode. SameValue and Clone go through the same
 * values field by field, so a property added here has to be added to both to be compared and
 * copied. The Fill methods put server commands into a TransactionCommand as parameters and
 * triggers, and they use the current FastUpdateCycle and RunmodePumpDeaeration values of this
 * object.
 */
using log4net;

namespace Pridenia.PBS.Core.ObjectModel
{
	using Pridenia.Gdv.Core;
	using Pridenia.PBS.Core.Cmd;
	using Pridenia.PBS.Core.Contract;
	using Pridenia.PBS.Core.ObjectModel.Properties;
	using System;

	[PluginInfo(type = DataObjectType.SERVER_STATUS)]
	public class ServerStatus : ObjectBase<ServerStatus>, ITreeObjectInfo, Core.Contract.IDataObject
	{
		#region Fields
		/// <summary>
		/// These are public static and not readonly, so other code can change these defaults at
		/// runtime. DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT is the value that FillPowerTestStartCmd
		/// writes as the fast update cycle timeout.
		/// </summary>
		public static UInt16 DEFAULT_PUMPS_MAXPOWER_TIMEOUT = 30;
		public static UInt16 DEFAULT_PBS_SERVICE_MODE_TIMEOUT = 30;
		public static UInt16 DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT = 30;
		private static DateTime _oldDate = new DateTime(1984, 1, 1);

		/// <summary>
		/// These are the two byte values that ChimneySweepActive stores in RunmodeChimneySweep.
		/// </summary>
		private const byte CHIMNEYSWEEP_ACTIVE = 1;
		private const byte CHIMNEYSWEEP_INACTIVE = 0;
		/// <summary>
		/// These are the backing fields for ResetCmd, Reboot and PowerTestStatus. Clone copies them
		/// directly, so the side effects of their setters do not run on the copy.
		/// </summary>
		private byte _ResetCmd;
        private bool _Reboot;
        private bool _PowerTestStatus;

		
		#endregion
		#region Properties

		public bool ToGfzConnected 
        { 
            get; 
            set; 
        }

		/// <summary>
		/// The mixer and heater outputs, the SD card presence flags, ManualModeActive,
		/// CancelTeachIn, RoomAssignment, ServerView and the active counts further down have no
		/// entry in the static constructor. They are still compared and copied by SameValue and
		/// Clone.
		/// </summary>
		public float Mixer2AnalogOutValue { get; set; }
		
		public float Mixer1AnalogOutValue { get; set; }

        public bool IsHeaterOn { get; set; }
        
        public bool SdCardExists { get; set; }

        public bool SdCardReadOnly { get; set; }

        public UInt32 PumpDeaerationTotalRuntime { get; set; }
        
        public UInt32 ChimneySweepTotalRuntime { get; set; }

        public bool UpdateCurrentValuesForAllDevices { get; set; }

        public byte CheckGpf { get; set; }

        public float HeaterAnalogOutValue { get; set; }

		public byte SdCardTestState { get; set; }

		public UInt32 SdCardTestCounter { get; set; }

		public bool CanAdressSearchRunning { get; set; }
        
        public UInt32 PumpDeaerationCurrentRuntime { get; set; }
        
		public byte RunmodePumpDeaeration { get; set; }
        
		public UInt32 ChimneySweepCurrentRuntime { get; set; }

		public String BootloaderInfo { get; set; }

		/// <summary>
		/// This is a bool view of the RunmodeChimneySweep byte. Reading gives true only when the
		/// byte is exactly 1, so a value of 2 reads as false. Writing stores 1 for true and 0 for
		/// false.
		/// </summary>
		public bool ChimneySweepActive
		{
			get
			{
				return (RunmodeChimneySweep == CHIMNEYSWEEP_ACTIVE);
			}
			set
			{
				RunmodeChimneySweep = value ? CHIMNEYSWEEP_ACTIVE : CHIMNEYSWEEP_INACTIVE;
			}
		}
		/// <summary>
		/// This property is private, but it is registered below as the read-write data point
		/// GLB_FKT_RunmodeChimneySweep, and SameValue and Clone include it.
		/// </summary>
		private byte RunmodeChimneySweep { get; set; }
		
		public byte ErrorState { get; set; }


		public bool CancelTeachIn { get; set; }

		public UInt16 PBSServiceModeTimeOut { get; set; }

		public UInt32 FirmwareVersion { get; set; }
        
        public bool ManualModeActive { get; set; }

		/// <summary>
		/// This property is registered as the write-only data point GLB_CMD_ResetServer. Setting it
		/// also recomputes _Reboot: a value of 1 makes _Reboot true, and any other value, such as 0
		/// or 2, makes it false.
		/// </summary>
		private byte ResetCmd
		{
			get
			{
				return _ResetCmd;
			}
			set
			{
				_ResetCmd = value;
				_Reboot = value == 1;
			}
		}
        /// <summary>
        /// PowerTestStatus sets this when it is assigned true. It has no data point entry but is
        /// compared and copied.
        /// </summary>
        public DateTime PowerTestStart { get; set; }
        
		public bool FastUpdateCycleActive { get; set; }
        
		public UInt16 FastUpdateCycle { get; set; }
       
        public UInt16 FastUpdateCycleTimeout { get; set; }
        
        public UInt16 PumpsMaxPowerTimeOut { get; set; }
        
		/// <summary>
		/// Writing true stores true in _Reboot and then assigns 2 through the ResetCmd setter,
		/// which recomputes _Reboot from that value. Writing false changes only _Reboot and leaves
		/// _ResetCmd as it was.
		/// </summary>
		public bool Reboot
		{
			get
			{
				return _Reboot;
			}
			set
			{
				_Reboot = value;
				if (value)
				{
					ResetCmd = 2;
				}
			}
		}

		/// <summary>
		/// This property is registered read-write as GLB_CMD_AllPumpsMaxPower. Each assignment of
		/// true stamps PowerTestStart with the local DateTime.Now, even when the status was already
		/// true. Assigning false leaves PowerTestStart at the last start time.
		/// </summary>
		public bool PowerTestStatus
		{
			get
			{
				return _PowerTestStatus;
			}
			set
			{
				_PowerTestStatus = value;
				if (_PowerTestStatus == true)
				{
					PowerTestStart = DateTime.Now;
				}
			}
		}

		public Boolean RoomAssignment { get; set; }
        
        public Boolean ServerView { get; set; }
        
        public byte LedChimneySweep { get; set; }
        
        public byte LedPumpsOff { get; set; }

        public byte LedPumpsOn { get; set; }

        public byte LedPumpsAutomatic { get; set; }

        public byte LedMasterReady { get; set; }

        public byte LedSystemReady { get; set; }

        public byte LedUserInform { get; set; }

        public byte LedError { get; set; }

        public UInt16 OperationMode { get; set; }

        public UInt32 HardwareVersion { get; set; }
        
        public UInt32 HardwareRevision { get; set; }
        
        public UInt64 HardwareSerialnumber { get; set; }
		
		public UInt32 BootloaderVersion { get; set; }

		public String CurrentIPAddress { set; get; }

		public String CurrentSubnetmask { set; get; }

		public String CurrentGateway { set; get; }

		public Boolean MixerControlProjected { get; set; }

		public Int32 ActiveHeaterCircuitControlCount { get; set; }

        public UInt32 LastReadGpfVersion { get; set; }

        public UInt16 TotalRuiCountToBeUpdated { get; set; }

        public UInt16 UpdatedRuiCount { get; set; }

        public DateTime RuiUpdateStatusSuccessTimestamp { get; set; }

        public bool HeaterAnalogOutputActive { get; set; }

        public String UsedPswVersion { get; set; }

        public String PlantDiagram { get; set; }

		public Int32 PumpsManualModeActiveCount { get; set; }

		public Int32 ServerIoTestActiveCount { get; set; }

		public Boolean BACnetControlActive { get; set; }

		#endregion Properties

		/// <summary>
		/// SdCardTestCounter starts at uint.MaxValue (4294967295) instead of 0. The other values
		/// keep their type defaults until they are set.
		/// </summary>
		public ServerStatus()
			: base(DataObjectType.SERVER_STATUS)
		{
			SdCardTestCounter = uint.MaxValue;
		}

		#region DataPoints

		/// <summary>
		/// This runs once for the type before its first use and registers the data points. The
		/// first argument of each call repeats a property name as a string, so it has to be kept
		/// equal to the property it names. The RegistrationMode is turned into an update rate by
		/// TargetInfo.GetUpdateRate, where ReadOnce falls back to Low. Entries without a mode get
		/// whatever the overload uses.
		/// </summary>
		static ServerStatus()
		{
			AddReadOnlyDataPointToDictionary("LastReadGpfVersion", "GLB_LastGPF_Version");

			// ResetCmd is private and is registered here only by name. Code outside the class
			// reaches it through the Reboot setter, which writes 2.
			AddWriteOnlyDataPointToDictionary("ResetCmd", "GLB_CMD_ResetServer");
			AddReadWriteDataPointToDictionary("PumpsMaxPowerTimeOut", "GLB_AllPumpsMaxPowerTimeout", TargetInfo.RegistrationMode.Middle);
			AddReadWriteDataPointToDictionary("PBSServiceModeTimeOut", "GLB_PBS_ServiceModeTimeout", TargetInfo.RegistrationMode.Middle);
			AddReadWriteDataPointToDictionary("FastUpdateCycleTimeout", "GLB_FastUpdateCycleTimeout", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("PowerTestStatus", "GLB_CMD_AllPumpsMaxPower", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("FastUpdateCycleActive", "GLB_FastUpdateCycleActive", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedChimneySweep", "GLB_OutputSignal_ChimneySweep", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedPumpsOff", "GLB_OutputSignal_Pumps_Off", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedPumpsOn", "GLB_OutputSignal_Pumps_On", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedPumpsAutomatic", "GLB_OutputSignal_Pumps_Automatic", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedMasterReady", "GLB_OutputSignal_MasterReady", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedSystemReady", "GLB_OutputSignal_SystemReady", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedUserInform", "GLB_OutputSignal_UserInform", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LedError", "GLB_OutputSignal_Error", TargetInfo.RegistrationMode.High);
			
			AddReadOnlyDataPointToDictionary("FirmwareVersion", "GLB_FirmwareVersion", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("FastUpdateCycle", "GLB_FastUpdateCycle", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("OperationMode", "GLB_OperationMode", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ErrorState", "GLB_ErrorState", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HardwareVersion", "GLB_MasterHardwareVersion", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("HardwareRevision", "GLB_MasterHardwareRevision", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("HardwareSerialnumber", "GLB_MasterHardwareSerialNo", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("ChimneySweepTotalRuntime", "GLB_ChimneySweepTotalRuntime", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ChimneySweepCurrentRuntime", "GLB_ChimneySweepCurrentRuntime", TargetInfo.RegistrationMode.High);
			// RunmodeChimneySweep is read-write, while RunmodePumpDeaeration below is read-only.
			// FillAllPumpDeaerationCmd sends the deaeration mode out as a trigger value instead.
			AddReadWriteDataPointToDictionary("RunmodeChimneySweep", "GLB_FKT_RunmodeChimneySweep", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("PumpDeaerationCurrentRuntime", "GLB_PumpDeaerationCurrentRuntime", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("PumpDeaerationTotalRuntime", "GLB_PumpDeaerationTotalRuntime", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("RunmodePumpDeaeration", "GLB_FKT_RunmodePumpDeaeration", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("CanAdressSearchRunning", "GLB_State_CAN_AdressSearchRunning", TargetInfo.RegistrationMode.Middle);
			AddReadWriteDataPointToDictionary("SdCardTestState", "GLB_SD_CARD_TEST", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("SdCardTestCounter", "GLB_SD_CARD_TEST_Counter", TargetInfo.RegistrationMode.High);
			AddWriteOnlyDataPointToDictionary("CheckGpf", "GLB_CMD_Check_GPF");
			AddReadWriteDataPointToDictionary("UpdateCurrentValuesForAllDevices", "GLB_UpdateCurrentValuesForAllDevices");
			AddReadOnlyDataPointToDictionary("ToGfzConnected", "GLB_GFZSZ_CONNECTED", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("CurrentGateway", "GLB_Current_Gateway", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("CurrentIPAddress", "GLB_Current_IPAddress", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("CurrentSubnetmask", "GLB_Current_Subnetmask", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("BootloaderVersion", "GLB_BootloaderVersion", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("BootloaderInfo", "GLB_BootloaderInfo", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("BACnetControlActive", "GLB_Building_Automation_Control", TargetInfo.RegistrationMode.Middle);

			// The two upload counters and the success timestamp are registered without a
			// RegistrationMode. The PSW version and the plant diagram are read once.
			AddReadOnlyDataPointToDictionary("TotalRuiCountToBeUpdated", "GLB_NoOfTotalUploads");
			AddReadOnlyDataPointToDictionary("UpdatedRuiCount", "GLB_NoOfUploadsFinished");
			AddReadOnlyDataPointToDictionary("RuiUpdateStatusSuccessTimestamp", "GLB_UploadStatus_Success_Timestamp");
            AddReadOnlyDataPointToDictionary("UsedPswVersion", "GLB_PSWVersion", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PlantDiagram", "GLB_PlantDiagram", TargetInfo.RegistrationMode.ReadOnce);
		}

		#endregion

		#region Clone and SameValue methods
		/// <summary>
		/// This returns true only when base.SameValue and each value listed here match. Src is cast
		/// with as, so a source that is not a ServerStatus gives null. That null throws at the
		/// first member access, unless base.SameValue has already returned false and &amp;&amp;
		/// stops there. Private state is compared through the backing fields or the private
		/// properties. Float outputs such as HeaterAnalogOutValue are compared with exact ==, and
		/// ErrorText and ParentName are compared along with the device values.
		/// </summary>
		public override bool SameValue(Core.Contract.IDataObject Src)
		{
			var se = (Src as ServerStatus);
			return base.SameValue(Src)
                && se._PowerTestStatus == this._PowerTestStatus
				&& se._Reboot == this._Reboot
				&& se.LedChimneySweep == this.LedChimneySweep
				&& se.LedPumpsOff == this.LedPumpsOff
				&& se.LedPumpsOn == this.LedPumpsOn
				&& se.LedPumpsAutomatic == this.LedPumpsAutomatic
				&& se.LedMasterReady == this.LedMasterReady
				&& se.LedSystemReady == this.LedSystemReady
				&& se.LedUserInform == this.LedUserInform
				&& se.LedError == this.LedError
				&& se._ResetCmd == this.ResetCmd
				&& se.ManualModeActive == this.ManualModeActive
				&& se.PBSServiceModeTimeOut == this.PBSServiceModeTimeOut
				&& se.CancelTeachIn == this.CancelTeachIn
				&& se.OperationMode == this.OperationMode
				&& se.FirmwareVersion == this.FirmwareVersion
				&& se.ErrorState == this.ErrorState
				&& se.FastUpdateCycleActive == this.FastUpdateCycleActive
				&& se.PowerTestStart == this.PowerTestStart
				&& se.FastUpdateCycle == this.FastUpdateCycle
				&& se.PumpsMaxPowerTimeOut == this.PumpsMaxPowerTimeOut
				&& se.HardwareRevision == this.HardwareRevision
				&& se.HardwareVersion == this.HardwareVersion
				&& se.HardwareSerialnumber == this.HardwareSerialnumber
				&& se.RoomAssignment == this.RoomAssignment
				&& se.ServerView == this.ServerView
				&& se.FastUpdateCycleTimeout == this.FastUpdateCycleTimeout
				&& se.RunmodeChimneySweep == this.RunmodeChimneySweep
				&& se.ChimneySweepCurrentRuntime == this.ChimneySweepCurrentRuntime
				&& se.RunmodePumpDeaeration == this.RunmodePumpDeaeration
				&& se.PumpDeaerationCurrentRuntime == this.PumpDeaerationCurrentRuntime
				&& se.CanAdressSearchRunning == this.CanAdressSearchRunning
				&& se.SdCardTestState == this.SdCardTestState
				&& se.SdCardTestCounter == this.SdCardTestCounter
				&& se.HeaterAnalogOutValue == this.HeaterAnalogOutValue
				&& se.CheckGpf == this.CheckGpf
				&& se.UpdateCurrentValuesForAllDevices == this.UpdateCurrentValuesForAllDevices
				&& se.ChimneySweepTotalRuntime == this.ChimneySweepTotalRuntime
				&& se.ErrorText == this.ErrorText
				&& se.PumpDeaerationTotalRuntime == this.PumpDeaerationTotalRuntime
				&& se.SdCardExists == this.SdCardExists
				&& se.SdCardReadOnly == this.SdCardReadOnly
				&& se.IsHeaterOn == this.IsHeaterOn
				&& se.Mixer1AnalogOutValue == this.Mixer1AnalogOutValue
				&& se.Mixer2AnalogOutValue == this.Mixer2AnalogOutValue
				&& se.ToGfzConnected == this.ToGfzConnected
				&& se.ParentName == this.ParentName
				&& se.CurrentGateway == this.CurrentGateway
				&& se.CurrentIPAddress == this.CurrentIPAddress
				&& se.CurrentSubnetmask == this.CurrentSubnetmask
				&& se.BootloaderVersion == this.BootloaderVersion
				&& se.BootloaderInfo == this.BootloaderInfo
				&& se.MixerControlProjected == this.MixerControlProjected
				&& se.ActiveHeaterCircuitControlCount == this.ActiveHeaterCircuitControlCount
				&& se.LastReadGpfVersion == this.LastReadGpfVersion
				&& se.TotalRuiCountToBeUpdated == this.TotalRuiCountToBeUpdated
				&& se.UpdatedRuiCount == this.UpdatedRuiCount
				&& se.RuiUpdateStatusSuccessTimestamp == this.RuiUpdateStatusSuccessTimestamp
				&& se.HeaterAnalogOutputActive == this.HeaterAnalogOutputActive
				&& se.UsedPswVersion == this.UsedPswVersion
                && se.PlantDiagram == this.PlantDiagram
				&& se.PumpsManualModeActiveCount == this.PumpsManualModeActiveCount
				&& se.BACnetControlActive == this.BACnetControlActive
				&& se.ServerIoTestActiveCount == this.ServerIoTestActiveCount;
		}

		/// <summary>
		/// This builds the copy with ServerStatus.Create and then assigns ComponentId, FirstReadIn
		/// and _RefCount, plus each value that SameValue compares. Backing fields are copied
		/// directly, so the copy keeps the source's PowerTestStart instead of getting DateTime.Now,
		/// and its _Reboot is not recomputed from ResetCmd. Strings are assigned as references.
		/// </summary>
		public override Core.Contract.IDataObject Clone()
		{
			var se = ServerStatus.Create(ComponentId);
			se._PowerTestStatus = this._PowerTestStatus;
			// Create already received ComponentId, and it is assigned again here so that the copy
			// carries the source's id whatever Create does with it.
			se.ComponentId = ComponentId;
			se.FirstReadIn = FirstReadIn;
			// The copy takes over the source's reference count.
			se._RefCount = _RefCount;
			se._Reboot = _Reboot;
			se.LedChimneySweep = this.LedChimneySweep;
			se.LedPumpsOff = this.LedPumpsOff;
			se.LedPumpsOn = this.LedPumpsOn;
			se.LedPumpsAutomatic = this.LedPumpsAutomatic;
			se.LedMasterReady = this.LedMasterReady;
			se.LedSystemReady = this.LedSystemReady;
			se.LedUserInform = this.LedUserInform;
			se.LedError = this.LedError;
			se._ResetCmd = this._ResetCmd;
			se.ManualModeActive = this.ManualModeActive;
			se.PBSServiceModeTimeOut = this.PBSServiceModeTimeOut;
			se.CancelTeachIn = this.CancelTeachIn;
			se.OperationMode = this.OperationMode;
			se.FirmwareVersion = this.FirmwareVersion;
			se.ErrorState = this.ErrorState;
			se.FastUpdateCycleActive = this.FastUpdateCycleActive;
			se.PowerTestStart = this.PowerTestStart;
			se.FastUpdateCycle = this.FastUpdateCycle;
			se.HardwareVersion = this.HardwareVersion;
			se.HardwareRevision = this.HardwareRevision;
			se.HardwareSerialnumber = this.HardwareSerialnumber;
			se.RoomAssignment = this.RoomAssignment;
			se.ServerView = this.ServerView;
			se.FastUpdateCycleTimeout = this.FastUpdateCycleTimeout;
			se.RunmodeChimneySweep = this.RunmodeChimneySweep;
			se.ChimneySweepCurrentRuntime = this.ChimneySweepCurrentRuntime;
			se.RunmodePumpDeaeration = this.RunmodePumpDeaeration;
			se.PumpDeaerationCurrentRuntime = this.PumpDeaerationCurrentRuntime;
			se.CanAdressSearchRunning = this.CanAdressSearchRunning;
			se.SdCardTestState = this.SdCardTestState;
			se.SdCardTestCounter = this.SdCardTestCounter;
			se.HeaterAnalogOutValue = this.HeaterAnalogOutValue;
			se.CheckGpf = this.CheckGpf;
			se.UpdateCurrentValuesForAllDevices = this.UpdateCurrentValuesForAllDevices;
			se.ChimneySweepTotalRuntime = this.ChimneySweepTotalRuntime;
			se.ErrorText = this.ErrorText;
			se.PumpDeaerationTotalRuntime = this.PumpDeaerationTotalRuntime;
			se.SdCardExists = this.SdCardExists;
			se.SdCardReadOnly = this.SdCardReadOnly;
			se.IsHeaterOn = this.IsHeaterOn;
			se.Mixer1AnalogOutValue = this.Mixer1AnalogOutValue;
			se.Mixer2AnalogOutValue = this.Mixer2AnalogOutValue;
			se.ToGfzConnected = this.ToGfzConnected;
			se.ParentName = this.ParentName;
			se.PumpsMaxPowerTimeOut = this.PumpsMaxPowerTimeOut;
			se.CurrentGateway = this.CurrentGateway;
			se.CurrentIPAddress = this.CurrentIPAddress;
			se.CurrentSubnetmask = this.CurrentSubnetmask;
			se.BootloaderVersion = this.BootloaderVersion;
			se.BootloaderInfo = this.BootloaderInfo;
			se.MixerControlProjected = this.MixerControlProjected;
			se.LastReadGpfVersion = this.LastReadGpfVersion;
			se.TotalRuiCountToBeUpdated = this.TotalRuiCountToBeUpdated;
			se.UpdatedRuiCount = this.UpdatedRuiCount;
			se.RuiUpdateStatusSuccessTimestamp = this.RuiUpdateStatusSuccessTimestamp;
			se.ActiveHeaterCircuitControlCount = this.ActiveHeaterCircuitControlCount;
			se.HeaterAnalogOutputActive = this.HeaterAnalogOutputActive;
			se.UsedPswVersion = this.UsedPswVersion;
            se.PlantDiagram = this.PlantDiagram;
			se.PumpsManualModeActiveCount = this.PumpsManualModeActiveCount;
			se.BACnetControlActive = this.BACnetControlActive;
			se.ServerIoTestActiveCount = this.ServerIoTestActiveCount;

			return se;
		}
		#endregion

		#region ITreeObjectInfo

		/// <summary>
		/// The name is fixed to the Resources.Server string, and the setter discards any assigned
		/// value.
		/// </summary>
		public String Name
		{
			get
			{
				return Resources.Server;
			}
			set
			{
			}
		}

		/// <summary>
		/// These fixed values place the server under the ROOM object with id 1, with sort order 1.
		/// </summary>
		public UInt32? ParentId
		{
			get
			{
				return 1u;
			}
		}

		public DataObjectType ParentObjectType
		{
			get
			{
				return DataObjectType.ROOM;
			}
		}

		public Int32 SortOrder
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// The server always reports itself as teached in. Both component counts below are null, so
		/// the server has no counts to show.
		/// </summary>
		public Boolean IsTeachedIn
		{
			get
			{
				return true;
			}
		}

		public String ErrorText { get; set; }

		/// <summary>
		/// This is true when ErrorText has at least one character. A null ErrorText and an empty
		/// one both count as no error.
		/// </summary>
		public Boolean HasError
		{
			get
			{
				return !string.IsNullOrEmpty(ErrorText);
			}
		}

		public ModeIcons ModeIcon
		{
			get
			{
				return ModeIcons.Key;
			}
		}

		public Boolean HasName
		{
			get
			{
				return false;
			}
		}



		public String ParentName { get; set; }

		/// <summary>
		/// This returns Name, so it also comes from Resources.Server.
		/// </summary>
		public String TypeName
		{
			get
			{
				return Name;
			}
		}

		public Int32? ComponentCount
		{
			get
			{
				return null;
			}
		}

		public Int32? NotTeachedComponentCount
		{
			get
			{
				return null;
			}
		}

		#endregion
        #region public methods
		/// <summary>
		/// This adds a trigger that writes the byte 1 to GLB_CMD_DeleteSystemDatabase for this
		/// component. It only fills the command and does not send it.
		/// </summary>
		public void FillUpdateConfigurationCmd(TransactionCommand cmd)
		{
			cmd.AddTrigger("GLB_CMD_DeleteSystemDatabase", this.ComponentId, (Byte)1);
		}

		/// <summary>
		/// CoreFunctions.GetPowertestRuntimeInMinutes derives the max-power timeout from the
		/// FastUpdateCycle value already held here, and FastUpdateCycle is registered ReadOnce. The
		/// fast update timeout is DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT, which is 30 unless it has
		/// been changed. The two timeout parameters are added ahead of the two triggers, which set
		/// fast update cycling and all-pumps max power to true.
		/// </summary>
		public void FillPowerTestStartCmd(TransactionCommand cmd)
		{
			var time = CoreFunctions.GetPowertestRuntimeInMinutes(FastUpdateCycle);
			cmd.AddParameter("GLB_AllPumpsMaxPowerTimeout", ComponentId, time);
			cmd.AddParameter("GLB_FastUpdateCycleTimeout", ComponentId, DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
			cmd.AddTrigger("GLB_FastUpdateCycleActive", ComponentId, true);
			cmd.AddTrigger("GLB_CMD_AllPumpsMaxPower", ComponentId, true);
		}

		/// <summary>
		/// This zeroes both pump deaeration runtimes and triggers GLB_FKT_RunmodePumpDeaeration
		/// with the current RunmodePumpDeaeration byte, so the caller has to set that byte before
		/// calling.
		/// </summary>
		public void FillAllPumpDeaerationCmd(TransactionCommand cmd)
		{
			// The typed local passes both zeros as UInt32, which matches the UInt32 runtime
			// properties, instead of passing an int literal.
			UInt32 time = 0;
			cmd.AddParameter("GLB_PumpDeaerationTotalRuntime", ComponentId, time);
			cmd.AddParameter("GLB_PumpDeaerationCurrentRuntime", ComponentId, time);
			cmd.AddTrigger("GLB_FKT_RunmodePumpDeaeration", ComponentId, RunmodePumpDeaeration);
		}

		#endregion
	}
}
