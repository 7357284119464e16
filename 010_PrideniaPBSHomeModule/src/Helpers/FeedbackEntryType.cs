/*
 * Lists ten feedback entry kinds. With no explicit values, Error is 0 and CommissioningWizard is
 * 9.
 */
namespace Pridenia.PBS.HomeModule.Helpers
{
    public enum FeedbackEntryType
    {
        Error,
        Information,
        ManualMode,
        PowerInput,
        ChimneySweeper,
        PumpDeaeration,
        RoomAssignment,
        SdCardTest,
        CanAddress,
        CommissioningWizard
    }
}
