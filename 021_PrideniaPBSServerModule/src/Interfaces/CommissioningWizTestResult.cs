/*
 * Outcomes of a commissioning wizard test; NotDone is the default value 0, and NotTested is an
 * alias of it, so the two compare equal.
 */
namespace Pridenia.PBS.ServerModule.Interfaces
{
    public enum CommissioningWizTestResult
    {
        NotDone,
        Successful,
        Unsuccessful,
        Cancelled,
        NotTested = NotDone
    }
}
