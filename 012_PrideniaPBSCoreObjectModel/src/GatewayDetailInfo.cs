/*
 * Provides a shared base for gateway data objects, holding hardware, software and bootloader
 * versions, a controller error, DC voltage, power and current, LED mode and an error text. LEDMode
 * packs two 2-bit fields, and GreenLedMode and RedLedMode read or replace one field while keeping
 * the other. The protected Clone and SameValue cover exactly these detail values, and derived
 * classes call them before handling their own fields. ModeIcon is derived from the green LED mode,
 * and the count properties are always null.
 */
using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class GatewayDetailInfo<T> : ObjectBase<T>, ILedFlash where T : ObjectBase, new()
    {
        public UInt16 HwVersion { get; set; }
        public UInt16 CtrlError { get; set; }
        public UInt16 SwVersion { get; set; }
        public UInt32 BootloaderVersion { get; set; }


        public UInt16 VoltageDC { get; set; }
        public UInt16 PowerDC { get; set; }
        public UInt16 CurrentDC { get; set; }
        /// <remarks>
        /// Bit3,2: Green LED mode;   Bit1,0: Red LED mode (0 .. On ; 1 .. Off; 2 .. Flash)
        /// </remarks>
        public UInt16 LEDMode { get; protected set; }
        public UInt16 GreenLedMode
        {
            // Takes bits 3 and 2. For example, LEDMode 0x9 (binary 1001) gives green 2 and red 1.
            get { return (UInt16)((LEDMode & 0xc) >> 2); }
            // Keeps only the red bits and adds the shifted value, so any bits above 3 are cleared.
            // The value is not masked, so 5 would also set bit 4.
            set { LEDMode = (UInt16)((LEDMode & 0x03) + (value << 2)); }
        }

        public UInt16 RedLedMode
        {
            get { return (UInt16)(LEDMode & 0x03); }
            // Keeps only the green bits and adds the value. For example, LEDMode 0x9 with value 2
            // becomes 0x8 + 2 = 0xA.
            set { LEDMode = (UInt16)((LEDMode & 0x0C) + value); }
        }




        protected GatewayDetailInfo(DataObjectType TypeId) : base(TypeId)
        {
            // Starting with an empty string lets derived code such as CANGateway.ErrorState read
            // ErrorText.Length without a null check.
            ErrorText = string.Empty;
        }

        /// <summary>
        /// Copies only the detail values; ComponentId, FirstReadIn and any reference count are left
        /// to the derived Clone.
        /// </summary>
        protected void Clone(GatewayDetailInfo<T> Dest)
        {
            Dest.CurrentDC = CurrentDC;
            Dest.LEDMode = LEDMode;
            Dest.PowerDC = PowerDC;
            Dest.VoltageDC = VoltageDC;
            Dest.SwVersion = SwVersion;
            Dest.CtrlError = CtrlError;
            Dest.ErrorText = ErrorText;
            Dest.HwVersion = HwVersion;
            Dest.BootloaderVersion = BootloaderVersion;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                // Reached only when base.SameValue succeeded; a Src of another type makes this
                // cast throw.
                GatewayDetailInfo<T> GatewayDetail = (GatewayDetailInfo<T>)Src;
                return (GatewayDetail.CurrentDC == this.CurrentDC) &&
                        (GatewayDetail.LEDMode == this.LEDMode) &&
                        (GatewayDetail.PowerDC == this.PowerDC) &&
                        (GatewayDetail.VoltageDC == this.VoltageDC) &&
                        (GatewayDetail.SwVersion == this.SwVersion) &&
                        (GatewayDetail.CtrlError == this.CtrlError) &&
                        (GatewayDetail.ErrorText == this.ErrorText) &&
                        (GatewayDetail.BootloaderVersion == this.BootloaderVersion) &&
                        (GatewayDetail.HwVersion == this.HwVersion);
            }
            return false;
        }

        #region Implementation of IOverviewInfo

        /// <summary>
        /// Returns a detailed error description (or string.Empty if no error present)
        /// </summary>
        public string ErrorText { get; set; }

        public ModeIcons ModeIcon
        {
            get
            {
                // Green mode 2, which the remarks above list as Flash, selects the Flywire icon;
                // every other green mode selects Teachin.
                if (GreenLedMode == 0x002)
                    return Contract.ModeIcons.Flywire;
                return Contract.ModeIcons.Teachin;
            }
        }
        /// <summary>
        /// A single gateway never reports component counts; only group nodes do.
        /// </summary>
        public int? ComponentCount
        {
            get { return null; }
        }
        public int? NotTeachedComponentCount
        {
            get { return null; }
        }
        #endregion
    }
}
