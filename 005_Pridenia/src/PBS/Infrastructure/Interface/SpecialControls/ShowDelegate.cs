/*
 * Callback with no arguments returning a bool, handed to IFunctionBox for its additional offline
 * and SD card info.
 */
namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    public delegate bool ShowDelegate();
}
