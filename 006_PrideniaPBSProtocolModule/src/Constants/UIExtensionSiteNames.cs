namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all UI extension site names used in this solution.
    /// </summary>
    public class UIExtensionSiteNames : CommonModule.Constants.UIExtensionSiteNames
    {
    }
}
