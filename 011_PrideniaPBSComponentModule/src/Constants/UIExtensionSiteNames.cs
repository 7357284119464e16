/*
 * Empty subclass exposing the common extension site constants under this module's namespace.
 */
namespace Pridenia.PBS.ComponentModule.Constants
{
    public class UIExtensionSiteNames : Pridenia.PBS.CommonModule.Constants.UIExtensionSiteNames
    {
    }
}
