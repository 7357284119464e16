namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> bottom info view (status line under the start screen).
    /// </summary>
    public interface IBottomInfoView
    {
        /// <summary>
        /// Shows the given text in the info line.
        /// </summary>
        void ShowInfo(string message);
    }
}
