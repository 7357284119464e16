/*
 * Teach-in states: not initialized at 0, then initialized, in progress, and four outcome states.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum TeachInStatus : int
    {
        NotInitialized = 0,
        Initialized = 1,
        InProgress = 2,
        Successfull = 3,
        Timeout = 4,
        Error = 5,
        Aborted = 6
    }

}
