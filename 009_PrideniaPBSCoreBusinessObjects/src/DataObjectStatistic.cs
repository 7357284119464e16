using System;
using System.Xml.Serialization;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Interface;

namespace Pridenia.PBS.Core.BusinessObjects
{
    #region PumpState enums for Pumpstate_inp / Pumpstate_out

    /// <summary>
    /// Gibt an mit welchem Mode die Pumpen betrieben wird, Automatik, Off oder Manual On
    /// This appears redundant to the protocol/status during operation, unless a pump runs abnormal.
    /// </summary>
    public enum Pumpstate : int
    {
        /// <summary>
        /// Not defined
        /// </summary>
        Undef = -1,
        
        /// <summary>
        /// Pumpstate_Automatic.
        /// </summary>
        Automatic = 0,

        /// <summary>
        /// Pumpstate_Off.
        /// </summary>
        Off = 1,

        /// <summary>
        /// Pumpstate_ManualMode.
        /// </summary>
        ManualMode = 2
    }

    /// <summary>
    /// Backing type is short, so the values must fit a 16-bit signed field; ECO at zero is the
    /// default for an unset value.
    /// </summary>
    public enum HeatingCurveParallelShift : short
    {
  
        ECO = 0x0000,  

        NORMAL = 0x0001,

        COMFORT = 0x0002,

        Eco = ECO,
        Normal = NORMAL,
        Comfort = COMFORT,
        EcomodeType = ECO,
        HotwatermodusType = NORMAL,
        RoomcomfortType = COMFORT
    }



    /// <summary>
    /// Enum levels, zur Anschauung was ich im Pump_Ctrl auswerte
    /// </summary>
    internal enum Pump_Ctrl_Error : ushort
    {
        /// <summary>
        /// Each member is a single bit, so several errors can be set at once and must be tested
        /// with a bitwise AND, not with equality.
        /// </summary>
        VoltageTooLow = 0x0001,
        VoltageTooHigh = 0x0002,
        PumpJammed = 0x0004,
        ShortCircuitDetected = 0x0008,
        ContactFailureDetected = 0x0010,
        LostRotorSynchronization = 0x0020,
        OverCurrentDetected = 0x0040,
        HardwareFailureDetected = 0x0080,

    }

    /// <summary>
    /// Enum levels, zur Anschauung was ich im Pump_TempSensor_Errors auswerte
    /// </summary>
    internal enum Pump_TempSensor_Error : ushort
    {
        /// <summary>
        /// Bit 0x0004 is not used here, so a raw value with that bit set maps to no named member.
        /// </summary>
        TempSensorMotDefect = 0x0001,
        TempSensorRPDefect = 0x0002,
        TempSensorFPDefect = 0x0008,
    }
    #endregion

    #region PumpManualModeSpeedLimits enum for Pumpspeed_inp
    /// <summary>
    /// Sets the speed limits, that can be forced in manual mode in [RPM]
    /// </summary>
    public enum PumpManualModeSpeedLimits : uint
    {
        /// <summary>
        /// Minimum value: 0 RPM.
        /// </summary>
        Min = 0x0000,

        /// <summary>
        /// Maximum value: 5000 RPM.
        /// </summary>
        Max = 0x1388
    }

    #endregion

    #region PumpManualModeCurrentStatus enum for Pumpspeed_inp

    /// <summary>
    /// Aktueller Status des manuellen Modus
    /// </summary>
    public enum PumpManualModeCurrentStatus : uint
    {
        /// <summary>
        /// Aus
        /// </summary>
        Off = 0x0000,

        /// <summary>
        /// An
        /// </summary>
        On = 0x0001,

        /// <summary>
        /// Mixed is outside On and Off; code that treats the status as a simple on/off flag would
        /// misread it.
        /// </summary>
        Mixed = 0x0002
    }

    #endregion

    /// <summary>
    /// TeachInResults is a different type from the TeachInStatus enum; the two should not be mixed
    /// up.
    /// </summary>
    internal delegate void TeachInResultChangedHandler(TeachInResults TeachInResult);

    /// <summary>
    /// During execution of a protocol (ProtocolStatus.Running) the outputs are mirrored.
    /// </summary>
    public enum ProtocolStatus : int
    {
        /// <summary>
        /// If this int value = Stopped then the protocol is not running.
        /// In the database the Status_inp.HO_Protocol_Status should be at least 0101000000000000 ORed with this value.
        /// </summary>
        Stopped = 0x0001,

        /// <summary>
        /// If this int value = Running then the associated heating or cooling protocol is currently running and all outputs will reflect this.
        /// In the database the Status_inp.HO_Protocol_Status should be at least 0101000000000000 ORed with this value.
        /// </summary>
        Running = 0x0002,

        /// <summary>
        /// If the value = Suspended then the associated heating or cooling protocol is stopped due to an error.
        /// In the database the Status_inp.HO_Protocol_Status should be at least 0101000000000000 ORed with this value.
        /// </summary>
        Suspended = 0x0004
    }
}
