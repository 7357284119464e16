/*
 * Adds no members, so every extension site name comes from the CommonModule base class.
 */
namespace Pridenia.PBS.HomeModule.Constants
{
    public class UIExtensionSiteNames : Pridenia.PBS.CommonModule.Constants.UIExtensionSiteNames
    {
    }
}
