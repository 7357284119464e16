/*
 * Exposes the common module's UI key names under this namespace and adds none.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class UIKeyNames : CommonModule.Constants.UIKeyNames
    {
    }
}
