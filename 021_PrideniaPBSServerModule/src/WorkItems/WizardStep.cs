/*
 * Holds one step of a commissioning wizard: fixed header, description, number and owning logic,
 * plus progress data and a step state that a UI can observe through PropertyChanged. Progress
 * setters raise the event on every assignment, while StepState raises it only when the value
 * changes. IsActive and IsLastStep are not stored but read from the owning logic, and the Set
 * methods are shorthands for assigning StepState.
 */
namespace Pridenia.PBS.ServerModule.WorkItems
{
    using System.ComponentModel;
    using Pridenia.PBS.ServerModule.Interfaces;

    /// <summary>
    /// Represents a commissioning wizard step.
    /// </summary>
    public class WizardStep : ICommissioningWizStep
    {
        /// <summary>
        /// Event that gets thrown when the value of a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        private void FirePropertyChanged(string propertyName)
        {
            // Does nothing when no handler is attached.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }



        private string _header;
        private string _description;
        private int _number;
        private ICommissioningWizLogic _logic;

        private bool _hasProgress;
        private uint _progressPercent;
        private string _progressInfo;

        private CommissioningWizStepState _stepState;


        /// <summary>
        /// Creates a new instance of <see cref="WizardStep"/>.
        /// </summary>
        /// <param name="logic">The logic instance that this step belongs to.</param>
        /// <param name="header">The header.</param>
        /// <param name="description">The description.</param>
        /// <param name="number">The step number.</param>
        public WizardStep(ICommissioningWizLogic logic, string header, string description, int number)
        {
            // The logic reference is kept so IsActive and IsLastStep can consult it; it is
            // read-only afterwards.
            _logic = logic;
            _header = header;
            _description = description;

            _number = number;

            // No handler can be attached while the constructor runs, so setting the initial state
            // here raises nothing that anyone receives.
            this.Init();
        }

        public void Init()
        {
            this.StepState = CommissioningWizStepState.Initialized;
        }

        public ICommissioningWizLogic WizardLogic
        {
            get { return _logic; }
        }
        public string Header
        {
            get { return _header; }
        }
        public string Description
        {
            get { return _description; }
        }
        public int Number
        {
            get { return _number; }
        }

        /// <summary>
        /// The three progress setters store the value and raise PropertyChanged even when it is
        /// unchanged.
        /// </summary>
        public bool HasProgress
        {
            get { return _hasProgress; }
            set
            {
                _hasProgress = value;
                FirePropertyChanged("HasProgress");
            }
        }

        /// <summary>
        /// No range check: any uint is stored and announced as given.
        /// </summary>
        public uint ProgressPercent
        {
            get { return _progressPercent; }
            set
            {
                _progressPercent = value;
                FirePropertyChanged("ProgressPercent");
            }
        }

        public string ProgressInfo
        {
            get { return _progressInfo; }
            set
            {
                _progressInfo = value;
                FirePropertyChanged("ProgressInfo");
            }
        }

        public bool IsActive
        {
            // True only when the logic's active step is this very instance, compared by reference;
            // a null active step gives false.
            get { return (WizardLogic.ActiveStep != null && WizardLogic.ActiveStep == this); }
        }

        public bool IsLastStep
        {
            // Needs both conditions: this step must be active and the logic must report the last
            // step reached, so an inactive step yields false whatever the logic says.
            get { return (this.IsActive && WizardLogic.IsLastStepReached); }
        }

        public CommissioningWizStepState StepState
        {
            get
            {
                return _stepState;
            }
            set
            {
                // Assigning the current state again is a no-op, so repeated SetRunning calls raise
                // at most one event.
                if (_stepState != value)
                {
                    _stepState = value;
                    this.FirePropertyChanged("StepState");
                }
            }
        }


        /// <summary>
        /// Same effect as Init.
        /// </summary>
        public void SetInitialized()
        {
            this.StepState = CommissioningWizStepState.Initialized;
        }

        public void SetRunning()
        {
            this.StepState = CommissioningWizStepState.Running;
        }

        public void SetFailed()
        {
            this.StepState = CommissioningWizStepState.Failed;
        }

        public void SetOK()
        {
            this.StepState = CommissioningWizStepState.OK;
        }

        public void SetCompleted()
        {
            this.StepState = CommissioningWizStepState.Completed;
        }
    }
}
