#pragma warning disable 1591

namespace Pridenia.PBS.Core.BusinessObjects.Helper
{
    /// <summary>
    ///  Higher Chars are truncated.
    ///  DE_CRC_76 = 47, DE_CRC_815 = 32552 ,  DE_CRC_1623 = 7439, 
    /// </summary>
    public enum InitialCrcValue
    {
        /// <summary>
        /// Zero is a valid initial CRC value here, not a marker for "unset".
        /// </summary>
        Zeros    = 0,
        NonZero1 = 0xFFFF,
        NonZero2 = 7439
    }
}
