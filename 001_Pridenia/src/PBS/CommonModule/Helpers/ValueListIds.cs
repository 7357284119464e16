namespace Pridenia.PBS.CommonModule.Helpers
{
    /// <summary>
    /// The enum ValueListIds to have a encapsulation.
    /// </summary>
    internal enum ValueListIds
    {
        /// <summary>
        /// Identifiers of value lists. A name matches a list only by its spelling, so renaming a
        /// member breaks that lookup. Members use implicit values, so new ones belong at the end.
        /// </summary>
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
        RelayContactOpenedClosed
    }
}
