/*
 * Runs the pumps deaeration step of a commissioning wizard by keeping an AllPumpDeaeration
 * business object, its wizard step and its view in sync. Start and Cancel write the object's
 * AllPumpDeaerationActive flag and save it, and the object's PropertyChanged events then drive the
 * progress, success and step state shown on WizardStep and the view. Changes to the step's
 * StepState are turned into one CommissioningPumpsDeaerationCommand that is queued once on the
 * protocol service and updated in place after that. The wizard started and finished events load
 * and release the object. The flags startCalled and _nextStepActivated, shared across these paths,
 * decide between showing progress or cancelling, and between the initialized or failed step state.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningWizPumpsDeaerationViewPresenter : BasePresenter<ICommissioningWizPumpsDeaerationView>
    {
        #region Fields

        /// <summary>
        /// Set only through WizardStep, whose setter moves the event subscriptions along with the
        /// value.
        /// </summary>
        private ICommissioningWizStep _wizardStep;

        private AllPumpDeaeration _allPumpDeaeration;

        private CommissioningPumpsDeaerationCommand _protocolCmd;

        /// <summary>
        /// Passed to View.UpdateUI on each refresh; all three are cleared by Reset.
        /// </summary>
        private bool showProgress, showSuccessfull, showCancelButton;

        /// <summary>
        /// startCalled is set true only in Start, so an active deaeration seen without it gets
        /// cancelled; _nextStepActivated records that the wizard moved past this step and makes
        /// Cancel choose SetFailed over SetInitialized.
        /// </summary>
        private bool _nextStepActivated, startCalled;

        #endregion // Fields

        #region Properties

        [ServiceDependency]
        public IProtocolService ProtocolService { get; set; }

        /// <summary>
        /// Handlers are detached from the previous step before the new one is stored, so a replaced
        /// step no longer calls into this presenter.
        /// </summary>
        [State("State://PumpsDeaeration")]
        public ICommissioningWizStep WizardStep
        {
            get { return _wizardStep; }
            set
            {
                if (_wizardStep != null)
                {
                    _wizardStep.WizardLogic.AfterCurrentStepChanged -= WizardLogic_AfterCurrentStepChanged;
                    _wizardStep.PropertyChanged -= OnWizardStepPropertyChanged;
                }

                _wizardStep = value;

                if (_wizardStep != null)
                {
                    _wizardStep.PropertyChanged += OnWizardStepPropertyChanged;
                    _wizardStep.WizardLogic.AfterCurrentStepChanged += WizardLogic_AfterCurrentStepChanged;
                }
            }
        }

        /// <summary>
        /// Same swap pattern as WizardStep: the old object loses the handler before the new one
        /// gets it, and null just detaches.
        /// </summary>
        private AllPumpDeaeration AllPumpDeaeration
        {
            get { return _allPumpDeaeration; }
            set
            {
                if (_allPumpDeaeration != null)
                {
                    _allPumpDeaeration.PropertyChanged -= AllPumpDeaeration_PropertyChanged;
                }

                _allPumpDeaeration = value;

                if (_allPumpDeaeration != null)
                {
                    _allPumpDeaeration.PropertyChanged += AllPumpDeaeration_PropertyChanged;
                }
            }
        }

        #endregion // Properties

        #region Methods

        protected override void OnViewSet()
        {
            base.OnViewSet();
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void AllPumpDeaeration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllPumpDeaeration == null)
            {
                return;
            }

            if (AllPumpDeaeration.AllPumpDeaerationActive && startCalled)
            {
                WizardStep.HasProgress = true;
                WizardStep.ProgressPercent = AllPumpDeaeration.Progress;
                if (AllPumpDeaeration.TimesValid)
                {
                    // The remaining seconds are cut to whole minutes, e.g. RemainingTime 150 gives
                    // TotalMinutes 2.5, shown as 2.
                    WizardStep.ProgressInfo = string.Format(Resources.CommissioningWizPumpsDeaerationViewProgressText, (int)TimeSpan.FromSeconds(AllPumpDeaeration.RemainingTime).TotalMinutes);
                }
                else
                {
                    WizardStep.ProgressInfo = string.Empty;
                }
                showProgress = true;
            }

            // An active flag that this presenter did not set through Start is written back to
            // inactive by Cancel.
            if (AllPumpDeaeration.AllPumpDeaerationActive && !startCalled)
            {
                Cancel();
            }

            // Completion means progress reached 100 and the object is no longer active; both must
            // hold.
            if (AllPumpDeaeration.Progress == 100 && !AllPumpDeaeration.AllPumpDeaerationActive)
            {
                ResetProgress();
                // An active step is marked completed, otherwise it is only marked OK.
                if (WizardStep.IsActive)
                {
                    WizardStep.SetCompleted();
                }
                else
                {
                    WizardStep.SetOK();
                }
                showSuccessfull = true;
            }

            UpdateView();
        }

        /// <summary>
        /// The first OK, Failed or Running state creates and queues the protocol command; later
        /// states change that same instance instead of queueing another one.
        /// </summary>
        private void OnWizardStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StepState")
            {
                if (WizardStep.StepState == CommissioningWizStepState.OK ||
                    WizardStep.StepState == CommissioningWizStepState.Failed)
                {
                    if (_protocolCmd == null)
                    {
                        // The first argument records success (OK rather than Failed); the second
                        // tells whether a cancel button was shown.
                        _protocolCmd = new CommissioningPumpsDeaerationCommand(WizardStep.StepState == CommissioningWizStepState.OK, showCancelButton);
                        ProtocolService.AddCommand<CommissioningProtocol>(new ImmediateDecorator(_protocolCmd));
                    }
                    else
                    {
                        _protocolCmd.Done = WizardStep.StepState == CommissioningWizStepState.OK;
                    }
                    View.EnableUI(false);
                }
                else if (WizardStep.StepState == CommissioningWizStepState.Running)
                {
                    if (_protocolCmd == null)
                    {
                        // A command created while running is queued as not done and already
                        // started.
                        _protocolCmd = new CommissioningPumpsDeaerationCommand(false, true);
                        ProtocolService.AddCommand<CommissioningProtocol>(new ImmediateDecorator(_protocolCmd));
                    }
                    else
                    {
                        _protocolCmd.Started = true;
                    }
                }
            }
        }

        private void WizardLogic_AfterCurrentStepChanged(object sender, EventArgs e)
        {
            // Marks that the wizard's active step is the one directly after this step, found by
            // index Number + 1 in Steps.
            if (WizardStep.WizardLogic.ActiveStep == WizardStep.WizardLogic.Steps[WizardStep.Number + 1])
            {
                _nextStepActivated = true;
            }
        }

        /// <summary>
        /// Starts from a clean state: loads a fresh object, forces it inactive and saves it, drops
        /// any earlier protocol command, clears the flags, enables and binds the view, then runs
        /// Cancel so the step state is set again.
        /// </summary>
        [EventSubscription("EventTopic://CommissioningWizardStarted", ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            startCalled = false;
            AllPumpDeaeration = AllPumpDeaeration.Get();
            try
            {
                AllPumpDeaeration.AllPumpDeaerationActive = false;
                AllPumpDeaeration.Save();
            }
            catch (Exception exception)
            {
                LogAndShowError(LoggingStrings.ServerModuleWIErrorWhileSaveAllPumpDeaeration, exception);
            }

            _nextStepActivated = false;
            _protocolCmd = null;
            Reset();
            UpdateView();
            View.EnableUI(true);
            View.EnableUI(true, false);
            Bind();
            Cancel();
        }

        [EventSubscription("EventTopic://CommissioningWizardFinished", ThreadOption.UserInterface)]
        public void OnCommissioningWizardFinished(object sender, EventArgs e)
        {
            startCalled = false;
            _nextStepActivated = false;
            // The object is disposed and then detached through the setter, so no further property
            // changes reach this presenter.
            AllPumpDeaeration.Dispose();
            AllPumpDeaeration = null;
            Reset();
            ResetProgress();
            // The flag was cleared just above, so this takes the SetInitialized branch.
            if (!_nextStepActivated)
            {
                WizardStep.SetInitialized();
            }
            else
            {
                WizardStep.SetFailed();
            }
            // With the object now null, UpdateView returns at once.
            UpdateView();
            View.EnableUI(!_nextStepActivated, false);
        }

        private void ResetProgress()
        {
            WizardStep.HasProgress = false;
            WizardStep.ProgressPercent = 0;
            WizardStep.ProgressInfo = string.Empty;
        }

        private void Bind()
        {
            if (AllPumpDeaeration == null)
            {
                return;
            }
            View.Bind(AllPumpDeaeration);
        }

        /// <summary>
        /// Does nothing while no object is loaded; the progress argument is true only when the
        /// times are valid and the deaeration is active.
        /// </summary>
        private void UpdateView()
        {
            if (AllPumpDeaeration == null)
            {
                return;
            }

            View.UpdateUI(showProgress, AllPumpDeaeration.TimesValid && AllPumpDeaeration.AllPumpDeaerationActive, showSuccessfull, showCancelButton);
            View.UpdateRemainingTime(TimeSpan.FromSeconds(AllPumpDeaeration.RemainingTime));
            // On success the whole view is disabled and the object is disposed, but it stays
            // referenced until the wizard finishes.
            if (showSuccessfull)
            {
                View.EnableUI(false, false);
                AllPumpDeaeration.Dispose();
            }
        }

        private void Reset()
        {
            showProgress = false;
            showSuccessfull = false;
            showCancelButton = false;
            startCalled = false;
        }

        /// <summary>
        /// startCalled is set before the active flag so that a PropertyChanged raised by that
        /// assignment is handled as progress and not cancelled; a failed save clears it again, yet
        /// the step is still set running.
        /// </summary>
        internal void Start()
        {
            try
            {
                startCalled = true;
                AllPumpDeaeration.AllPumpDeaerationActive = true;
                AllPumpDeaeration.Save();
            }
            catch (Exception exception)
            {
                startCalled = false;
                LogAndShowError(LoggingStrings.ServerModuleWIErrorWhileSaveAllPumpDeaeration, exception);
            }

            // If this changes StepState, the Running branch of OnWizardStepPropertyChanged queues
            // or marks the protocol command.
            WizardStep.SetRunning();
            showCancelButton = true;
            UpdateView();
            View.EnableUI(false, true);
        }

        /// <summary>
        /// Cancel writes the inactive state and then resets the flags, progress and step state; a
        /// failed save is logged and shown, and the reset still happens.
        /// </summary>
        internal void Cancel()
        {
            startCalled = false;
            try
            {
                AllPumpDeaeration.AllPumpDeaerationActive = false;
                AllPumpDeaeration.Save();
            }
            catch (Exception exception)
            {
                LogAndShowError(LoggingStrings.ServerModuleWIErrorWhileSaveAllPumpDeaeration, exception);
            }

            Reset();
            ResetProgress();
            if (!_nextStepActivated)
            {
                WizardStep.SetInitialized();
            }
            else
            {
                WizardStep.SetFailed();
            }
            UpdateView();
            View.EnableUI(!_nextStepActivated, false);
        }

        protected override void Dispose(bool disposing)
        {
            // The object may already be null after the wizard finished, hence the check.
            if (AllPumpDeaeration != null)
            {
                AllPumpDeaeration.Dispose();
                AllPumpDeaeration = null;
            }

            base.Dispose(disposing);
        }

        #endregion // Methods
    }
}
