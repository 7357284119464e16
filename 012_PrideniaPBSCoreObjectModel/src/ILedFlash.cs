/*
 * Green and red LED modes as settable ushort values on a device.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public interface ILedFlash
    {
        #region Properties

        ushort GreenLedMode { get; set; }

        ushort RedLedMode { get; set; }

        #endregion Properties
    }
}
