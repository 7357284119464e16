/*
 * Protocol states use the bit values 1, 2 and 4; zero has no name.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum ProtocolStatus : int
    {
        Stopped = 1,
        Running = 2,
        Suspended = 4
    }
}
