/*
 * Lists button sets for message boxes. OK and OKCancel are aliases equal to Ok and OkCancel.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public enum MessageBoxButtonsEx
    {
        Ok,
        OkCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel,
        OK = Ok,
        OKCancel = OkCancel
    }
}
