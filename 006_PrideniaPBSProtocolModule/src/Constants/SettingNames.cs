namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains setting names like DataCollectionFolderPath which are used by this solution.
    /// </summary>
    public class SettingNames : CommonModule.Constants.SettingNames
    {
    }
}
