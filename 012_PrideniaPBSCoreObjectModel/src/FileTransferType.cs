namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Undefined is zero, so a default-initialised value means no transfer type has been chosen.
    /// </summary>
    public enum FileTransferType
    {
        Undefined = 0,
        GPF = 1,
        Config = 2,
        ErrorLog = 3,
        ServerLogs = 4,
        ValueLogs = 5
    }
}
