using System;
using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningBriefingViewPresenter : BasePresenter<ICommissioningBriefingView>
    {
        private ICommissioningWizLogic _wizardLogic;

        /// <summary>
        /// The State attribute lets the composite UI framework fill this property from the work
        /// item's state under the given key.
        /// </summary>
        [State("State://WizardWorkflow")]
        public ICommissioningWizLogic WizardLogic
        {
            get
            {
                return _wizardLogic;
            }
            set
            {
                // Unhooking the previous logic first stops it from calling into this presenter;
                // assigning null only detaches.
                if (_wizardLogic != null)
                {
                    _wizardLogic.BeforeCurrentStepChanged -= OnWizardLogicBeforeCurrentStepChanged;
                    _wizardLogic.AfterCurrentStepChanged -= OnWizardLogicAfterCurrentStepChanged;
                    _wizardLogic.CurrentStepChanging -= OnWizardLogicCurrentStepChanging;
                }

                _wizardLogic = value;

                if (_wizardLogic != null)
                {
                    _wizardLogic.BeforeCurrentStepChanged += OnWizardLogicBeforeCurrentStepChanged;
                    _wizardLogic.AfterCurrentStepChanged += OnWizardLogicAfterCurrentStepChanged;
                    _wizardLogic.CurrentStepChanging += OnWizardLogicCurrentStepChanging;
                }
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            Bind();
            // Start is enabled only while the wizard has not started, and SetStartEnabled disables
            // Stop at the same time.
            View.SetStartEnabled(!WizardLogic.IsStarted);
        }

        private void Bind()
        {
            foreach (var step in WizardLogic.Steps)
            {
                step.PropertyChanged += OnPropertyChanged;
            }

            View.Bind(WizardLogic.Steps);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any step re-evaluates the caption: the close-wizard text once
            // all steps are done, otherwise the cancel-wizard text.
            View.SetStopText(WizardLogic.AllDone ? Resources.CommissioningWizardStepActiveCloseWizard : Resources.CommissioningBriefingViewCancelWizard);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        internal void Start()
        {
            WizardLogic.Start();
        }

        internal void Stop()
        {
            // Stops without asking once every step is done. Otherwise it asks a yes/no question
            // and stops only when the answer is No.
            if (WizardLogic.AllDone || DialogResultEx.No == View.Show(MessageBoxStrings.CommissioningBriefingViewCancelWizardText, MessageBoxStrings.CommissioningBriefingViewCancelWizardCaption, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question))
            {
                WizardLogic.Stop();
            }
        }

        /// <summary>
        /// Resuming layout here balances the suspend done in OnWizardLogicBeforeCurrentStepChanged.
        /// </summary>
        void OnWizardLogicAfterCurrentStepChanged(object sender, EventArgs e)
        {
            View.ResumeStepDisplay();
            View.SetStartEnabled(!WizardLogic.IsStarted);
        }

        /// <summary>
        /// This fires first, so the step controls change visibility with layout suspended.
        /// </summary>
        void OnWizardLogicBeforeCurrentStepChanged(object sender, EventArgs e)
        {
            View.SuspendStepDisplay();
        }

        void OnWizardLogicCurrentStepChanging(object sender, EventArgs e)
        {
            View.UpdateStepDisplay();
        }
    }
}
