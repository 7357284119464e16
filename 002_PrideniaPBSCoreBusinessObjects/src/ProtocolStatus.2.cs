/*
 * Holds enums for pump manual mode status, speed bounds and pump state, plus two error words in
 * which each member is a single bit.
 */
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum PumpManualModeCurrentStatus : uint
    {
        Off = 0,
        On = 1,
        Mixed = 2
    }

    public enum PumpManualModeSpeedLimits : uint
    {
        Min = 0,
        Max = 5000
    }

    /// <summary>
    /// The members are distinct bits, so they can be OR-combined; for example, 1 | 4 = 5 means the
    /// voltage is too low and the pump is jammed.
    /// </summary>
    enum Pump_Ctrl_Error : UInt16   // Pump V6: ErrorWord0
    {
        VoltageTooLow = 1,  //Bit 0
        VoltageTooHigh = 2, //Bit 1
        PumpJammed = 4, //Bit 2
        ShortCircuitDetected = 8,   //Bit 3
        ContactFailureDetected = 16,    //Bit 4
        LostRotorSynchronization = 32,  //Bit 5
        OverCurrentDetected = 64,   //Bit 6
        HardwareFailureDetected = 128   //Bit 7
    };

    /// <summary>
    /// Bit 2, value 4, has no member here; only bits 0, 1 and 3 are named.
    /// </summary>
    enum Pump_TempSensor_Error : UInt16 // Pump V6: ErrorWord1
    {
        TempSensorMotDefect = 1,    //Bit 0
        TempSensorRPDefect = 2, //Bit 1
        TempSensorFPDefect = 8  //Bit 3
    };

    public enum Pumpstate : int
    {
        Automatic = 0,
        Off = 1,
        ManualMode = 2
    }
}
