/*
 * Internal enum of value-list identifiers, usable only inside this assembly; members take implicit
 * integer values 0 to 18 in declaration order.
 */
namespace Pridenia.PBS.CommonModule.Helpers
{
    internal enum ValueListIds
    {
        HeatingModes,
        HeatingState,
        WindowOpen,
        RoomAntifreezeProtection,
        PumpOperationMode,
        WindowContact,
        AllTreeItemsModeIcon,
        RedLedMode,
        GreenLedMode,
        PumpCtrlCommand,
        YesNo,
        FeedbackEntryType,
        ComponentType,
        RoomWindowOpen,
        OnOff,
        ExcludeFromGlobal,
        ActiveInactive,
        RelayContactOpenedClosed,
        /// <summary>
        /// Adding new members after this one keeps every existing member's integer value unchanged.
        /// </summary>
        ConnectedWhenTeached
    }
}
