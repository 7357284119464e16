namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> start screen's central view holding the info and function workspaces.
    /// </summary>
    public interface IStartContentWorkspaceView
    {
    }
}
