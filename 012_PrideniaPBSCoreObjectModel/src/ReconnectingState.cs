namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// The reconnect states of the gateway, number for number, so the data exchange passes them on
    /// by a cast. Normal order: WaitingForResetSignal, Disconnecting, WaitingForConnection,
    /// Reconnecting, Succeded; it ends with Succeded or Failed.
    /// </summary>
    public enum ReconnectingState
    {
        NotReconnecting,
        WaitingForResetSignal,
        WaitingResetSignalTimeout,
        StartingDestructiveReconnect,
        Disconnecting,
        WaitingForConnection,
        Reconnecting,
        WaitingReconnectingTimeout,
        Succeded,
        Failed
    }
}
