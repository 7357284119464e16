/*
 * Exposes the common module's UI extension site names under this namespace and adds none.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class UIExtensionSiteNames : CommonModule.Constants.UIExtensionSiteNames
    {
    }
}
