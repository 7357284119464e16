/*
 * Byte levels as distinct single bits: 0x10, 0x20 and 0x40.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public enum LocationLevel : byte
    {
        Room = 0x10,
        RoomGroup = 0x20,
        Object = 0x40
    }
}
