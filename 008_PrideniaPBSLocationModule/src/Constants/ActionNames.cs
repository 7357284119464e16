/*
 * Placeholder class for this module's action name constants; it declares none.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class ActionNames
    {
    }
}
