/*
 * Runs the GSD backup step of the commissioning wizard. On wizard start it loads a GSD object and
 * shows an error if its SD card is unusable. BackupGsd sets the target path and shows a file
 * transfer progress dialog for the GSD. It then reads the outcome captured from the
 * OperationComplete event and marks the wizard step completed on success. When the shared wizard
 * step reaches OK or Failed, the view is locked and a backup command with the result and zip path
 * is queued on the commissioning protocol.
 */
using System;
using System.ComponentModel;
using Csla.Core;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Helpers;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ServerModule.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningWizBackupGSDViewPresenter : BasePresenter<ICommissioningWizBackupGSDView>
    {
        private ICommissioningWizStep _wizardStep;
        private GSD _gsd;
        /// <summary>
        /// Last OperationComplete result, cleared before each backup so a result from an earlier
        /// run is not read.
        /// </summary>
        private OperationCompleteArgs args;

        [ServiceDependency]
        public IProtocolService ProtocolService { get; set; }

        /// <summary>
        /// Injected from work item state under this key. The setter moves the change handler to the
        /// new instance.
        /// </summary>
        [State("State://WizStepGSDBackup")]
        public ICommissioningWizStep WizardStep
        {
            get
            {
                return _wizardStep;
            }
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

        public GSD Gsd
        {
            get { return _gsd; }
            set
            {
                if (_gsd != null)
                {
                    _gsd.PropertyChanged -= Gsd_PropertyChanged;
                }

                _gsd = value;

                if (_gsd != null)
                {
                    _gsd.PropertyChanged += Gsd_PropertyChanged;
                }
            }
        }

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

        [EventSubscription(EventTopicNames.CommissioningWizardStarted, ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            View.EnableUI(true);

            Gsd = GSD.Get();
            
            if (Gsd.SdCardNotUseable)
            {
                View.SetErrorText(Gsd.SdCardNotUsabelErrorMessage);
            }

            UpdateUI();
        }

        private void Gsd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Gsd == null)
            {
                return;
            }

            // The error text is refreshed only when that message changes, but every property
            // change updates the button and error visibility.
            if (e.PropertyName == EInfoHelper<GSD>.Name(s => s.SdCardNotUsabelErrorMessage))
            {
                View.SetErrorText(Gsd.SdCardNotUsabelErrorMessage);
            }            

            UpdateUI();
        }

        private void OnWizardStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == EInfoHelper<ILoosableStep>.Name(p => p.StepState))
            {
                // Only the two final states act. The view shows success only for OK, hides the
                // error and disables the button.
                if (WizardStep.StepState == CommissioningWizStepState.OK ||
                    WizardStep.StepState == CommissioningWizStepState.Failed)
                {
                    View.UpdateUI(WizardStep.StepState == CommissioningWizStepState.OK, false, false);

                    if (Gsd != null)
                    {
                        Gsd.Dispose();
                    }

                    // The command records whether the step passed and the zip path set in
                    // BackupGsd, or null when no GSD object exists.
                    ProtocolService.AddCommand<CommissioningProtocol>(
                        new ImmediateDecorator(
                            new CommissioningBackupGSDCommand(
                                WizardStep.StepState == CommissioningWizStepState.OK,
                                Gsd != null ? Gsd.ZipFilePath : null)));

                    View.EnableUI(false);
                }
            }
        }

        private void UpdateUI()
        {
            if (Gsd == null)
            {
                return;
            }

            // An unusable SD card gives (false, true, false): error shown, button disabled. A
            // usable card gives (false, false, true).
            View.UpdateUI(false, Gsd.SdCardNotUseable, !Gsd.SdCardNotUseable);
        }

        private void GSDItem_OperationComplete(object sender, OperationCompleteArgs e)
        {
            args = e;
        }
        internal void BackupGsd(string filePath)
        {
            if (Gsd != null)
            {
                // With an unusable card the backup is refused, and the error and button are shown
                // again.
                if (Gsd.SdCardNotUseable)
                {
                    View.UpdateUI(false, true, true);

                    return;
                }
            }

            try
            {
                Gsd.ZipFilePath = filePath;
                args = null;
                // The handler is attached before the progress dialog so the result is captured
                // during the transfer, and it is detached afterwards.
                Gsd.OperationComplete += GSDItem_OperationComplete;

                ShowProgressHelper4.ShowFileTransferProgress(WorkItem, Properties.Resources.GSDBackupProgressTitle, Gsd);

                // If Gsd became null while the dialog was open, there is nothing to evaluate.
                if (Gsd == null)
                {
                    return;
                }

                Gsd.OperationComplete -= GSDItem_OperationComplete;

                // A cancelled transfer, or one that raised no event, leaves the step unchanged. A
                // failure is always logged but shown only when it carries an exception.
                if (args != null && !args.Canceled)
                {
                    if (args.Success)
                    {
                        // Success shows the success info, keeps the button enabled and completes
                        // the wizard step.
                        View.UpdateUI(true, false, true);

                        WizardStep.SetCompleted();
                    }
                    else
                    {
                        Logging.LogError(Properties.LoggingStrings.ServerModuleGSDBackupViewFailedToBackup, args.Error);

                        if (args.Error != null)
                        {
                            View.Show(string.Format(Properties.Resources.ServerModuleGSDBackupViewSaveFailed, args.Error.Message), Properties.Resources.ServerModuleGSDBackupViewSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from setting the path or from the progress dialog are logged and
                // shown with their message.
                Logging.LogError(Properties.LoggingStrings.ServerModuleGSDBackupViewFailedToBackup, ex);

                View.Show(string.Format(Properties.Resources.ServerModuleGSDBackupViewSaveFailed, ex.Message), Properties.Resources.ServerModuleGSDBackupViewSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The event handler is removed before disposal. Assigning null through the property
            // then also removes the property change handler.
            if (Gsd != null)
            {
                Gsd.OperationComplete -= GSDItem_OperationComplete;

                Gsd.Dispose();

                Gsd = null;
            }

            base.Dispose(disposing);
        }
    }
}
