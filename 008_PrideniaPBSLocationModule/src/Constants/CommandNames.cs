/*
 * Placeholder class for this module's command name constants; it declares none.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class CommandNames
    {
    }
}
