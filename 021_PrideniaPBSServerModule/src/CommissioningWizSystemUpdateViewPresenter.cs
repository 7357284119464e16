/*
 * Drives the system-update step of the commissioning wizard: it fetches an UpdateGPF item, checks
 * for an available update, uploads the package with a progress dialog and mirrors the item's
 * progress onto the wizard step. The presenter listens to PropertyChanged on both the UpdateGPF
 * item and the wizard step; the property setters detach the old and attach the new handler, so
 * items must be swapped through them. Four flags record how far the run got and are passed
 * together to the view by UpdateUI. The expected order is CheckForUpdates, then StartUpdate;
 * completion is recognised only once the upload succeeded and the item reports
 * SystemUpdateFinished.
 */
using System;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Decorator;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
  public class CommissioningWizSystemUpdateViewPresenter : BasePresenter<ICommissioningWizSystemUpdateView>
  {
    #region Members
    private ICommissioningWizStep mWizardStep;
    private UpdateGPF mUpdateGpfItem;
    /// <summary>
    /// Set by UploadGpf_OperationComplete during a transfer and read afterwards by
    /// UploadPackageFile; null means no completion was reported.
    /// </summary>
    private OperationCompleteArgs mUploadCompletedArgs;
    /// <summary>
    /// The progress, check-done, upload-success and completed flags are passed unchanged to
    /// View.UpdateUI and cleared by ResetData.
    /// </summary>
    private bool mShowProgress;
    private bool mUpdateCheckDone;
    private bool mUploadSuccess;
    private bool mUpdateCompleted; 
    #endregion
    #region Services
    [ServiceDependency]
    public IProtocolService ProtocolService { get; set; }
    #endregion
    #region Properties
    [State("State://WizStepSystemUpdate")]
    public ICommissioningWizStep WizardStep
    {
      get
      {
        return mWizardStep;
      }
      // Swapping the step moves the PropertyChanged subscription, so a replaced step no longer
      // triggers the protocol entry in OnWizardStepPropertyChanged.
      set
      {
        if (mWizardStep != null)
        {
          // Detach from old wizard step
          mWizardStep.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnWizardStepPropertyChanged);
        }
        mWizardStep = value;
        if (mWizardStep != null)
        {
          // Attach to new wizard step
          mWizardStep.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnWizardStepPropertyChanged);
        }
      }
    }
    public UpdateGPF UpdateGpfItem
    {
      get
      {
        return mUpdateGpfItem;
      }
      set
      {
        if (mUpdateGpfItem != null)
        {
          // Detach from old UpdateGPF item
          mUpdateGpfItem.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnUpdateGpfItemPropertyChanged);
        }
        mUpdateGpfItem = value;
        if (mUpdateGpfItem != null)
        {
          // UpdateGPF in IBN wizard are no longer editable
          mUpdateGpfItem.InIbnWizard = true;
          // Attach to new UpdateGPF item
          mUpdateGpfItem.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnUpdateGpfItemPropertyChanged);
        }
      }
    } 
    #endregion

    #region Methods
    protected override void OnViewSet()
    {
      UpdateGpfItem = UpdateGPF.Get();

      base.OnViewSet();
    }

    public override void OnViewReady()
    {
      base.OnViewReady();

      Bind();
    }

    public void OnCloseView()
    {
      CloseView();
    }

    [EventSubscription("EventTopic://CommissioningWizardStarted", ThreadOption.UserInterface)]
    public void OnCommissioningWizardStarted(object sender, EventArgs e)
    {
      View.EnableUI(true);

      Bind();
      UpdateUI();
    }

    [EventSubscription("EventTopic://CommissioningWizardFinished", ThreadOption.UserInterface)]
    public void OnCommissioningWizardFinished(object sender, EventArgs e)
    {
      ResetData();
      View.Reset();
    }

    private void UploadGpf_OperationComplete(object sender, OperationCompleteArgs e)
    {
      //Store operation complete arguments for error-handling after connection binding
      mUploadCompletedArgs = e;
    }

    private void OnUpdateGpfItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // update operation states, if all operations are finished continue with the setup-wizard
      if (UpdateGpfItem == null)
        return;

      // While the RUI update runs, every property change refreshes the percentage; e.g.
      // RuiUpdateProgress 40 sets ProgressPercent 40 and, if the info is valid, formats 40 into
      // the info text.
      if (UpdateGpfItem.RuiUpdateActive)
      {
        // Update in progress, check if progress needs to be updated
        mShowProgress = true;

        UpdateUI();

        WizardStep.SetRunning();
        WizardStep.HasProgress = true;
        WizardStep.ProgressPercent = UpdateGpfItem.RuiUpdateProgress;

        // Update information text
        if (UpdateGpfItem.RuiUpdateInfoValid)
        {
          WizardStep.ProgressInfo = string.Format(Properties.Resources.CommissioningWizSystemUpdateViewProgressText, UpdateGpfItem.RuiUpdateProgress);
        }
        else
        {
          WizardStep.ProgressInfo = string.Empty;
        }
      }

      // Check Update finished
      if (mUploadSuccess && UpdateGpfItem.SystemUpdateFinished)
      {
        // Show success info text
        mUpdateCompleted = true;

        // Reset progress
        ResetProgress();

        // Process step completed/ok
        if (WizardStep.IsActive)
        {
          // A step that is still active is marked completed; otherwise it is only set to OK.
          WizardStep.SetCompleted();
        }
        else
        {
          WizardStep.SetOK();
        }

        UpdateUI();
      }

      // Update UI with error text if available
      if (e.PropertyName == "UpdateCheckErrorMessages")
      {
        // Error messages are forwarded only when that property is the one that changed, not on
        // every progress event.
        View.SetErrorText(UpdateGpfItem.UpdateCheckErrorMessages);
      }
    }

    private void OnWizardStepPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Update UI as soon as the wizard step get's completed
      if (e.PropertyName == "StepState")
      {
        // Only act if the step is completed and goes to the next step
        if (WizardStep.StepState == CommissioningWizStepState.OK || WizardStep.StepState == CommissioningWizStepState.Failed)
        {
          // Clean up resources if wizard step is left
          if (UpdateGpfItem != null)
          {
            // The item is disposed as soon as the step is left with OK or Failed; the other states
            // leave it alone.
            UpdateGpfItem.Dispose();
          }

          // The protocol command records whether the step ended OK, together with the update item,
          // and is wrapped in ImmediateDecorator before being handed to the protocol service.
          ICommandBase protocol = new CommissioningSystemUpdateCommand(WizardStep.StepState == CommissioningWizStepState.OK, UpdateGpfItem);
          ICommand immediateDecorator = new ImmediateDecorator(protocol);
          ProtocolService.AddCommand<ProtocolModule.DataSets.CommissioningProtocol>(immediateDecorator);
          // Disabling stops further check or update requests until CommissioningWizardStarted
          // enables the view again.
          View.EnableUI(false);
        }
      }
    }

    private void ResetProgress()
    {
      WizardStep.HasProgress = false;
      WizardStep.ProgressPercent = 0;
      WizardStep.ProgressInfo = string.Empty;
    }

    private void Bind()
    {
      if (UpdateGpfItem == null)
        return;

      View.Bind(UpdateGpfItem);
    }

    private void ResetData()
    {
      // All four flags are cleared before the item is replaced, so a later UpdateUI shows no state
      // from the previous run.
      mShowProgress = false;
      mUpdateCheckDone = false;
      mUploadSuccess = false;
      mUpdateCompleted = false;

      if (UpdateGpfItem != null)
      {
        UpdateGpfItem.Dispose();
      }
      // Assigning through the setter detaches the handler from the disposed item and attaches it
      // to the new one.
      UpdateGpfItem = UpdateGPF.Get();

      ResetProgress();
    }

    private void UpdateUI()
    {
      if (UpdateGpfItem == null)
        return;

      View.UpdateUI(UpdateGpfItem.IsUpdateAvailable, UpdateGpfItem.UpdateCheckFailed, mShowProgress, mUpdateCheckDone, mUploadSuccess, mUpdateCompleted);
    }

    private bool UploadPackageFile()
    {
      // Cleared first so a completion from an earlier transfer cannot be mistaken for this one.
      mUploadCompletedArgs = null;
      IProgressWorker2 progressWorker = UpdateGpfItem;
      progressWorker.OperationComplete += UploadGpf_OperationComplete;
      // The arguments are read right after this call and the handler is removed, so the completion
      // must be reported before the call returns; a later report is not seen.
      ShowProgressHelper2.ShowFileTransferProgress(WorkItem, Properties.Resources.ServerModuleFirmwareUpdateViewUpdateProgressTitle, progressWorker);
      progressWorker.OperationComplete -= UploadGpf_OperationComplete;

      // If the item was cleared during the transfer, the upload counts as failed without a
      // message.
      if (UpdateGpfItem == null)
      {
        return false;
      }

      // Outcomes: no arguments gives an unknown-error message and false; Canceled gives false
      // silently; Success false logs and shows the exception text, or the unknown-error text when
      // Error is null; only Success true returns true.
      if (mUploadCompletedArgs != null)
      {
        if (!mUploadCompletedArgs.Canceled)
        {
          // A failure that carries no exception is reported with an unknown error text.
          if (!mUploadCompletedArgs.Success)
          {
            // Fehler
            Logging.LogError(Properties.LoggingStrings.ServerModuleFailedToUpdateFirmware, mUploadCompletedArgs.Error);
            View.Show(string.Format(Properties.Resources.ServerModuleFirmwareUpdateViewUploadFailed, mUploadCompletedArgs.Error != null ? mUploadCompletedArgs.Error.Message : Properties.Resources.ServerModuleFirmwareUpdateViewUpdateUnknownError), Properties.Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
          }
          else
          {
            // Okay
            return true;
          }
        }
      }
      else
      {
        View.Show(string.Format(Properties.Resources.ServerModuleFirmwareUpdateViewUploadFailed, Properties.Resources.ServerModuleFirmwareUpdateViewUpdateUnknownError), Properties.Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
      }

      return false;
    }
    #endregion  // Methods

    #region Intern
    internal void CheckForUpdates()
    {
      if (UpdateGpfItem == null)
        return;

      // The flag is false while CheckForUpdates runs and true once it returns.
      mUpdateCheckDone = false;
      UpdateGpfItem.CheckForUpdates(CoreService.GpfPath);
      mUpdateCheckDone = true;
      View.SetReleaseInformation(UpdateGpfItem.CurrentVersionFormatted, UpdateGpfItem.AvailableUpdateVersionFormatted);
      UpdateUI();

      // Continue wizard if no update is available
      if (!UpdateGpfItem.IsUpdateAvailable && !UpdateGpfItem.UpdateCheckFailed)
      {
        // No update and no failed check means nothing to do, so the step completes directly;
        // otherwise it stays initialized so StartUpdate can follow.
        WizardStep.SetCompleted();
      }
      else
      {
        WizardStep.SetInitialized();
      }
    }

    internal void StartUpdate()
    {
      if (UpdateGpfItem == null)
        return;

      // The upload result gates completion: OnUpdateGpfItemPropertyChanged only finishes the step
      // once this is true and the item reports SystemUpdateFinished.
      mUploadSuccess = UploadPackageFile();
      UpdateUI();
    }

    #endregion

    #region IDisposable
    protected override void Dispose(bool disposing)
    {
      if (UpdateGpfItem != null)
      {
        UpdateGpfItem.Dispose();
        // Setting the property to null also detaches the PropertyChanged handler from the disposed
        // item.
        UpdateGpfItem = null;
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
