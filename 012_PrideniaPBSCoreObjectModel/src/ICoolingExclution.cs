namespace Pridenia.PBS.Core.ObjectModel
{
    using System.Collections.Generic;
    /// <summary>
    /// Room cooling exclusion. Null means no value is set, which differs from false.
    /// </summary>
    public interface ICoolingExclution
    {
        /// <summary>
        /// Cooling state for room
        /// </summary>
        /// <remarks>
        /// When pump is heatingBypass, cooling is always excluded by manual mode state machine.
        /// When pump is heatingEndPipe and manual mode is active, cooling is always excluded by manual mode state machine.
        /// When pump is heatingEndPipe and manual mode ( speed + state ) is not active, cooling depends on this setting.
        /// </remarks>
        bool? ExcludedFromCooling { get; set; }

        /// <summary>
        /// Fills the KeyFunctionKeyCmd with ExcludedFromCooling
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="roomIds">
        /// If the function does not want to write immediately into the valuelayer, most be cloneold initialized with <c>null</c>.
        /// Otherwise it will not work!
        /// </param>
        void FillExcludeFromCoolingCmd(TransactionCommand cmd, List<uint> roomIds);
    }
}
