/*
 * Lists dialog outcomes, including Timeout and None. OK is an alias with the same value as Ok.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public enum DialogResultEx
    {
        Ok,
        Cancel,
        Yes,
        No,
        Abort,
        Retry,
        Ignore,
        Timeout,
        None,
        OK = Ok
    }
}
