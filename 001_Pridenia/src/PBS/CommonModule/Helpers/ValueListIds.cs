/*
 * Names the value lists as an enum and gives each one as an int constant. The enum sets no
 * explicit values, so its members count from zero in declaration order: HeatingModes is 0,
 * WindowOpen is 2 and ConnectedWhenTeached is 18. Each constant is its enum member cast to int.
 */
namespace Pridenia.PBS.CommonModule.Helpers
{
    /// <summary>
    /// The enum ValueListIds to have a encapsulation.
    /// </summary>
    internal enum ValueListIds
    {
        /// <summary>
        /// Inserting, removing or reordering a member renumbers every member after it, and so every
        /// later constant in ValueListArrayIndex.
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
        RelayContactOpenedClosed,
        ConnectedWhenTeached
    }

    /// <summary>
    /// The value list ids as the int ids GetPictureValueList and GetTextValueList take; the heating
    /// lists are named after the room columns that show them.
    /// </summary>
    internal static class ValueListArrayIndex
    {
        /// <summary>
        /// The name differs from the enum member but the id is the same, 0; RoomHeatingStates below
        /// is 1.
        /// </summary>
        public const int RoomHeatingModes = (int)ValueListIds.HeatingModes;
        public const int RoomHeatingStates = (int)ValueListIds.HeatingState;
        public const int WindowOpen = (int)ValueListIds.WindowOpen;
        public const int RoomAntifreezeProtection = (int)ValueListIds.RoomAntifreezeProtection;
        public const int PumpOperationMode = (int)ValueListIds.PumpOperationMode;
        public const int WindowContact = (int)ValueListIds.WindowContact;
        public const int AllTreeItemsModeIcon = (int)ValueListIds.AllTreeItemsModeIcon;
        public const int RedLedMode = (int)ValueListIds.RedLedMode;
        public const int GreenLedMode = (int)ValueListIds.GreenLedMode;
        public const int PumpCtrlCommand = (int)ValueListIds.PumpCtrlCommand;
        public const int YesNo = (int)ValueListIds.YesNo;
        public const int FeedbackEntryType = (int)ValueListIds.FeedbackEntryType;
        public const int ComponentType = (int)ValueListIds.ComponentType;
        /// <summary>
        /// RoomWindowOpen is 13, a separate list from WindowOpen, which is 2.
        /// </summary>
        public const int RoomWindowOpen = (int)ValueListIds.RoomWindowOpen;
        public const int OnOff = (int)ValueListIds.OnOff;
        public const int ExcludeFromGlobal = (int)ValueListIds.ExcludeFromGlobal;
        public const int ActiveInactive = (int)ValueListIds.ActiveInactive;
        public const int RelayContactOpenedClosed = (int)ValueListIds.RelayContactOpenedClosed;
        /// <summary>
        /// As const fields, these values are copied into the callers at compile time, so callers
        /// see a renumbering only after they are recompiled.
        /// </summary>
        public const int ConnectedWhenTeached = (int)ValueListIds.ConnectedWhenTeached;
    }
}
