namespace Pridenia.PBS.ComponentModule.Constants
{
    /// <summary>
    /// Stored as a byte, so values follow declaration order starting at zero; reordering members
    /// changes the stored numbers.
    /// </summary>
    public enum PumpDeaerationMode : byte
    {
        /// <summary>
        /// Pump deaeration is disabled, because it is already running or active in different config (i.e. all pumps, single pump)
        /// or because the pump ONOFF is activated.
        /// </summary>
        Disabled,

        /// <summary>
        /// All pumps in the system will be activated.
        /// </summary>
        AllPumpsActive,

        /// <summary>
        /// The selected pump will be activated exclusively for deaeration.
        /// All other pumps will be disabled.
        /// </summary>
        SinglePumpActive,

        /// <summary>
        /// The selected pump will be activated.
        /// (Activating this pump was requested through an event from another screen).
        /// </summary>
        SinglePumpRequested
    }
}
