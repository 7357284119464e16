/*
 * Holds the server-wide status of the PBS system as a data object whose properties mirror global
 * BMS data points, and presents it as a fixed node in the object tree. The static constructor maps
 * each property to a data point name, its access direction and how often it is refreshed.
 * SameValue and Clone compare and copy the whole state so that a changed snapshot can be detected.
 * The Fill methods write data points into a TransactionCommand to start actions on the server.
 * Some setters are coupled: ChimneySweepActive is stored in RunmodeChimneySweep, Reboot and
 * ResetCmd set each other, and switching PowerTestStatus on stamps PowerTestStart.
 */
using System;
using System.Linq;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Representing the PBS System and which class have what type
    /// </summary>
    [PluginInfo(type = DataObjectType.Server)]
    public class ServerStatus : ObjectBase<ServerStatus> , ITreeObjectInfo
    {
        /// <summary>
        /// Values stored in RunmodeChimneySweep. The getter of ChimneySweepActive checks only for
        /// CHIMNEYSWEEP_ACTIVE, so any read value other than 1 shows as inactive.
        /// </summary>
        private const byte CHIMNEYSWEEP_ACTIVE = 1;
        private const byte CHIMNEYSWEEP_INACTIVE = 0;


        /// <summary>
        /// Backing field for the write-only GLB_CMD_ResetServer point. Clone copies it and
        /// SameValue compares it directly, so copying never goes through the setter that also
        /// changes _Reboot.
        /// </summary>
        private byte _ResetCmd;
        /// <summary>
        /// Backing field for Reboot. It is written both by the Reboot setter and by the ResetCmd
        /// setter.
        /// </summary>
        private bool _Reboot;

        /// <summary>
        /// default value when read from BMS
        /// </summary>
        public static ushort DEFAULT_PUMPS_MAXPOWER_TIMEOUT = 30;

        /// <summary>
        /// default value when read from BMS
        /// </summary>
        public static ushort DEFAULT_PBS_SERVICE_MODE_TIMEOUT = 30;

        /// <summary>
        /// default value when read from BMS
        /// </summary>
        public static ushort DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT = 30;

        /// <summary>
        /// value for unit test
        /// </summary>
        private static DateTime _oldDate = new DateTime(1984, 01, 01);

        /// <summary>
        /// To Gfz Connected
        /// </summary>
        public bool ToGfzConnected { get; set; }

        /// <summary>
        /// Mixer2 analog out value
        /// </summary>
        public float Mixer2AnalogOutValue { get; set; }

        /// <summary>
        /// Mixer1 analog out value
        /// </summary>
        public float Mixer1AnalogOutValue { get; set; }

        /// <summary>
        /// Is heater on?
        /// </summary>
        public bool IsHeaterOn { get; set; }

        /// <summary>
        /// sd card is inserted?
        /// </summary>
        public bool SdCardExists { get; set; }

        /// <summary>
        /// sd card is read only?
        /// </summary>
        public bool SdCardReadOnly { get; set; }

        /// <summary>
        /// PumpDeaerationTotalRuntime
        /// </summary>
        public uint PumpDeaerationTotalRuntime { get; set; }

        /// <summary>
        /// ChimneySweepTotalRuntime
        /// </summary>
        public uint ChimneySweepTotalRuntime { get; set; }

        /// <summary>
        /// Check GPF
        /// </summary>
        public byte CheckGpf { get; set; }

        /// <summary>
        /// HeaterAnalogOutValue
        /// </summary>
        public float HeaterAnalogOutValue { get; set; }

        /// <summary>
        /// sd card test state
        /// </summary>
        public byte SdCardTestState { get; set; }

        /// <summary>
        /// sd card test count
        /// </summary>
        public uint SdCardTestCounter { get; set; }
       
        /// <summary>
        /// CAN address search is running
        /// </summary>
        public bool CanAdressSearchRunning { get; set; }

        /// <summary>
        /// PumpDeaerationCurrentRuntime
        /// </summary>
        public uint PumpDeaerationCurrentRuntime { get; set; }

        /// <summary>
        /// run mode of the pump deaeration
        /// </summary>
        public byte RunmodePumpDeaeration { get; set; }

        /// <summary>
        /// ChimneySweepCurrentRuntime
        /// </summary>
        public uint ChimneySweepCurrentRuntime { get; set; }

        /// <summary>
        /// value for ChimneySweepActive
        /// </summary>
        public bool ChimneySweepActive 
        { 
            // Returns true only when the stored byte equals 1. For example, a stored 0 or 2 both
            // give false.
            get 
            {
                return RunmodeChimneySweep == CHIMNEYSWEEP_ACTIVE;
            }
            set 
            {
                // Stores 1 for true and 0 for false in the private RunmodeChimneySweep property,
                // which is the property registered against GLB_FKT_RunmodeChimneySweep.
                RunmodeChimneySweep = value ? CHIMNEYSWEEP_ACTIVE : CHIMNEYSWEEP_INACTIVE;
            } 
        }

        /// <summary>
        /// value for ChimneySweepActive
        /// </summary>
        private byte RunmodeChimneySweep { get; set; }

        /// <summary>
        /// error state 0- no error
        /// </summary>
        public byte ErrorState { get; set; }

        /// <summary>
        /// CancelTeachIn
        /// </summary>
        public bool CancelTeachIn { get; set; }

        /// <summary>
        /// PBSServiceModeTimeOut
        /// </summary>
        public ushort PBSServiceModeTimeOut { get; set; }

        /// <summary>
        /// FirmwareVersion
        /// </summary>
        public uint FirmwareVersion { get; set; }

        /// <summary>
        /// manual mode active
        /// </summary>
        public bool ManualModeActive { get; set; }

        /// <summary>
        /// resetCmd
        /// </summary>
        private byte ResetCmd 
        {
            // Returns the last command byte that was written, either directly or by the Reboot
            // setter.
            get
            {
                return _ResetCmd;
            }
            set
            {
                // The raw command byte is kept before _Reboot is derived from it.
                _ResetCmd = value;
                // _Reboot is recomputed from the value on every assignment. It is true only for
                // exactly 1, so assigning 0 or 2 clears it.
                _Reboot = value == 1;
            }
        }

        /// <summary>
        /// PumpsMaxPowerTimeOut
        /// </summary>
        public ushort PumpsMaxPowerTimeOut { get; set; }

        /// <summary>
        /// Reboot
        /// </summary>
        public bool Reboot
        {
            // Returns the stored flag without reading ResetCmd.
            get
            {
                return _Reboot;
            }
            set
            {
                // The flag is stored before the command byte is set. Setting false only clears the
                // flag and leaves ResetCmd as it was.
                _Reboot = value;
                if (value)
                {
                    // Goes through the ResetCmd setter, so both _ResetCmd and _Reboot are updated
                    // by that setter after the line above.
                    ResetCmd = 2;
                }
            }
            
        }

        /// <summary>
        /// power test status
        /// </summary>
        private bool _PowerTestStatus;

        /// <summary>
        /// PowerTestStatus
        /// </summary>
        public bool PowerTestStatus
        {
            // Returns the stored flag. PowerTestStart is read separately.
            get
            {
                return _PowerTestStatus;
            }
            set
            {
                // The flag is stored first. A false value leaves the previous PowerTestStart
                // untouched.
                _PowerTestStatus = value;
                // Every assignment of true, including a repeated one while the test is already on,
                // restamps the start time with the local clock.
                if (_PowerTestStatus)
                {
                    // DateTime.Now gives local time. SameValue compares this value, so a restamp
                    // makes the object differ from an earlier snapshot.
                    PowerTestStart = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// assign rooms to floors
        /// </summary>
        public bool RoomAssignment { get; set; }

        /// <summary>
        /// server view
        /// </summary>
        public bool ServerView { get; set; }

        /// <summary>
        /// PowerTestStart
        /// </summary>
        public DateTime PowerTestStart { get; set; }

        /// <summary>
        /// FastUpdateCycleActive
        /// </summary>
        public bool FastUpdateCycleActive { get; set; }

        /// <summary>
        /// FastUpdateCycle
        /// </summary>
        public ushort FastUpdateCycle
        { get; set; }

        /// <summary>
        /// FastUpdateCycleTimeout
        /// </summary>
        public ushort FastUpdateCycleTimeout { get; set; }

        /// <summary>
        /// LedChimneySweep
        /// </summary>
        public byte LedChimneySweep { get; set; }

        /// <summary>
        /// LedPumpsOff
        /// </summary>
        public byte LedPumpsOff { get; set; }

        /// <summary>
        /// LedPumpsOn
        /// </summary>
        public byte LedPumpsOn { get; set; }

        /// <summary>
        /// LedPumpsAutomatic
        /// </summary>
        public byte LedPumpsAutomatic { get; set; }

        /// <summary>
        /// LedMasterReady
        /// </summary>
        public byte LedMasterReady { get; set; }

        /// <summary>
        /// LedSystemReady
        /// </summary>
        public byte LedSystemReady { get; set; }

        /// <summary>
        /// LedUserInform
        /// </summary>
        public byte LedUserInform { get; set; }

        /// <summary>
        /// LedError
        /// </summary>
        public byte LedError { get; set; }

        /// <summary>
        /// OperationMode
        /// </summary>
        public ushort OperationMode { get; set; }

        /// <summary>
        /// hard wear version
        /// </summary>
        public uint HardwareVersion { get; set; }

        /// <summary>
        /// hardware serial number
        /// </summary>
        public ulong HardwareSerialnumber { get; set; }

        /// <summary>
        /// bootloader version
        /// </summary>
        public uint BootloaderVersion { get; set; }

        /// <summary>
        /// CurrentIPAddress
        /// </summary>
        public string CurrentIPAddress { get; set; }

        /// <summary>
        /// CurrentSubnetmask
        /// </summary>
        public string CurrentSubnetmask { get; set; }

        /// <summary>
        /// CurrentGateway
        /// </summary>
        public string CurrentGateway { get; set; }

        /// <summary>
        /// MixerControlProjected
        /// </summary>
        public bool MixerControlProjected { get; set; }

        /// <summary>
        /// ActiveHeaterCircuitControlCount
        /// this value should be count internally, not getting from BMS
        /// </summary>
        public int ActiveHeaterCircuitControlCount { get; set; }

        /// <summary>
        /// LastReadGpfVersion
        /// </summary>
        public uint LastReadGpfVersion { get; set; }

        /// <summary>
        /// TotalRuiCountToBeUpdated
        /// </summary>
        public ushort TotalRuiCountToBeUpdated { get; set; }

        /// <summary>
        /// UpdatedRuiCount
        /// </summary>
        public ushort UpdatedRuiCount { get; set; }

        /// <summary>
        /// RuiUpdateStatusSuccessTimestamp
        /// </summary>
        public DateTime RuiUpdateStatusSuccessTimestamp { get; set; }

        /// <summary>
        /// HeaterAnalogOutputActive: should be true if any heater circuit is active
        /// </summary>
        public bool HeaterAnalogOutputActive { get; set; }

        /// <summary>
        /// UsedPswVersion
        /// </summary>
        public string UsedPswVersion { get; set; }

        /// <summary>
        /// PlantDiagram
        /// </summary>
        public string PlantDiagram { get; set; }

        /// <summary>
        /// PumpsManualModeActiveCount
        /// this value should be count internally, not getting from BMS
        /// </summary>
        public int PumpsManualModeActiveCount { get; set; }

        /// <summary>
        /// ServerIoTestActiveCount
        /// this value should be count internally, not getting from BMS
        /// </summary>
        public int ServerIoTestActiveCount { get; set; }

        /// <summary>
        /// if building automation control is active ?
        /// </summary>
        public bool BACnetControlActive { get; set; }

        /// <summary>
        /// current operation mode on BMS
        /// </summary>
        public ushort CurrentOperationMode { get; set; }

        /// <summary>
        /// flag indicates if currently selected operation mode has been selected by automatic (last two bits of GLB_OperationMode != 00)
        /// </summary>
        public bool CurrentOperationModeSelectedByAutomatic { get; set; }

        /// <summary>
        /// default constructor
        /// </summary>
        public ServerStatus()
            : base(DataObjectType.Server)
        {
            // The counter starts at uint.MaxValue instead of 0 until a read of
            // GLB_SD_CARD_TEST_Counter sets it. Because SameValue compares it, a newly built
            // object only matches another object that has the same starting value.
            SdCardTestCounter = uint.MaxValue;
        }

        /// <summary>
        /// override static constructor implicit
        /// </summary>
        static ServerStatus()
        {
            // Each call maps a property of this class, named by the first string, to a BMS data
            // point, and sets whether it is read, written or both. The registration mode sets the
            // update rate through TargetInfo.GetUpdateRate: High gives
            // UPDATE_RELIABLE_UPDATES_LEVEL2, Middle gives UPDATE_RELIABLE_UPDATES_LEVEL1, and Low
            // gives UPDATE_COOP. If a property is renamed, its string here must be changed to
            // match.
            AddReadOnlyDataPointToDictionary("LastReadGpfVersion", "GLB_LastGPF_Version");
            // ResetCmd is private but is still registered by name. Being write-only, it sends the
            // server reset command, which Reboot sets to 2.
            AddWriteOnlyDataPointToDictionary("ResetCmd", "GLB_CMD_ResetServer");
            // The timeout parameter of the same data point is written by FillPowerTestStartCmd.
            // Its value comes from the runtime derived from FastUpdateCycle rather than from this
            // property.
            AddReadWriteDataPointToDictionary("PumpsMaxPowerTimeOut", "GLB_AllPumpsMaxPowerTimeout", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("PBSServiceModeTimeOut", "GLB_PBS_ServiceModeTimeout", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("FastUpdateCycleTimeout", "GLB_FastUpdateCycleTimeout", TargetInfo.RegistrationMode.High);
            // PowerTestStatus is registered as read-write against the same command point that
            // FillPowerTestStartCmd triggers. Any value arriving through its setter that is true
            // also restamps PowerTestStart.
            AddReadWriteDataPointToDictionary("PowerTestStatus", "GLB_CMD_AllPumpsMaxPower", TargetInfo.RegistrationMode.High);
            // FillPowerTestStartCmd triggers this same point with true, together with the
            // FastUpdateCycleTimeout parameter registered above.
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
            // ReadOnce maps to IsReadOnce in TargetInfo and falls to the default UPDATE_COOP
            // branch of GetUpdateRate. FastUpdateCycle feeds the runtime calculation in
            // FillPowerTestStartCmd.
            AddReadOnlyDataPointToDictionary("FastUpdateCycle", "GLB_FastUpdateCycle", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("OperationMode", "GLB_OperationMode", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ErrorState", "GLB_ErrorState", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HardwareVersion", "GLB_MasterHardwareVersion", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("HardwareSerialnumber", "GLB_MasterHardwareSerialNo", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("ChimneySweepTotalRuntime", "GLB_ChimneySweepTotalRuntime", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ChimneySweepCurrentRuntime", "GLB_ChimneySweepCurrentRuntime", TargetInfo.RegistrationMode.High);
            // This entry registers the private RunmodeChimneySweep property, not
            // ChimneySweepActive. The bool property is only a view over this byte.
            AddReadWriteDataPointToDictionary("RunmodeChimneySweep", "GLB_FKT_RunmodeChimneySweep", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("PumpDeaerationCurrentRuntime", "GLB_PumpDeaerationCurrentRuntime", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("PumpDeaerationTotalRuntime", "GLB_PumpDeaerationTotalRuntime", TargetInfo.RegistrationMode.High);
            // The point is read-only here, but FillAllPumpDeaerationCmd writes it as a trigger
            // using the current RunmodePumpDeaeration value.
            AddReadOnlyDataPointToDictionary("RunmodePumpDeaeration", "GLB_FKT_RunmodePumpDeaeration", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CanAdressSearchRunning", "GLB_State_CAN_AdressSearchRunning", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("SdCardTestState", "GLB_SD_CARD_TEST", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("SdCardTestCounter", "GLB_SD_CARD_TEST_Counter", TargetInfo.RegistrationMode.High);
            // CheckGpf is write-only, so its value only goes to the server. LastReadGpfVersion
            // above is the read-back side.
            AddWriteOnlyDataPointToDictionary("CheckGpf", "GLB_CMD_Check_GPF");
            AddReadOnlyDataPointToDictionary("ToGfzConnected", "GLB_GFZSZ_CONNECTED", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("CurrentGateway", "GLB_Current_Gateway", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("CurrentIPAddress", "GLB_Current_IPAddress", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("CurrentSubnetmask", "GLB_Current_Subnetmask", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("BootloaderVersion", "GLB_BootloaderVersion", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("BACnetControlActive", "GLB_Building_Automation_Control", TargetInfo.RegistrationMode.Middle);
            // CurrentOperationMode is fed from GLB_CtrlHeatingCoolingStatus, not from
            // GLB_OperationMode, which is mapped to OperationMode above.
            AddReadOnlyDataPointToDictionary("CurrentOperationMode", "GLB_CtrlHeatingCoolingStatus", TargetInfo.RegistrationMode.High);
            // These upload counters and the timestamp are registered without a registration mode
            // argument.
            AddReadOnlyDataPointToDictionary("TotalRuiCountToBeUpdated", "GLB_NoOfTotalUploads");
            AddReadOnlyDataPointToDictionary("UpdatedRuiCount", "GLB_NoOfUploadsFinished");
            AddReadOnlyDataPointToDictionary("RuiUpdateStatusSuccessTimestamp", "GLB_UploadStatus_Success_Timestamp");
            AddReadOnlyDataPointToDictionary("UsedPswVersion", "GLB_PSWVersion", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PlantDiagram", "GLB_PlantDiagram", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("IsHeaterOn", "GLB_OutputSignal_DigitalOut_Heater", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("Mixer1AnalogOutValue", "GLB_OutputSignal_AnalogOut_Valve1", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("Mixer2AnalogOutValue", "GLB_OutputSignal_AnalogOut_Valve2", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("HeaterAnalogOutValue", "GLB_OutputSignal_AnalogOut_Heater", TargetInfo.RegistrationMode.High);
        }

        /// <summary>
        /// compare, sets backups if different
        /// </summary>
        /// <param name="Src"></param>
        /// <returns></returns>
        public override bool SameValue(IDataObject Src)
        {
            // The base comparison runs first. Because && short-circuits, the cast and the property
            // checks are reached only when it succeeds.
            if (base.SameValue(Src))
            {
                // The cast assumes that Src is a ServerStatus whenever the base comparison has
                // passed.
                ServerStatus cmp = (ServerStatus)Src;
                // Compares the backing fields of PowerTestStatus and Reboot directly, then each
                // property declared in this class, including ErrorText and ParentName. The float
                // analog values are compared exactly, so a change of 0.01 already counts as
                // different.
                return (cmp._PowerTestStatus == this._PowerTestStatus
                    && cmp._Reboot == this._Reboot
                    && cmp.LedChimneySweep == this.LedChimneySweep
                    && cmp.LedPumpsOff == this.LedPumpsOff
                    && cmp.LedPumpsOn == this.LedPumpsOn
                    && cmp.LedPumpsAutomatic == this.LedPumpsAutomatic
                    && cmp.LedMasterReady == this.LedMasterReady
                    && cmp.LedSystemReady == this.LedSystemReady
                    && cmp.LedUserInform == this.LedUserInform
                    && cmp.LedError == this.LedError
                    && cmp._ResetCmd == this.ResetCmd
                    && cmp.ManualModeActive == this.ManualModeActive
                    && cmp.PBSServiceModeTimeOut == this.PBSServiceModeTimeOut
                    && cmp.CancelTeachIn == this.CancelTeachIn
                    && cmp.OperationMode == this.OperationMode
                    && cmp.FirmwareVersion == this.FirmwareVersion
                    && cmp.ErrorState == this.ErrorState
                    && cmp.FastUpdateCycleActive == this.FastUpdateCycleActive
                    && cmp.PowerTestStart == this.PowerTestStart
                    && cmp.FastUpdateCycle == this.FastUpdateCycle
                    && cmp.PumpsMaxPowerTimeOut == this.PumpsMaxPowerTimeOut
                    && cmp.HardwareVersion == this.HardwareVersion
                    && cmp.HardwareSerialnumber == this.HardwareSerialnumber
                    && cmp.RoomAssignment == this.RoomAssignment
                    && cmp.ServerView == this.ServerView
                    && cmp.FastUpdateCycleTimeout == this.FastUpdateCycleTimeout
                    && cmp.RunmodeChimneySweep == this.RunmodeChimneySweep
                    && cmp.ChimneySweepCurrentRuntime == this.ChimneySweepCurrentRuntime
                    && cmp.RunmodePumpDeaeration == this.RunmodePumpDeaeration
                    && cmp.PumpDeaerationCurrentRuntime == this.PumpDeaerationCurrentRuntime
                    && cmp.CanAdressSearchRunning == this.CanAdressSearchRunning
                    && cmp.SdCardTestState == this.SdCardTestState
                    && cmp.SdCardTestCounter == this.SdCardTestCounter
                    && cmp.HeaterAnalogOutValue == this.HeaterAnalogOutValue
                    && cmp.CheckGpf == this.CheckGpf
                    && cmp.ChimneySweepTotalRuntime == this.ChimneySweepTotalRuntime
                    && cmp.ErrorText == this.ErrorText
                    && cmp.PumpDeaerationTotalRuntime == this.PumpDeaerationTotalRuntime
                    && cmp.SdCardExists == this.SdCardExists
                    && cmp.SdCardReadOnly == this.SdCardReadOnly
                    && cmp.IsHeaterOn == this.IsHeaterOn
                    && cmp.Mixer1AnalogOutValue == this.Mixer1AnalogOutValue
                    && cmp.Mixer2AnalogOutValue == this.Mixer2AnalogOutValue
                    && cmp.ToGfzConnected == this.ToGfzConnected
                    && cmp.ParentName == this.ParentName
                    && cmp.CurrentGateway == this.CurrentGateway
                    && cmp.CurrentIPAddress == this.CurrentIPAddress
                    && cmp.CurrentSubnetmask == this.CurrentSubnetmask
                    && cmp.BootloaderVersion == this.BootloaderVersion
                    && cmp.MixerControlProjected == this.MixerControlProjected
                    && cmp.ActiveHeaterCircuitControlCount == this.ActiveHeaterCircuitControlCount
                    && cmp.LastReadGpfVersion == this.LastReadGpfVersion
                    && cmp.TotalRuiCountToBeUpdated == this.TotalRuiCountToBeUpdated
                    && cmp.UpdatedRuiCount == this.UpdatedRuiCount
                    && cmp.RuiUpdateStatusSuccessTimestamp == this.RuiUpdateStatusSuccessTimestamp
                    && cmp.HeaterAnalogOutputActive == this.HeaterAnalogOutputActive
                    && cmp.UsedPswVersion == this.UsedPswVersion
                    && cmp.PlantDiagram == this.PlantDiagram
                    && cmp.PumpsManualModeActiveCount == this.PumpsManualModeActiveCount
                    && cmp.BACnetControlActive == this.BACnetControlActive
                    && cmp.ServerIoTestActiveCount == this.ServerIoTestActiveCount
                    && cmp.CurrentOperationMode == this.CurrentOperationMode
                    && cmp.CurrentOperationModeSelectedByAutomatic == this.CurrentOperationModeSelectedByAutomatic);
            }
            // A failed base comparison decides the result without any property being compared.
            return false;
        }

        /// <summary>
        /// clones the current object
        /// </summary>
        /// <returns></returns>
        public override IDataObject Clone()
        {
            // Creates the new instance through the factory for the same component id, then fills
            // in every value below.
            ServerStatus cmp = (ServerStatus)ObjectBase<ServerStatus>.Create(this.ComponentId);
            // Backing fields are copied instead of properties. Assigning PowerTestStatus would
            // restamp PowerTestStart with the current time, and assigning Reboot would rewrite
            // ResetCmd.
            cmp._PowerTestStatus = this._PowerTestStatus;
            cmp.ComponentId = ComponentId;
            cmp.FirstReadIn = FirstReadIn;
            // The reference count and FirstReadIn are copied as well, so the clone carries the
            // same base bookkeeping as the source.
            cmp._RefCount = _RefCount;
            cmp._Reboot = _Reboot;
            cmp.LedChimneySweep = LedChimneySweep;
            cmp.LedPumpsOff = LedPumpsOff;
            cmp.LedPumpsOn = LedPumpsOn;
            cmp.LedPumpsAutomatic = LedPumpsAutomatic;
            cmp.LedMasterReady = LedMasterReady;
            cmp.LedSystemReady = LedSystemReady;
            cmp.LedUserInform = LedUserInform;
            cmp.LedError = LedError;
            // The raw field is copied so that _Reboot, already copied above, is not recomputed by
            // the ResetCmd setter.
            cmp._ResetCmd = _ResetCmd;
            cmp.ManualModeActive = ManualModeActive;
            cmp.PBSServiceModeTimeOut = PBSServiceModeTimeOut;
            cmp.CancelTeachIn = CancelTeachIn;
            cmp.OperationMode = OperationMode;
            cmp.FirmwareVersion = FirmwareVersion;
            cmp.ErrorState = ErrorState;
            cmp.FastUpdateCycleActive = FastUpdateCycleActive;
            // PowerTestStart is copied after _PowerTestStatus, and no setter runs, so the original
            // start time is kept.
            cmp.PowerTestStart = PowerTestStart;
            cmp.FastUpdateCycle = FastUpdateCycle;
            cmp.HardwareVersion = HardwareVersion;
            cmp.HardwareSerialnumber = HardwareSerialnumber;
            cmp.RoomAssignment = RoomAssignment;
            cmp.ServerView = ServerView;
            cmp.FastUpdateCycleTimeout = FastUpdateCycleTimeout;
            // RunmodeChimneySweep is private but reachable here. Copying the byte carries over
            // ChimneySweepActive exactly, including values other than 0 and 1.
            cmp.RunmodeChimneySweep = RunmodeChimneySweep;
            cmp.ChimneySweepCurrentRuntime = ChimneySweepCurrentRuntime;
            cmp.RunmodePumpDeaeration = RunmodePumpDeaeration;
            cmp.PumpDeaerationCurrentRuntime = PumpDeaerationCurrentRuntime;
            cmp.CanAdressSearchRunning = CanAdressSearchRunning;
            cmp.SdCardTestState = SdCardTestState;
            cmp.SdCardTestCounter = SdCardTestCounter;
            cmp.HeaterAnalogOutValue = HeaterAnalogOutValue;
            cmp.CheckGpf = CheckGpf;
            cmp.ChimneySweepTotalRuntime = this.ChimneySweepTotalRuntime;
            // Strings such as ErrorText and ParentName are shared by reference. This is harmless
            // because strings are immutable.
            cmp.ErrorText = this.ErrorText;
            cmp.PumpDeaerationTotalRuntime = this.PumpDeaerationTotalRuntime;
            cmp.SdCardExists = SdCardExists;
            cmp.SdCardReadOnly = SdCardReadOnly;
            cmp.IsHeaterOn = IsHeaterOn;
            cmp.Mixer1AnalogOutValue = Mixer1AnalogOutValue;
            cmp.Mixer2AnalogOutValue = Mixer2AnalogOutValue;
            cmp.ToGfzConnected = ToGfzConnected;
            cmp.ParentName = this.ParentName;
            cmp.PumpsMaxPowerTimeOut = PumpsMaxPowerTimeOut;
            cmp.CurrentGateway = this.CurrentGateway;
            cmp.CurrentIPAddress = this.CurrentIPAddress;
            cmp.CurrentSubnetmask = this.CurrentSubnetmask;
            cmp.BootloaderVersion = BootloaderVersion;
            cmp.MixerControlProjected = this.MixerControlProjected;
            cmp.LastReadGpfVersion = this.LastReadGpfVersion;
            cmp.TotalRuiCountToBeUpdated = this.TotalRuiCountToBeUpdated;
            cmp.UpdatedRuiCount = this.UpdatedRuiCount;
            cmp.RuiUpdateStatusSuccessTimestamp = this.RuiUpdateStatusSuccessTimestamp;
            cmp.ActiveHeaterCircuitControlCount = this.ActiveHeaterCircuitControlCount;
            cmp.HeaterAnalogOutputActive = this.HeaterAnalogOutputActive;
            cmp.UsedPswVersion = this.UsedPswVersion;
            cmp.PlantDiagram = this.PlantDiagram;
            cmp.PumpsManualModeActiveCount = this.PumpsManualModeActiveCount;
            cmp.BACnetControlActive = this.BACnetControlActive;
            cmp.ServerIoTestActiveCount = this.ServerIoTestActiveCount;
            cmp.CurrentOperationMode = this.CurrentOperationMode;
            cmp.CurrentOperationModeSelectedByAutomatic = this.CurrentOperationModeSelectedByAutomatic;

            // The clone copies each value that SameValue compares, so a new clone compares equal
            // to its source as long as the base comparison also holds.
            return cmp;
        }

        #region ITreeObjectInfo Members

        /// <summary>
        /// ITreeObjectInfo Name
        /// </summary>
        public string Name
        {
            get
            {
                // The display name comes from the localized resources and does not depend on any
                // data point.
                return Resources.Server;
            }
            // Assignments to Name are discarded, so the tree always shows the resource text.
            set
            {
            }
        }

        /// <summary>
        /// ITreeObjectInfo ParentId
        /// </summary>
        public uint? ParentId
        {
            // The server always reports parent id 1 under the GroupRoot type, making it a fixed
            // node at the root of the tree.
            get { return 1; }
        }

        /// <summary>
        /// ITreeObjectInfo ParentObjectType
        /// </summary>
        public DataObjectType ParentObjectType
        {
            get
            {
                // Paired with ParentId to place the node under the group root.
                return DataObjectType.GroupRoot;
            }
        }

        /// <summary>
        /// ITreeObjectInfo SortOrder
        /// </summary>
        public int SortOrder
        {
            // A constant sort order, independent of the server's state.
            get { return 1; }
        }

        /// <summary>
        /// ITreeObjectInfo IsTeachedIn
        /// </summary>
        public bool IsTeachedIn
        {
            get
            {
                // The server is always reported as taught in, so it never appears among components
                // that are not taught in.
                return true;
            }
        }

        #endregion


        #region ITreeObjectInfo Members


        /// <summary>
        /// ErrorText
        /// </summary>
        public string ErrorText
        {
            // ErrorText is compared in SameValue and copied in Clone. Changing it therefore marks
            // the object as changed.
            get;
            set;
        }

        /// <summary>
        /// has error
        /// </summary>
        public bool HasError
        {
            // A null or empty ErrorText both mean no error. Any other text, even whitespace,
            // counts as an error.
            get { return !String.IsNullOrEmpty(this.ErrorText); }
        }
        /// <summary>
        /// ITreeObjectInfo ModeIcon
        /// </summary>
        public ModeIcons ModeIcon
        {
            get
            {
                // The icon is always the server icon, whatever ErrorState or OperationMode hold.
                return ModeIcons.ServerIcon;
            }
        }

        /// <summary>
        /// has name
        /// </summary>
        public bool HasName
        {
            // Reports that the server has no editable name of its own, which fits the ignored Name
            // setter.
            get { return false; }
        }

        /// <summary>
        /// parent name
        /// </summary>
        public string ParentName
        {
            // ParentName is plain stored text. It takes part in SameValue and Clone like the data
            // point values.
            get;
            set;
        }

        /// <summary>
        /// ITreeObjectInfo TypeName
        /// </summary>
        public string TypeName
        {
            // TypeName returns the same localized resource text as Name.
            get { return this.Name; }
        }

        /// <summary>
        /// component count
        /// </summary>
        public Int32? ComponentCount
        {
            // Null means the server node shows no component count, as opposed to a count of zero.
            get { return null; }
        }

        /// <summary>
        /// not teached not included Component count
        /// </summary>
        public Int32? NotTeachedComponentCount
        {
            // Also null, so no count of components that are not taught in is shown for this node.
            get { return null; }
        }


        #endregion

        #region cmd

        /// <summary>
        /// fille cmd for Update Configuration 
        /// </summary>
        /// <param name="cmd"></param>
        public void FillUpdateConfigurationCmd(TransactionCommand cmd)
        {
            // Adds a single trigger with byte value 1 for this component id to the caller's
            // transaction. No property of this object is changed.
            cmd.AddTrigger("GLB_CMD_DeleteSystemDatabase", this.ComponentId, (byte)1);
        }

        /// <summary>
        /// fille cmd for the global power test start
        /// </summary>
        /// <param name="cmd"></param>
        public void FillPowerTestStartCmd(TransactionCommand cmd)
        {
            // The max power runtime is derived from the FastUpdateCycle value that was read once
            // from the BMS. If that value has not been read yet, the calculation gets the default
            // of 0.
            ushort runtime = CoreFunctions.GetPowertestRuntimeInMinutes(FastUpdateCycle);
            // The two timeout parameters are queued before the two triggers, so the command
            // carries the timeouts ahead of the activations.
            cmd.AddParameter("GLB_AllPumpsMaxPowerTimeout", this.ComponentId, runtime);
            // Uses the static default of 30 rather than the FastUpdateCycleTimeout property.
            // Changing the static field changes every later command.
            cmd.AddParameter("GLB_FastUpdateCycleTimeout", this.ComponentId, DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
            // The fast update cycle is switched on together with the power test. Both triggers
            // pass true for this component.
            cmd.AddTrigger("GLB_FastUpdateCycleActive", this.ComponentId, true);
            cmd.AddTrigger("GLB_CMD_AllPumpsMaxPower", this.ComponentId, true);
        }

        /// <summary>
        /// fille cmd for the global pump deaeretion
        /// </summary>
        /// <param name="cmd"></param>
        public void FillAllPumpDeaerationCmd(TransactionCommand cmd)
        {
            // A uint variable is used so that both runtime parameters are passed with the same
            // unsigned type as their properties.
            uint runtime = 0;
            // Both runtime counters are reset to 0 before the run mode trigger is added.
            cmd.AddParameter("GLB_PumpDeaerationTotalRuntime", this.ComponentId, runtime);
            cmd.AddParameter("GLB_PumpDeaerationCurrentRuntime", this.ComponentId, runtime);
            // The trigger sends whatever RunmodePumpDeaeration currently holds, so the caller must
            // set that property before calling this method.
            cmd.AddTrigger("GLB_FKT_RunmodePumpDeaeration", this.ComponentId, this.RunmodePumpDeaeration);
        }

        #endregion
    }
}
