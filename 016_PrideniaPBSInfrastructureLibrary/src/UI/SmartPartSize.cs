using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Library.UI
{
    /// <summary>
    /// Defines a small/big-size for a smart part.
    /// </summary>
    public enum SmartPartSize
    {
        /// <summary>
        /// -1 lies outside the range of the real sizes, so it cannot be confused with one.
        /// </summary>
        NoResize = -1,
        /// <summary>
        /// Small smart part.
        /// </summary>
        Small = 250,
        /// <summary>
        /// Big smart part.
        /// </summary>
        Big = 400,
        MediumSmall = Small,
        Large = Big,
        Normal = NoResize,
        Tiny = NoResize
    }
}
