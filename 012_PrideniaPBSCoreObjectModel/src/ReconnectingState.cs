namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Normal order: requested, reconnecting, then reconnected or error.
    /// </summary>
    public enum ReconnectingState
    {
        NotReconnecting,
        ReconnectingRequested,
        Reconnecting,
        Reconnected,
        Error
    }
}
