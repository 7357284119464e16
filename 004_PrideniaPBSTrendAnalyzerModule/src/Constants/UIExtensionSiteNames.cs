/*
 * Adds nothing to the inherited common UI extension site names; the class is empty.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class UIExtensionSiteNames : Pridenia.PBS.CommonModule.Constants.UIExtensionSiteNames
    {
    }
}
