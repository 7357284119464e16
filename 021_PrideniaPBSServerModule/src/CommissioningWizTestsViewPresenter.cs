/*
 * Runs the tests step of a commissioning wizard. On each wizard start it re-enables the test
 * controls and, the first time only, collects them from the view's workspace and watches each
 * one's result. On any result change, the step is marked completed only if no test is NotTested or
 * Cancelled; otherwise it is set back to initialized. When the step's state becomes OK or Failed,
 * the presenter publishes a finished event, locks the test views and, once per wizard run, queues
 * a protocol command with every test's result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningWizTestsViewPresenter : BasePresenter<ICommissioningWizTestsView>
    {
        /// <summary>
        /// Filled in by the CompositeUI container; it must be set before the step reaches a final
        /// state, because the command is queued through it.
        /// </summary>
        [ServiceDependency]
        public IProtocolService ProtocolService { get; set; }

        private ICommissioningWizStep _wizardStep;
        /// <summary>
        /// Set when the first protocol command of a wizard run is queued and cleared on wizard
        /// start, so later final states in the same run add no further command.
        /// </summary>
        private bool _doneOnce;

        /// <summary>
        /// The WizardStep object controls the state of the whole wizard step
        /// </summary>
        [State("State://WizStepTests")]
        public ICommissioningWizStep WizardStep
        {
            get
            {
                return _wizardStep;
            }
            // The old step's handler is removed before the new one is attached, so a replaced step
            // stops driving this presenter and setting the same object again leaves a single
            // subscription.
            set
            {
                if (_wizardStep != null)
                {
                    _wizardStep.PropertyChanged -= OnWizardStepPropertyChanged;
                }

                _wizardStep = value;

                if (_wizardStep != null)
                {
                    _wizardStep.PropertyChanged += OnWizardStepPropertyChanged;
                }
            }
        }

        [EventPublication("EventTopic://CommissioningTestsStepFinished", PublicationScope.WorkItem)]
        public event EventHandler CommissioningTestsStepFinished;

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            base.CloseView();
        }

        private void OnWizardStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StepState")
            {
                // The event and the locking happen on every OK or Failed change; only the command
                // below is limited to once per run.
                if ((WizardStep.StepState == CommissioningWizStepState.OK) || 
                    (WizardStep.StepState == CommissioningWizStepState.Failed)) { 
 
                        if (CommissioningTestsStepFinished != null) 
                        { 
                            CommissioningTestsStepFinished(this, EventArgs.Empty); 
                        }
 
                        EnableTestViews(false);

                        if (_doneOnce)
                            return;
                        _doneOnce = true;

                        // The success flag is true only for OK, and the result data covers every
                        // collected test view.
                        ProtocolService.AddCommand<CommissioningProtocol>(
                            new ImmediateDecorator(
                                new CommissioningTestsCommand(WizardStep.StepState == CommissioningWizStepState.OK,
                                                              GetResultDataForSuccessfulTests()))); 
                }
            }
        }

        [EventSubscription("EventTopic://CommissioningWizardStarted", ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            _doneOnce = false;

            EnableTestViews(true);
            ConnectToAllTestViews();
        }

        private void iCommissioningTestResult_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool allDone = true;

            // Example: with two results set and a third still NotTested, the loop stops at the
            // third and the step is set to initialized.
            foreach (ICommissioningTestResult i in testViews)
            {
                if (i.TestResult == CommissioningWizTestResult.NotTested || i.TestResult == CommissioningWizTestResult.Cancelled)
                {
                    allDone = false;
                    break;
                }
            }

            if (allDone)
                _wizardStep.SetCompleted();
            else
                _wizardStep.SetInitialized();
        }

        private void EnableTestViews(bool enable)
        {
            // The explicit foreach cast means every collected control must also implement
            // ICommissioningTestView, or an InvalidCastException is thrown.
            foreach (ICommissioningTestView i in testViews)
            {
                i.EnableUI(enable);
            }
        }


        private void ConnectToAllTestViews()
        {
            // Collection happens once; later wizard starts reuse the list, which also avoids
            // subscribing the same control twice.
            if (testViews.Count > 0)
                return;

            // Only direct children of the workspace are examined; nested controls are not
            // searched.
            foreach (Control c in View.TestWorkspace.Controls)
            {
                ICommissioningTestResult i = c as ICommissioningTestResult;
                if (i != null)
                {
                    testViews.Add(i);
                    i.PropertyChanged += iCommissioningTestResult_PropertyChanged;
                }
            }
        }

        private ICollection<TestResultData> GetResultDataForSuccessfulTests()
        {
            List<TestResultData> list = new List<TestResultData>();

            foreach (ICommissioningTestResult ictv in testViews)
            {
                string resultInfo = "";

                // An empty value leaves the info text empty; any other value is inserted into the
                // resource format string.
                if (ictv.TestResultValue != string.Empty)
                {
                    resultInfo = String.Format(
                        Properties.Resources.CommissioningWizTestInfo, ictv.TestResultValue);
                }

                // The enum cast maps by numeric value, so both enums must keep matching numbering.
                list.Add(new TestResultData(ictv.TestName, resultInfo, (TestResultState)ictv.TestResult));
            }

            return list;
        }

        protected override void Dispose(bool disposing)
        {
            // Ensure no event handler remains unrequested
            foreach (ICommissioningTestResult i in testViews)
            {
                i.PropertyChanged -= iCommissioningTestResult_PropertyChanged;
            }
            testViews.Clear();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filled by ConnectToAllTestViews and emptied only in Dispose; every loop in the class
        /// runs over this list.
        /// </summary>
        private List<ICommissioningTestResult> testViews = new List<ICommissioningTestResult>();
    }
}
