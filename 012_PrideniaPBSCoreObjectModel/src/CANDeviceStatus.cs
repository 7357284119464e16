/*
 * Byte-backed CAN device status; zero means not declared, values 1 to 3 follow.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public enum CANDeviceStatus : byte
    {
        NotDeclared = 0,
        SerialNumberReported = 0x01,
        CANAddressAssigned = 0x02,
        CANAddressConfirmed = 0x03
    }

}
