namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> feedback bar view holding the left, middle and right feedback areas.
    /// </summary>
    public interface IFeedbackContentWorkspaceView
    {
    }
}
