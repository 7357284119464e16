/*
 * Byte-backed CAN device types; Server is zero and no member uses 1.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public enum CANDeviceType : byte
    {
        Server = 0,
        RGB_PR = 0x02,
        RGB_CO = 0x03,
        Pump = 0x04,
        RTS = 0x05,
        ZBG_CO = 6,
        Gateway = 7
    }

}
