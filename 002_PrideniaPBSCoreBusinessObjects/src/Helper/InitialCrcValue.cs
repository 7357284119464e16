/*
 * Names three starting values for a CRC register: zero and two fixed nonzero constants.
 */
namespace Pridenia.PBS.Core.BusinessObjects.Helper
{
    public enum InitialCrcValue : int
    {
        Zeros = 0,
        NonZero1 = 0xffff,
        NonZero2 = 0x1d0f
    }
}
