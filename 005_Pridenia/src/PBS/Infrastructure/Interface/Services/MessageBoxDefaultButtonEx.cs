/*
 * Selects which of up to three message box buttons is the default.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public enum MessageBoxDefaultButtonEx
    {
        Button1,
        Button2,
        Button3
    }
}
