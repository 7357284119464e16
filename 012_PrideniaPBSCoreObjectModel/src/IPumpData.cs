/*
 * Pump run data as settable properties: manual mode state and speed, measured motor speed as a
 * ushort, and an off flag.
 */
using Pridenia.PBS.Core.Contract;
namespace Pridenia.PBS.Core.ObjectModel
{
    //========================================================================
    public interface IPumpData
    {
        #region Properties

        PumpManualModes ManualModeState { get; set; }
        float ManualModeSpeed { get; set; }
        ushort MotorActualSpeed { get; set; }
        bool PumpOff { get; set; }
        #endregion Properties
    }
}
