/*
 * Presents one CAN-bus pump as a CSLA business object: device values come in, are scaled and
 * shaped, and some settings are written back. FillObject reads the ObjectModel CANPump held in
 * DataObject, scales its raw readings and hides temperatures from defective sensors, then sets
 * each property through its setter so change notifications fire. InsertUpdate copies only the
 * writable control settings (control mode, LED modes, reference speed, PumpOff) back onto that
 * same data object. BeforeStore sends a manual-mode command when the pump is switched off.
 * MotorActualSpeedVisible is derived from MotorActualSpeed and RunmodePumpDeaeration, and both
 * setters recompute it, so it stays consistent whichever is assigned last.
 */
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System;
using System.Text;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Marked Serializable so CSLA's DataPortal can move instances between layers; the private
    /// constructor leaves the static Get methods as the only way to obtain one.
    /// </summary>
    [Serializable]
    public class CanPump : CslaBusinessBase<CanPump>, IErrorText, ICslaBase, IBODataReader, IDisposable, INameInfo, ICanComponentAssignmentInfo
    {
        /// <summary>LED modes as the device reports them (GreenLedMode/RedLedMode).</summary>
        public enum LedModeType { OFF, ON, BLINK }

        #region fields

        /// <summary>
        /// Starts as an empty string rather than null, so ErrorText reads as empty before
        /// FillObject runs.
        /// </summary>
        private string _errorText = string.Empty;
        private bool _PumpOff;
        private string _teachedName;
        private float _VoltageDc;
        private float _PowerDc;
        private float _CurrentDc;
        private ushort _controlMode;                        
        /// <summary>
        /// Both LED fields hold the raw ushort the device reports, not LedModeType; by default enum
        /// numbering, OFF=0, ON=1, BLINK=2, so a comparison needs a cast.
        /// </summary>
        private ushort _GreenLedMode;
        private ushort _RedLedMode;
        private ushort _MotRefSpeed;
        private byte _RunmodePumpDeaeration;
        private ushort _MotActualSpeed;
        /// <summary>
        /// Null means the actual speed is hidden, which is the case whenever the deaeration run
        /// mode is non-zero.
        /// </summary>
        private ushort? _motorActualSpeedVisible;
        private ushort _defaultSpeed;
        /// <summary>
        /// Nullable, so a pump without a known serial number yields null here.
        /// </summary>
        private ulong? _SerialNumber;
        private uint _CanId;
        private float? _tempFluidMot;
        private bool _validValues;
        private uint _softwareVersion;
        private bool _ctrlCommanIsOn;
        private float? _tempFluidFPExt;
        private float? _tempFluidRPExt;
        private string _hardwareVersionNumberFormatted;
        private uint _operatingHours;
        private string _softwareVersionFormatted;
        private string _roomGroupName;
        private string _roomName;
        private bool _pumpCritical;        
        private bool _isAssigned;


        private string _fullName;

        #endregion
                     

        /// <summary>
        /// Each property with CanReadProperty/CanWriteProperty(name, true) throws when the current
        /// user lacks the right instead of returning false. PropertyHasChanged marks the object
        /// dirty and raises PropertyChanged, and it is only called when the value really differs.
        /// </summary>
        public bool PumpOff
        {
            get
            {
                CanReadProperty("PumpOff", true);
                return this._PumpOff;
            }
            set
            {
               CanWriteProperty("PumpOff", true);
                if (value.Equals(this._PumpOff) == false)
                {
                    this._PumpOff = value;
                    this.PropertyHasChanged("PumpOff");
                }
            }
        }

       /// <summary>
       /// Always returns the fixed resource text for a CAN pump, never the taught-in name;
       /// TeachedName carries the per-device name.
       /// </summary>
       public string Name
        {
            get
            {
                    CanReadProperty("Name", true);
                    return Resources.CANPumpObject;
                  
            }
        }

        
        public string TeachedName
        {
            get
            {
                CanReadProperty("TeachedName", true);
                return this._teachedName;
            }
            set
            {
                CanWriteProperty("TeachedName", true);
                // Plain string inequality, so assigning null over an existing name counts as a
                // change and raises the notification.
                if (value != this._teachedName)
                {
                    this._teachedName = value;
                    this.PropertyHasChanged("TeachedName");
                }
            }
        }


        
        public float VoltageDc
        {
            get
            {
                CanReadProperty("VoltageDc", true);
                return this._VoltageDc;
            }
            set
            {
                CanWriteProperty("VoltageDc", true);
                // Exact float comparison: any scaling difference in FillObject, however small,
                // counts as a change and marks the object dirty.
                if (value != this._VoltageDc)
                {
                    this._VoltageDc = value;
                    this.PropertyHasChanged("VoltageDc");
                }
             }
        }


        
         public float PowerDc
        {
            get
            {
                CanReadProperty("PowerDc", true);
                return this._PowerDc;
            }
            set
            {
                CanWriteProperty("PowerDc", true);
                if (value != this._PowerDc)
                {
                    this._PowerDc = value;
                    this.PropertyHasChanged("PowerDc");
                }
            }
        }

         
         public float CurrentDc
        {
            get
            {
                CanReadProperty("CurrentDc", true);
                return this._CurrentDc;
            }
            set
            {
                CanWriteProperty("CurrentDc", true);
                if (value != this._CurrentDc)
                {
                    this._CurrentDc = value;
                    this.PropertyHasChanged("CurrentDc");
                }
            }
        }

         
         public ushort ControlMode
        {
            get
            {
                CanReadProperty("ControlMode", true);
                return this._controlMode;
            }
            set
            {
                CanWriteProperty("ControlMode", true);
                if (value.Equals(this._controlMode) == false)
                {
                    this._controlMode = value;
                    this.PropertyHasChanged("ControlMode");
                }
            }
        }

         public ushort GreenLedMode
        {
            get
            {
                CanReadProperty("GreenLedMode", true);
                return this._GreenLedMode;
            }
            set
            {
                CanWriteProperty("GreenLedMode", true);
                if (value.Equals(this._GreenLedMode) == false)
                {
                    this._GreenLedMode = value;
                    this.PropertyHasChanged("GreenLedMode");
                }
            }
        }


         public ushort RedLedMode
        {
            get
            {
                CanReadProperty("RedLedMode", true);
                return this._RedLedMode;
            }
            set
            {
                CanWriteProperty("RedLedMode", true);
                if (value.Equals(this._RedLedMode) == false)
                {
                    this._RedLedMode = value;
                    this.PropertyHasChanged("RedLedMode");
                }
            }
        }

         public ushort MotorReferenceSpeed
        {
            get
            {
                CanReadProperty("MotorReferenceSpeed", true);
                return this._MotRefSpeed;
            }
            set
            {
                CanWriteProperty("MotorReferenceSpeed", true);
                if (value.Equals(this._MotRefSpeed) == false)
                {
                    this._MotRefSpeed = value;
                    this.PropertyHasChanged("MotorReferenceSpeed");
                }
            }
        }


        /// <summary>
        /// The setter always recomputes MotorActualSpeedVisible, even when the run mode is
        /// unchanged, because MotorActualSpeed may have changed in the meantime.
        /// </summary>
        public byte RunmodePumpDeaeration
        {
            get
            {
                CanReadProperty("RunmodePumpDeaeration", true);
                return this._RunmodePumpDeaeration;
            }
            set
            {
                CanWriteProperty("RunmodePumpDeaeration", true);
                if (value.Equals(this._RunmodePumpDeaeration) == false)
                {
                    this._RunmodePumpDeaeration = value;
                    this.PropertyHasChanged("RunmodePumpDeaeration");
                }

                // Run mode 0 shows the real speed; for example, mode 0 with actual speed 1500
                // gives visible 1500, while mode 2 with the same speed gives null.
                if (this._RunmodePumpDeaeration == 0)
                {
                    this.MotorActualSpeedVisible = MotorActualSpeed ;
                }
                else
                {
                    this.MotorActualSpeedVisible = null;
                }

            }
        }


        /// <summary>
        /// Mirrors RunmodePumpDeaeration: after storing the speed it recomputes the visible value,
        /// so a speed update while deaerating leaves the visible value null.
        /// </summary>
        public ushort MotorActualSpeed
        {
            get
            {
                CanReadProperty("MotorActualSpeed", true);
                return this._MotActualSpeed;
            }
            set
            {
                CanWriteProperty("MotorActualSpeed", true);
                if (value.Equals(this._MotActualSpeed) == false)
                {
                    this._MotActualSpeed = value;
                    this.PropertyHasChanged("MotorActualSpeed");
                }

                if (this._RunmodePumpDeaeration == 0)
                {
                    // Reads back through the property getter, which checks read rights again
                    // before returning the stored speed.
                    this.MotorActualSpeedVisible = MotorActualSpeed;
                }
                else
                {
                    this.MotorActualSpeedVisible = null;
                }
            }
        }

        public ushort? MotorActualSpeedVisible
        {
            get
            {
                CanReadProperty("MotorActualSpeedVisible", true);
                return this._motorActualSpeedVisible;
            }
            set
            {
                CanWriteProperty("MotorActualSpeedVisible", true);
                // Lifted nullable comparison: a change from null to a value, or the reverse,
                // counts as a change; two nulls compare equal, so no event fires.
                if (value != this._motorActualSpeedVisible)
                {
                    this._motorActualSpeedVisible = value;
                    this.PropertyHasChanged("MotorActualSpeedVisible");
                }
            }
        }

         public ushort DefaultSpeed
        {
            get
            {
               CanReadProperty("DefaultSpeed", true);
                return this._defaultSpeed;
            }
            set
            {
                CanWriteProperty("DefaultSpeed", true);
                if (value.Equals(this._defaultSpeed) == false)
                {
                    this._defaultSpeed = value;
                    this.PropertyHasChanged("DefaultSpeed");
                }
            }
        }

        /// <summary>
        /// The setter is private, so the serial number can only come from FillObject.
        /// </summary>
        public ulong? SerialNumber
        {
            get
            {
               CanReadProperty("SerialNumber", true);
                return this._SerialNumber;
            }

            private set
            {
               
                CanWriteProperty("SerialNumber", true);
                if (value.Equals(this._SerialNumber) == false)
                {
                    this._SerialNumber = value;
                    this.PropertyHasChanged("SerialNumber");
                    // SerialNumberHex has no field of its own and is computed from SerialNumber,
                    // so its change notification has to be raised here or bound views would show a
                    // stale hex string.
                    this.PropertyHasChanged("SerialNumberHex");
                }
            }
        }

        /// <summary>
        /// No read check of its own, but reading SerialNumber inside does the check, so an
        /// unauthorized read still throws.
        /// </summary>
        public string SerialNumberHex
        {
            get
            {
                return Functions.ConvertToHexString(this.SerialNumber);
            }
        }

        public uint CanId
        {
            get
            {
                CanReadProperty("CanId", true);
                return this._CanId;
            }
            set
            {
                CanWriteProperty("CanId", true);
                if (this._CanId != value)
                {
                    this._CanId = value;
                    this.PropertyHasChanged("CanId");
                }
            }
        }



        public float? TempFluidMot
        {
            get
            {
                CanReadProperty("TempFluidMot", true);
                return this._tempFluidMot;
            }
             set
            {
                CanWriteProperty("TempFluidMot", true);
                if (value != this._tempFluidMot)
                {
                    this._tempFluidMot = value;
                    this.PropertyHasChanged("TempFluidMot");
                }
            }
        }

        /// <summary>
        /// Skips authorization and uses OnPropertyChanged instead of PropertyHasChanged, so setting
        /// it never marks the object dirty, and it raises the event on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public bool ValidValues
        {
            get
            {
                
                return this._validValues;
            }
            set
            {
                this._validValues = value;
                this.OnPropertyChanged("ValidValues");
            }
        }
        
         public uint SoftwareVersion
        {
            get
            {
                CanReadProperty("SoftwareVersion", true);
                return this._softwareVersion;
            }
           private set
            {
                 CanWriteProperty("SoftwareVersion", true);
                if (value != this._softwareVersion)
                {
                    this._softwareVersion = value;
                    this.PropertyHasChanged("SoftwareVersion");

                }

            }
        }

         public string ErrorText
         {
             get
             {
                 CanReadProperty("ErrorText", true);
                 return this._errorText;
             }
             private set
             {
                 CanWriteProperty("ErrorText", true);
                 if (value != this._errorText)
                 {
                     this._errorText = value;
                     this.PropertyHasChanged("ErrorText");

                 }
             }
         }

        /// <summary>
        /// Like the other private setters below, it is filled only from the data object in
        /// FillObject, so these values are read-only to callers.
        /// </summary>
        public bool CtrlCommanIsOn
        {
            get
            {
               CanReadProperty("CtrlCommanIsOn", true);
                return this._ctrlCommanIsOn;
            }
           private set
            {
               CanWriteProperty("CtrlCommanIsOn", true);
                if (value != this._ctrlCommanIsOn)
                {
                    this._ctrlCommanIsOn = value;
                    this.PropertyHasChanged("CtrlCommanIsOn");
                }
            }
        }

        public float? TempFluidFPExt
        {
            get
            {
                CanReadProperty("TempFluidFPExt", true);
                return this._tempFluidFPExt;
            }
           private set
            {
               CanWriteProperty("TempFluidFPExt", true);
                if (value != this._tempFluidFPExt)
                {
                    this._tempFluidFPExt = value;
                    this.PropertyHasChanged("TempFluidFPExt");
                }
            }
        }

        public float? TempFluidRPExt
        {
            get
            {
                CanReadProperty("TempFluidRPExt", true);
                return this._tempFluidRPExt;
            }
            private set
            {
                CanWriteProperty("TempFluidRPExt", true);
                if (value != this._tempFluidRPExt)
                {
                    this._tempFluidRPExt = value;
                    this.PropertyHasChanged("TempFluidRPExt");
                }
            }
        }

        public string HardwareVersionNumberFormatted
        {
            get 
            {
                CanReadProperty("HardwareVersionNumberFormatted", true);
                return this._hardwareVersionNumberFormatted;
            }
            private set
            {
                CanWriteProperty("HardwareVersionNumberFormatted", true);
                if (value != this._hardwareVersionNumberFormatted)
                {
                    this._hardwareVersionNumberFormatted = value;
                    this.PropertyHasChanged("HardwareVersionNumberFormatted");
                }
            }
        }

        public uint OperatingHours
        {
            get
            {
                CanReadProperty("OperatingHours", true);
                return this._operatingHours;
            }
            private set
            {
                CanWriteProperty("OperatingHours", true);
                if (value != this._operatingHours)
                {
                    this._operatingHours = value;
                    this.PropertyHasChanged("OperatingHours");
                }
            }
        }

        public string SoftwareVersionFormatted
        {
            get
            {
                CanReadProperty("SoftwareVersionFormatted", true);
                return this._softwareVersionFormatted;
            }
            private set
            {
                CanWriteProperty("SoftwareVersionFormatted", true);
                if (value != this._softwareVersionFormatted)
                {
                    this._softwareVersionFormatted = value;
                    this.PropertyHasChanged("SoftwareVersionFormatted");
                }
            }
        }

        public string RoomGroupName
        {
            get
            {
                CanReadProperty("RoomGroupName", true);
                return this._roomGroupName;
            }
            set
            {
                CanWriteProperty("RoomGroupName", true);
                if (value != this._roomGroupName)
                {
                    this._roomGroupName = value;
                    this.PropertyHasChanged("RoomGroupName");
                }
            }
        }

        public string RoomName
        {
            get
            {
                CanReadProperty("RoomName", true);
                return this._roomName;
            }
            set
            {
                CanWriteProperty("RoomName", true);
                if (value != this._roomName)
                {
                    this._roomName = value;
                    this.PropertyHasChanged("RoomName");
                }
            }
        }

        /// <summary>
        /// Fed from the data object's VoltageTooLowForPowerTest flag in FillObject; it is settable
        /// publicly but not written back by InsertUpdate.
        /// </summary>
        public bool PumpCritical
        {
            get
            {
                CanReadProperty("PumpCritical", true);
                return this._pumpCritical;
            }
            set
            {
                CanWriteProperty("PumpCritical", true);
                if (value != this._pumpCritical)
                {
                    this._pumpCritical = value;
                    this.PropertyHasChanged("PumpCritical");
                }
            }
        }

        /// <summary>
        /// Reports whether the pump is assigned; only FillObject can change it.
        /// </summary>
        public bool IsAssigned
        {
            get
            {
               CanReadProperty("IsAssigned", true);
                return this._isAssigned;
            }
            private set
            {
               CanWriteProperty("IsAssigned", true);
                if (value != this._isAssigned)
                {
                    this._isAssigned = value;
                    this.PropertyHasChanged("IsAssigned");
                }
            }
        }

        public string FullName
        {
            get
            {
               CanReadProperty("FullName", true);
                return this._fullName;
            }
            set
            {
                CanWriteProperty("FullName", true);
                if (value != this._fullName)
                {
                    this._fullName = value;
                    this.PropertyHasChanged("FullName");

                }
            }
        }

        /// <summary>
        /// Fetches through the DataPortal using a Criteria that pairs the component id with the
        /// CANPump object type; the data-portal fetch ends in FillObject.
        /// </summary>
        public static CanPump Get(uint componentId)
        {
            return DataPortal.Fetch<CanPump>(new Criteria(componentId, DataObjectType.CANPump));
        }
         /// <summary>
         /// Same fetch, but the Criteria is built from a key string alone, with no object type.
         /// </summary>
         public static CanPump Get(string key)
        {
            return DataPortal.Fetch<CanPump>(new Criteria(key));
        }
             

        #region constructors

        /// <summary>
        /// Private so instances come only from DataPortal.Fetch through the Get methods.
        /// </summary>
        private CanPump()
        {
        }

        #endregion

        #region override base methods

        /// <summary>
        /// Throws InvalidCastException if DataObject is not an ObjectModel CANPump, because of the
        /// direct cast. Each assignment goes through the property setter, so it needs write rights
        /// and raises change events.
        /// </summary>
        protected override void FillObject()
        {
            Pridenia.PBS.Core.ObjectModel.CANPump canPump = (Pridenia.PBS.Core.ObjectModel.CANPump)DataObject;
            this.FullName = Functions.GetFullName(canPump);
            this.ControlMode = canPump.ControlMode;
            this.GreenLedMode = canPump.GreenLedMode;
            this.RedLedMode = canPump.RedLedMode;
            this.MotorReferenceSpeed = canPump.MotorReferenceSpeed;
            this.MotorActualSpeed = canPump.MotorActualSpeed;
            this.DefaultSpeed = canPump.DefaultSpeed;
            this.SerialNumber = canPump.SerialNumber;
            this.CanId = canPump.CanId;
            // If the motor-sensor bit is set in TempSensorError the temperature becomes null
            // rather than showing a value from a defective sensor.
            this.TempFluidMot = Functions.ErrorBitSet(canPump.TempSensorError, (ushort)SensorError.Mot) ? default(float?) : canPump.TempFluidMot;
            this.SoftwareVersion = canPump.SwVersion;
            // The cast to float happens before the division, so it is a float division; for
            // example, a raw 250000 becomes 2.5.
            this.CurrentDc = (float)canPump.CurrentDC / 100000;
            // Raw power is multiplied by 0.0002 in double, then narrowed to float; for example,
            // raw 50000 gives 10.
            this.PowerDc = (float)(canPump.PowerDC * 0.0002);
            // Raw voltage is divided by 1000; for example, raw 24000 gives 24.
            this.VoltageDc =(float) canPump.VoltageDC / 1000;           
            this.ErrorText = canPump.ErrorText;
            this.CtrlCommanIsOn = canPump.CtrlCommandIsOn;
            // Each external temperature becomes null when its defect-or-not-connected flag is set;
            // otherwise the raw value is taken unchanged.
            this.TempFluidFPExt = canPump.TempFluidFPExtIfDefectOrNotConnected ? default(float?) : canPump.TempFluidFPExt;
            this.TempFluidRPExt = canPump.TempFluidRPExtIfDefectOrNotConnected ? default(float?) : canPump.TempFluidRPExt;
            this.HardwareVersionNumberFormatted = Functions.ConvertToHardwareVersionNumber(canPump.HwVersion);
            // The software version text uses the same converter as the hardware version, applied
            // to VersionNumber, not to SwVersion.
            this.SoftwareVersionFormatted = Functions.ConvertToHardwareVersionNumber(canPump.VersionNumber);
            // The source is an integer type (it is assigned to uint without a cast), so this is
            // integer division and truncates; for example, 1234 becomes 123.
            this.OperatingHours = canPump.OperatingHours / 10;
            this.RoomGroupName = canPump.RoomGroupName;
            this.RoomName = canPump.RoomName;
            // A pump that is not taught in gets the generic resource name, so TeachedName is never
            // left with a stale taught-in name.
            this.TeachedName = canPump.IsTeachedIn ? canPump.TeachedName : Resources.CANPumpObject;
            this.PumpCritical  = canPump.VoltageTooLowForPowerTest;
            this.PumpOff = canPump.PumpOff;
            this.IsAssigned = canPump.IsAssigned;
            // Set last, after MotorActualSpeed, so the visible speed is worked out from both
            // freshly loaded values; the order of the two would not change the final result, since
            // both setters recompute it.
            this.RunmodePumpDeaeration = canPump.RunmodePumpDeaeration;
        }


        
        /// <summary>
        /// Builds one line per set error bit, in the fixed order below (controller errors from
        /// ErrorCode first, then FP, RP and motor sensor errors from TempSensorError). No set bits
        /// gives an empty string; each line ends with a newline from AppendLine.
        /// </summary>
        private void SetErrorText(ushort ErrorCode, ushort TempSensorError)
        {
            StringBuilder builder = new StringBuilder();
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.ContactFailure))
            {
                builder.AppendLine(Resources.PumpCtrlError_ContactFailureDetected);
            }
           
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.HardwareFailure))
            {
                builder.AppendLine(Resources.PumpCtrlError_HardwareFailureDetected);
            }
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.LostRotorSynchronization))
            {
                builder.AppendLine(Resources.PumpCtrlError_LostRotorSynchronization);
            }
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.OverCurrent))
            {
                builder.AppendLine(Resources.PumpCtrlError_OverCurrentDetected);
            }
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.RotorBlocking))
            {
                builder.AppendLine(Resources.PumpCtrlError_PumpJammed);
            }
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.ShortCircuit))
            {
                builder.AppendLine(Resources.PumpCtrlError_ShortCircuitDetected);
            }
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.OverVoltage))
            {
                builder.AppendLine(Resources.PumpCtrlError_VoltageTooHigh);
            }
            if (Functions.ErrorBitSet(ErrorCode,
                (ushort)PumpCtrlError.UnderVoltage))
            {
                builder.AppendLine(Resources.PumpCtrlError_VoltageTooLow);
            }
            if (Functions.ErrorBitSet(TempSensorError, (ushort)SensorError.FP))
            {
                builder.AppendLine(Resources.PumpSensorError_FP_Defect);
            }
            if (Functions.ErrorBitSet(TempSensorError, (ushort)SensorError.RP))
            {
                builder.AppendLine(Resources.PumpSensorError_RP_Defect);
            }
            if (Functions.ErrorBitSet(TempSensorError, (ushort)SensorError.Mot))
            {
                builder.AppendLine(Resources.PumpSensorError_Mot_Defect);
            }


            // Assigning through the private setter means the change check and notification apply,
            // so rebuilding the same text raises nothing.
            this.ErrorText = builder.ToString();
        }

        /// <summary>
        /// Writes back only the five operator-controllable settings; readings, names, room data and
        /// flags on the business object are not copied, so changing them here never reaches the
        /// data object.
        /// </summary>
        public override void InsertUpdate()
        {
            Pridenia.PBS.Core.ObjectModel.CANPump decCanPump = (Pridenia.PBS.Core.ObjectModel.CANPump)DataObject;
            decCanPump.ControlMode = this.ControlMode;
            decCanPump.GreenLedMode = this.GreenLedMode;
            decCanPump.RedLedMode = this.RedLedMode;
            decCanPump.MotorReferenceSpeed = this.MotorReferenceSpeed;
            decCanPump.PumpOff = this.PumpOff;
        }

        /// <summary>
        /// Only when the pump is switched off does it issue FillManualModeCmd, on a freshly started
        /// transaction, passing the negated result of CanFastUpdateCycleBeDeactivated(1, 0); when
        /// PumpOff is false nothing is sent.
        /// </summary>
        protected override void BeforeStore()
        {
            if (this.PumpOff)
            {

                Pridenia.PBS.Core.ObjectModel.CANPump decCanPump = (Pridenia.PBS.Core.ObjectModel.CANPump)DataObject;
                decCanPump.FillManualModeCmd(Transaction.StartTransaction(), !Functions.CanFastUpdateCycleBeDeactivated(1, 0));
            }
        }
        #endregion
    }
}
