namespace Pridenia.PBS.Core.WorkspaceInteraction
{
    /// <summary>
    /// Kind of connection the client currently has.
    /// </summary>
    public enum ConnectedToServer
    {
        None,
        Local,
        Remote,
        Offline
    }
}
