/*
 * Internal byte codes for a reset command, with or without a backup.
 */
using Pridenia.PBS.Core.Contract;
namespace Pridenia.PBS.Core.ObjectModel
{
    internal enum ResetCMD : byte
    {
        Reset = 0x01, 
        BackupAndReset = 0x02
    }
}
