/*
 * Empty subclass exposing the common UI key constants under this module's namespace.
 */
namespace Pridenia.PBS.ComponentModule.Constants
{
    public class UIKeyNames : Pridenia.PBS.CommonModule.Constants.UIKeyNames
    {
    }
}
