namespace Pridenia.PBS.ComponentModule.Constants
{
    /// <summary>
    /// Specialized workspace names for the component module.
    /// </summary>
    public class WorkspaceNames : Pridenia.PBS.CommonModule.Constants.WorkspaceNames
    {
    }
}
