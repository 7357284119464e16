namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> tree tab view holding the tree (selection) and the middle detail (information) areas.
    /// </summary>
    public interface ITreeSelectionWorkspaceView
    {
    }
}
