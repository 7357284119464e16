namespace Pridenia.PBS.StartModule.Controls
{
    /// <summary>
    /// Steps of the direct IP connect, in the order they run.
    /// </summary>
    public enum ProgressEventStep
    {
        detectingNetwork,
        detectingSDCard,
        writingSettingsToSD,
        searchingServer,
        connectingToServer,
        connectingToServerFinished
    }
}
