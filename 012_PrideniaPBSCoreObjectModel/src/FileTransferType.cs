namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Undefined is zero, so a default-initialised value means no transfer type has been chosen.
    /// Names callers spell another way are aliases; firmware and apps packages share one place.
    /// </summary>
    public enum FileTransferType
    {
        Undefined = 0,
        GPF = 1, Firmware = GPF, APPS_PACKAGE = GPF,
        Config = 2, Configuration = Config,
        ErrorLog = 3, Errorlog = ErrorLog,
        ServerLogs = 4, Serverlog = ServerLogs,
        ValueLogs = 5, MeasuredValues = ValueLogs
    }
}
