/*
 * Numbers the weekdays from zero, with Monday at 0 and Sunday at 6.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum Day : int
    {
        Monday = 0,
        Tuesday = 1,
        Wednesday = 2,
        Thursday = 3,
        Friday = 4,
        Saturday = 5,
        Sunday = 6,
    }
}
