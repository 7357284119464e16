/*
 * Gives the states a commissioning wizard step can be in and the contract each step exposes: a
 * read-only header, description and number, writable progress fields, and a StepState that is
 * read-only here. The five Set methods, one per enum value, are the way the interface offers to
 * move that state. Steps raise property-change notifications and point back to their
 * ICommissioningWizLogic.
 */
using System.ComponentModel;

namespace Pridenia.PBS.ServerModule.Interfaces
{
    public enum CommissioningWizStepState
    {
        Initialized,
        Running,
        Completed,
        Failed,
        OK
    }

     public interface ICommissioningWizStep : INotifyPropertyChanged
    {
        string Header
        {
            get;
        }

        string Description
        {
            get;
        }

        int Number
        {
            get;
        }

        bool HasProgress
        {
            get;
            set;
        }

        /// <summary>
        /// The value is unsigned, so negative progress cannot be expressed, and the interface sets
        /// no upper bound such as 100.
        /// </summary>
        uint ProgressPercent
        {
            get;
            set;
        }

        string ProgressInfo
        {
            get;
            set;
        }

        bool IsActive
        {
            get;
        }

        bool IsLastStep
        {
            get;
        }

        CommissioningWizStepState StepState
        {
            get;
        }

        void SetInitialized();

        void SetRunning();

        void SetFailed();

        void SetOK();

        void SetCompleted();

        ICommissioningWizLogic WizardLogic
        {
            get;
        }
    }
}
