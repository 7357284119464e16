/*
 * Shared state for pump data objects: speeds, DC electrics, versions, deaeration runtimes and
 * fluid temperatures, plus derived views that unpack packed words. LEDMode holds two 2-bit LED
 * fields, OperatingHours splits into 16-bit halves, and ManualModeOperation backs ManualModeState,
 * which PumpOff and ModeIcon read. Derived types supply ManualModeSpeed, create instances and call
 * the protected Clone to copy this state, and SameValue compares the same field set after the base
 * check.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using Pridenia.PBS.Core.Contract;

    public abstract class PumpDetailInfo<T> : ObjectBase<T>, ILedFlash, IPumpDearation, IPumpData where T: ObjectBase, new()
    {
        private byte _RunmodePumpDeaeration;

        /// <summary>
        /// Starts the three strings empty rather than null, so two fresh objects compare equal in
        /// SameValue and Clone copies empty strings.
        /// </summary>
        protected PumpDetailInfo(DataObjectType TypeId) : base(TypeId)
        {
            this.RoomName = string.Empty;
            this.RoomGroupName = string.Empty;
            this.ErrorText = string.Empty;
        }

        /// <summary>
        /// Copies the same fields that SameValue compares. The deaeration run mode is copied
        /// through its backing field, which skips the setter, so PumpDeaerationActive is copied on
        /// its own. LEDMode is copied as the whole packed word and so carries both LED fields.
        /// </summary>
        protected void Clone(PumpDetailInfo<T> Dest)
        {
            Dest.TempSensorError = this.TempSensorError;
            Dest.MotorActualSpeed = this.MotorActualSpeed;
            Dest.MotorReferenceSpeed = this.MotorReferenceSpeed;
            Dest.CurrentDC = this.CurrentDC;
            Dest.LEDMode = this.LEDMode;
            Dest.ControlMode = this.ControlMode;
            Dest.PowerDC = this.PowerDC;
            Dest.VoltageDC = this.VoltageDC;
            Dest.SwVersion = this.SwVersion;
            Dest.OperatingHours = this.OperatingHours;
            Dest.CtrlError = this.CtrlError;
            Dest._RunmodePumpDeaeration = this._RunmodePumpDeaeration;
            Dest.PumpDeaerationCurrentRuntime = this.PumpDeaerationCurrentRuntime;
            Dest.PumpDeaerationTotalRuntime = this.PumpDeaerationTotalRuntime;
            Dest.PumpDeaerationActive = this.PumpDeaerationActive;
            Dest.TempFluidFPExt = this.TempFluidFPExt;
            Dest.TempFluidRPExt = this.TempFluidRPExt;
            Dest.TempFluidMot = this.TempFluidMot;
            Dest.ErrorText = this.ErrorText;
            Dest.DefaultSpeed = this.DefaultSpeed;
            Dest.HwVersion = this.HwVersion;
            Dest.RoomGroupName = this.RoomGroupName;
            Dest.RoomName = this.RoomName;
            Dest.ManualModeOperation = this.ManualModeOperation;
        }

        /// <summary>
        /// Runs the base comparison first and then casts Src, so Src must be a
        /// PumpDetailInfo&lt;T&gt; whenever the base check passes. ManualModeOperation stands in
        /// for both ManualModeState and PumpOff.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                PumpDetailInfo<T> other = (PumpDetailInfo<T>) Src;
                if ((other.TempSensorError == this.TempSensorError)
                    && (other.MotorActualSpeed == this.MotorActualSpeed)
                    && (other.MotorReferenceSpeed == this.MotorReferenceSpeed)
                    && (other.CurrentDC == this.CurrentDC)
                    && (other.LEDMode == this.LEDMode)
                    && (other.ControlMode == this.ControlMode)
                    && (other.PowerDC == this.PowerDC)
                    && (other.VoltageDC == this.VoltageDC)
                    && (other.SwVersion == this.SwVersion)
                    && (other.OperatingHours == this.OperatingHours)
                    && (other.CtrlError == this.CtrlError)
                    && (other._RunmodePumpDeaeration == this._RunmodePumpDeaeration)
                    && (other.PumpDeaerationCurrentRuntime == this.PumpDeaerationCurrentRuntime)
                    && (other.PumpDeaerationTotalRuntime == this.PumpDeaerationTotalRuntime)
                    && (other.PumpDeaerationActive == this.PumpDeaerationActive)
                    && (other.TempFluidFPExt == this.TempFluidFPExt)
                    && (other.TempFluidRPExt == this.TempFluidRPExt)
                    && (other.TempFluidMot == this.TempFluidMot)
                    && (other.ErrorText == this.ErrorText)
                    && (other.DefaultSpeed == this.DefaultSpeed)
                    && (other.HwVersion == this.HwVersion)
                    && (other.RoomGroupName == this.RoomGroupName)
                    && (other.RoomName == this.RoomName)
                    && (other.ManualModeOperation == this.ManualModeOperation))
                {
                    return true;
                }
            }
            return false;
        }

        public string ErrorText { get; set; }

        /// <summary>
        /// The red warning wins whenever the green LED field equals 2, for example LEDMode binary
        /// 1000. Otherwise the icon turns yellow for a nonzero deaeration run mode, a manual state
        /// other than AUTO, or a pump that is off, and falls back to the plain pump icon.
        /// </summary>
        public ModeIcons ModeIcon
        {
            get
            {
                if (this.GreenLedMode == 2)
                {
                    return ModeIcons.WarningRed;
                }
                if ((this.RunmodePumpDeaeration != 0) || (this.ManualModeState != PumpManualModes.AUTO) || this.PumpOff)
                {
                    return ModeIcons.WarningYellow;
                }
                return ModeIcons.Pump;
            }
        }

        /// <summary>
        /// The getter needs both a speed of exactly 0 and the OFF state. The setter zeroes the
        /// speed either way, so assigning false leaves AUTO with speed 0.
        /// </summary>
        public bool PumpOff
        {
            get
            {
                return ((this.ManualModeSpeed == 0f) && (this.ManualModeState == PumpManualModes.OFF));
            }
            set
            {
                this.ManualModeSpeed = 0f;
                this.ManualModeState = value ? PumpManualModes.OFF : PumpManualModes.AUTO;
            }
        }

        public int? ComponentCount
        {
            get
            {
                return null;
            }
        }

        public int? NotTeachedComponentCount
        {
            get
            {
                return null;
            }
        }

        public abstract float ManualModeSpeed { get; set; }

        public byte ManualModeOperation { get; set; }

        /// <summary>
        /// Stored as the raw byte in ManualModeOperation, which is what Clone copies and SameValue
        /// compares.
        /// </summary>
        public PumpManualModes ManualModeState
        {
            get
            {
                return ((PumpManualModes) this.ManualModeOperation);
            }
            set
            {
                this.ManualModeOperation = (byte) value;
            }
        }

        public string RoomName { get; set; }

        public string RoomGroupName { get; set; }

        public ushort HwVersion { get; set; }

        public ushort DefaultSpeed { get; set; }

        public ushort TempSensorError { get; set; }

        public float TempFluidMot { get; set; }

        public float TempFluidFPExt { get; set; }

        public float TempFluidRPExt { get; set; }

        public uint PumpDeaerationCurrentRuntime { get; set; }

        public uint PumpDeaerationTotalRuntime { get; set; }

        /// <summary>
        /// Only run mode 2 sets PumpDeaerationActive, and any other value, including 1, clears it.
        /// ModeIcon still warns for any nonzero mode.
        /// </summary>
        public byte RunmodePumpDeaeration
        {
            get
            {
                return this._RunmodePumpDeaeration;
            }
            set
            {
                this._RunmodePumpDeaeration = value;
                this.PumpDeaerationActive = this._RunmodePumpDeaeration == 2;
            }
        }

        public bool PumpDeaerationActive { get; set; }

        public ushort CtrlError { get; set; }

        public ushort SwVersion { get; set; }

        /// <summary>
        /// Upper 16 bits of OperatingHours; the setter keeps the lower half. Example: 0x00030005
        /// reads 3, and setting 7 gives 0x00070005.
        /// </summary>
        protected ushort OperatingHoursHigh
        {
            get
            {
                return (ushort) (this.OperatingHours >> 0x10);
            }
            set
            {
                this.OperatingHours = (((uint) value) << 0x10) + (this.OperatingHours & 0xffff);
            }
        }

        /// <summary>
        /// Lower 16 bits of OperatingHours. Setting 9 on 0x00030005 keeps 0x00030000 and gives
        /// 0x00030009.
        /// </summary>
        protected ushort OperatingHoursLow
        {
            get
            {
                return (ushort) this.OperatingHours;
            }
            set
            {
                this.OperatingHours = value + (this.OperatingHours & 0xffff0000);
            }
        }

        public uint OperatingHours { get; set; }

        public ushort VoltageDC { get; set; }

        public ushort PowerDC { get; set; }

        public ushort CurrentDC { get; set; }

        public ushort ControlMode { get; set; }

        /// <summary>
        /// Packed word in which bits 0–1 hold the red LED mode and bits 2–3 the green one; only
        /// derived types write it directly.
        /// </summary>
        public ushort LEDMode { get; protected set; }

        /// <summary>
        /// Example: LEDMode 11 (binary 1011) gives green (8 &gt;&gt; 2) = 2. Setting green to 1
        /// keeps the red bits, 3, and yields 7.
        /// </summary>
        public ushort GreenLedMode
        {
            get
            {
                return (ushort) ((this.LEDMode & 12) >> 2);
            }
            set
            {
                this.LEDMode = (ushort) ((this.LEDMode & 3) + (value << 2));
            }
        }

        /// <summary>
        /// LEDMode 11 gives red 3. Setting red to 0 keeps the green bits, 8, and yields 8.
        /// </summary>
        public ushort RedLedMode
        {
            get
            {
                return (ushort) (this.LEDMode & 3);
            }
            set
            {
                this.LEDMode = (ushort) ((this.LEDMode & 12) + value);
            }
        }

        public ushort MotorReferenceSpeed { get; set; }

        public ushort MotorActualSpeed { get; set; }
    }
}
