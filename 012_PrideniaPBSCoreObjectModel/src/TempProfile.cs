/*
 * Byte commands that pair four activations (1 to 4) with deactivations in the same order (5 to 8),
 * so each deactivate value is its activate value plus four.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public enum TempProfile : byte
    {
        ActivateSchedule = 0x01,
        ActivatePresent = 0x02,
        ActivateAbsent = 0x03,
        ActivateOverdrive = 0x04,
        DeactivateSchedule = 0x05,
        DeactivatePresent = 0x06,
        DeactivateAbsent = 0x07,
        DeactivateOverdrive = 0x08
    }
}
