/*
 * Exposes the interface library's UI extension site names under the shell namespace and adds none.
 */
namespace Pridenia.PBS.Infrastructure.Shell.Constants
{
    public class UIExtensionSiteNames : Pridenia.PBS.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
