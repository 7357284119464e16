namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> home area view holding the selection tabs, the breadcrumbs and the function area.
    /// </summary>
    public interface IMainContentWorkspaceView
    {
    }
}
