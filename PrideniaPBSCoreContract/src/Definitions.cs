using System;

namespace Pridenia.PBS.Core.Contract
{
    /// <summary>The location levels a pump list can be asked for by key type.</summary>
    public static class PbsDataType
    {
        public const DataObjectType System = DataObjectType.Object;
        public const DataObjectType Area = DataObjectType.RoomGroup;
        public const DataObjectType Room = DataObjectType.Room;
        public const DataObjectType Pump = DataObjectType.Pump;
        public const DataObjectType Pumps = DataObjectType.Pumps;
    }

    /// <summary>Bits of a pump's control error word.</summary>
    [Flags]
    public enum PumpCtrlError : ushort
    {
        UnderVoltage = 0x0001, OverVoltage = 0x0002, RotorBlocking = 0x0004, ShortCircuit = 0x0008,
        ContactFailure = 0x0010, LostRotorSynchronization = 0x0020, OverCurrent = 0x0040, HardwareFailure = 0x0080,
    }

    /// <summary>Bits of a pump's temperature sensor error word (motor, return, flow).</summary>
    [Flags]
    public enum SensorError : ushort { Mot = 0x0001, RP = 0x0002, FP = 0x0008 }

    /// <summary>Device variant of a room temperature sensor; C is the one made by the maker itself.</summary>
    public enum LorrobexDeviceType : byte { C = 1 }

    /// <summary>The date range the server keeps; the first day also stands for "no date".</summary>
    public static class DateTimeDefinitions
    {
        public static readonly DateTime TIME_ABSOLUTEMIN = new DateTime(2000, 1, 1);
        public static readonly DateTime TIME_ABSOLUTEMAX = new DateTime(2099, 12, 31, 23, 59, 59);
    }
}
