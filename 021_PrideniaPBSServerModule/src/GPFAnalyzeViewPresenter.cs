/*
 * Drives the GPF analyze view by binding one GPF item to it and loading that item's contents from
 * a file on disk or from the connected device. When the view is set, it fetches the item and
 * points the view's start directory at the GPF path. When the view is ready, it binds the item and
 * enables server loading based on the device status. Loading from the server subscribes to the
 * item's OperationComplete, runs the file-transfer progress helper, and then reports the result
 * that the handler stored in the shared args field. Device status events rerun the same enabling
 * check.
 */
using System;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.CommonModule.Services;

namespace Pridenia.PBS.ServerModule
{
    public class GPFAnalyzeViewPresenter : BasePresenter<IGPFAnalyzeView>
    {
        /// <summary>
        /// Set in OnViewSet and cleared in Dispose; Bind and OpenGpfFromDisk do nothing while it is
        /// null.
        /// </summary>
        private GPF gpfItem;
        /// <summary>
        /// Written by GpfItem_OperationComplete and read by OpenGpfFromServer; null means no
        /// completion result was recorded.
        /// </summary>
        private OperationCompleteArgs args;

        [Microsoft.Practices.CompositeUI.ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// Gets called as soon as view is set.
        /// </summary>
        protected override void OnViewSet()
        {
            gpfItem = GPF.Get();

            View.StartDirectory = CoreService.GpfPath;

            base.OnViewSet();

            //Add additional info displayed on SD-card.
            View.AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
        }

        /// <summary>
        /// Gets called as soon as view is ready (loaded).
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            // Binds the item first, then sets the server-load button from the current device
            // status.
            Bind();
            UpdateUI();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Delivered on the UI thread, so UpdateUI can touch the view directly; the status argument
        /// is unused because UpdateUI asks MainService instead.
        /// </summary>
        [EventSubscription("EventTopic://GsdStatusChanged", ThreadOption = ThreadOption.UserInterface)]
        public void OnGsdStatusChanged(object sender, EventArgs<GSDStatus> gsdStatus)
        {
            UpdateUI();
        }

        
		#region event handler

        /// <summary>
        /// Only records the result; OpenGpfFromServer evaluates it after the progress helper
        /// returns.
        /// </summary>
        void GpfItem_OperationComplete(object sender, OperationCompleteArgs e)
        {
            args = e;
        }

		#endregion

        #region private methods

		private void UpdateUI()
        {
            // With no view nothing happens; otherwise server loading is enabled only while the
            // status equals Connected, so every other status disables it.
            if (View != null)
            {
                //Do not allow loading from server if no connection to device
                View.EnableAnalyzeFromServer(MainService.CurrentGSDStatus == GSDStatus.Connected);
            }
        }

        private void Bind()
        {
            if ((View != null) && (gpfItem != null))
            {
                View.Bind(gpfItem);
            }
        }

		#endregion

        #region internal methods

        /// <summary>
        /// Loads the chosen file into the item and rebinds; a null item is skipped with no message.
        /// If the load throws, the error is logged and its message shown, and Bind is not reached,
        /// so the view keeps its earlier binding.
        /// </summary>
        internal void OpenGpfFromDisk(string filePath)
        {
            try
            {
                if (gpfItem != null)
                {
                    gpfItem.LoadGPFFromDisk(filePath);
                    Bind();
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(Properties.LoggingStrings.GpfAnalyzeOpenFileFailed, ex);

                View.Show(ex.Message, Pridenia.PBS.ServerModule.Properties.Resources.GpfAnalyzeOpenFileFailedHeader,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
            }
        }

        /// <summary>
        /// Loads the item from the device and reports the outcome held in args once the helper
        /// returns: success rebinds, a failure with an error logs it and shows its text, a failure
        /// without an error shows a generic message without logging, and a cancel shows nothing.
        /// Null args, meaning no completion was recorded, also shows the generic message.
        /// Exceptions are logged and shown with their message.
        /// </summary>
        internal void OpenGpfFromServer()
        {
            try
            {
                // Clearing first keeps a result from an earlier transfer from being read as this
                // one's.
                args = null;
                gpfItem.OperationComplete += GpfItem_OperationComplete;

                //Request file(s) from device - this happens asynchronously
                ShowProgressHelper4.ShowFileTransferProgress(WorkItem, 
                    Pridenia.PBS.ServerModule.Properties.Resources.GpfAnalyzeLoadFileFromServerProgressTitle, gpfItem);

                // A null item ends the method here with no message.
                if (gpfItem == null)
                {
                    return;
                }

                // Detached right after the transfer so later completions no longer overwrite args.
                gpfItem.OperationComplete -= GpfItem_OperationComplete;

                //Analyze operation completed (asynchronously) and an error occured?
                if ((args != null) && (!args.Canceled))
                {
                    if (!args.Success)
                    {
                        if (args.Error != null)
                        {
                            Logging.LogError(Pridenia.PBS.ServerModule.Properties.LoggingStrings.GpfAnalyzeDownloadOfFileFromServerFailed, args.Error);
                            View.Show(string.Format(Pridenia.PBS.ServerModule.Properties.Resources.GpfAnalyzeDownloadOfFileFromServerFailed, args.Error.Message),
                                Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
                                Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK,
                                Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                        }
                        else
                        {
                            View.Show(Pridenia.PBS.ServerModule.Properties.Resources.GpfAnalyzeDownloadOfFileFromServerFailedNoDetails,
                                Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
                                Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK,
                                Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                        }
                    }
                    else
                    {
                        Bind();
                    }
                }
                else if ((args != null) && (args.Canceled))
                {
                    //ignore
                }
                else
                {
                    // Reached only when args is still null, so no completion arrived during the
                    // transfer.
                    View.Show(Pridenia.PBS.ServerModule.Properties.Resources.GpfAnalyzeDownloadOfFileFromServerFailedNoDetails,
                        Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
                        Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK,
                        Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                }

            }
            catch (Exception ex)
            {
                Logging.LogError(Pridenia.PBS.ServerModule.Properties.LoggingStrings.GpfAnalyzeDownloadOfFileFromServerFailed, ex);

                View.Show(ex.Message, Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);

            }
        }

        #endregion

        #region destructor

        /// <summary>
        /// Detaches the completion handler and drops the reference; the item itself is not disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (gpfItem != null)
            {
                gpfItem.OperationComplete -= GpfItem_OperationComplete;

                gpfItem = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
