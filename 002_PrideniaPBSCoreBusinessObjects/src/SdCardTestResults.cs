namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// The numbers start at 1, so a default value of 0 matches no result.
    /// </summary>
    public enum SdCardTestResults : int    // Keep in sync with Gui.BusinessObject
    {
        Running = 1,
        Successful = 2,
        Failed = 3
    }
}
