/*
 * Read-only, change-notifying view of one commissioning test's outcome: its
 * CommissioningWizTestResult, a name, and the result value as text; any setters are left to
 * implementations.
 */
using System.ComponentModel;

namespace Pridenia.PBS.ServerModule.Interfaces
{
    public interface ICommissioningTestResult:System.ComponentModel.INotifyPropertyChanged 
    {
        CommissioningWizTestResult TestResult
        {
            get;
        }

        string TestName
        {
            get;
        }

        string TestResultValue
        {
            get;
        }
    }
}
