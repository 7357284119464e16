using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Exclusion of a component from the global setting, written to the server through a
    /// transaction command.
    /// </summary>
    public interface ICentralExclution
    {
        /// <summary>
        /// The exclude from global setting in the state machine
        /// is true if there is a change since
        /// </summary>
        /// <remarks>
        /// Phase Init
        /// When component read is not <c>False</c>
        /// Phase Automatic
        /// When variable is <c>False</c> and component read is <c>True</c>
        /// Phase Pump On
        /// When variable is <c>True</c> and component read is not <c>True</c>
        /// </remarks>
        bool ExcludeFromGlobal { get; set; }

        /// <summary>
        /// Fills the KeyFunctionKeyCmd with ExcludeFromGlobal
        /// </summary>
        /// <param name="cmd"></param>
        void FillExcludeFromGlobalCmd(TransactionCommand cmd);
    }
}
