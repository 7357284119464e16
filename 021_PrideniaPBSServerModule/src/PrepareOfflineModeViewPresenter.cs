/*
 * Presenter that creates an offline dump. Start asks before overwriting an existing
 * GSDArchive.dump in the chosen folder, then hands a PrideniaDump item with that download path to
 * a file transfer progress helper. Afterwards it reports the outcome recorded by the item's
 * OperationComplete event. The Start button is enabled only while MainService reports
 * GSDStatus.GSDExist, checked when the view is ready and on each GsdStatusChanged event. OnViewSet
 * fetches the dump item and sets the dialog's start directory, so it must run before Start.
 */
#region Using

using System;
using System.IO;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using ThreadOption = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption;

#endregion

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Presenter for PrepareOfflineModeView
    /// </summary>
    public class PrepareOfflineModeViewPresenter : BasePresenter<IPrepareOfflineModeView>
    {
        #region Services Injection
        /// <summary>
        /// Fetched once in OnViewSet and reused for every Start; Dispose detaches the handler and
        /// clears it.
        /// </summary>
        private PrideniaDump prideniaDumpItem;

        // To show the SD-Card status on the View
        [ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// Holds the last completion result; Start resets it to null before each transfer, so an
        /// earlier result is never reported again.
        /// </summary>
        private OperationCompleteArgs args = null;
        #endregion

        #region Operation Implementation
        protected override void OnViewSet()
        {
            // Set the StartDirectory inside the View.
            View.StartDirectory = CoreService.GpfPath;

            prideniaDumpItem = PrideniaDump.Get();

            base.OnViewSet();
            
            // Add specific Informations to the SD-Karte Info-Box:
            View.AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
        }

        public override void OnViewReady()
        {
            base.OnViewReady();

            this.UpdateUI();
        }

        /// <summary>
        /// Closes the view.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// The event broker delivers this on the user interface thread, so the view can be updated
        /// directly.
        /// </summary>
        [EventSubscription("EventTopic://GsdStatusChanged", ThreadOption.UserInterface)]
        public void OnGsdStatusChanged(object sender, EventArgs<GSDStatus> gsdStatus)
        {
            this.UpdateUI();
        }

        private void PrideniaDumpDownloaderItem_OperationComplete(object sender, OperationCompleteArgs e)
        {
            // Only records the result; Start evaluates it after the progress helper returns.
            args = e;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Updates the UI with the current values.
        /// </summary>
        private void UpdateUI()
        {
            View.EnableUI(MainService.CurrentGSDStatus == GSDStatus.GSDExist);
        }

        private bool CheckIfFileAlreadyExistsAndShouldNotBeOverwritten(string downloadPath)
        {
            // The question is shown only when the file exists, and true is returned only if the
            // user answers No; answering Yes lets the existing file be overwritten.
            return (File.Exists(Path.Combine(downloadPath, "GSDArchive.dump")) &&
                   View.Show(string.Format(Resources.PrideniaDumpAlreadyExistsInTargetDirMessage, downloadPath),
                             Resources.FileAlreadyExistsInTargetDirHeader,
                             MessageBoxButtonsEx.YesNo,
                             MessageBoxIconEx.Question,
                             defaultButton: MessageBoxDefaultButtonEx.Button1) == DialogResultEx.No);
        }

        public void Start(string downloadPath)
        {
            if (CheckIfFileAlreadyExistsAndShouldNotBeOverwritten(downloadPath))
            {
                return;
            }

            try
            {
                args = null;
                // Attached for this transfer and detached after the helper returns; Dispose also
                // detaches it if that step was not reached.
                prideniaDumpItem.OperationComplete += PrideniaDumpDownloaderItem_OperationComplete;
                prideniaDumpItem.DownloadFilePath = downloadPath;

                CommonModule.Helpers.ShowProgressHelper4.ShowFileTransferProgress(this.WorkItem,
                                                                                  Resources.
                                                                                      PrepareOfflineProgressTitle,
                                                                                  prideniaDumpItem);

                if (prideniaDumpItem == null)
                {
                    return;
                }

                prideniaDumpItem.OperationComplete -= PrideniaDumpDownloaderItem_OperationComplete;

                // A completed but unsuccessful run shows the error message (logged) or a generic
                // message, and success shows nothing. A cancelled run returns silently, and if no
                // completion was reported at all the generic failure message is shown.
                if (args != null && !args.Canceled)
                {
                    if (!args.Success)
                    {
                        if (args.Error != null)
                        {
                            this.Logging.LogError(LoggingStrings.PrepeareOfflineDumpCreationFailed, args.Error);

                            View.Show(string.Format(Resources.PrepareOfflineCreationFailedMessage, args.Error.Message),
                                Resources.PrepareOfflineCreationFailedTitle,
                                MessageBoxButtonsEx.OK,
                                MessageBoxIconEx.Error);
                        }
                        else
                        {
                            View.Show(Resources.PrepareOfflineCreationFailedGenericMessage,
                                Resources.PrepareOfflineCreationFailedTitle,
                                MessageBoxButtonsEx.OK,
                                MessageBoxIconEx.Error);
                        }
                    }
                }
                else if (args != null && args.Canceled)
                {
                    return;
                }
                else
                {
                    View.Show(Resources.PrepareOfflineCreationFailedGenericMessage,
                                Resources.PrepareOfflineCreationFailedTitle,
                                MessageBoxButtonsEx.OK,
                                MessageBoxIconEx.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from setup or the progress helper are logged and their message shown
                // instead of being passed on.
                this.Logging.LogError(LoggingStrings.PrepeareOfflineDownloadDumpFailed, ex);

                View.Show(ex.Message,
                    Resources.PrepareOfflineCreationFailedTitle,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);
            }
        }
        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (prideniaDumpItem != null)
            {
                prideniaDumpItem.OperationComplete -= PrideniaDumpDownloaderItem_OperationComplete;
                prideniaDumpItem = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
