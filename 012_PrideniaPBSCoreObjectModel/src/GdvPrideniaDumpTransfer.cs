/*
 * Downloads a dump file through IGDVAPI asynchronously and reports progress through
 * TransferProgress as steps out of a fixed total. DownloadDump starts the operation and subscribes
 * to its events. DownloadDumpFinished, the AsyncCallback, records success or an exception, which
 * the completion handler reads to raise the final report. Intermediate reports are raised only
 * when the step number changes.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using System;

    using Gdv;
    using Core.GdvApi;
    using log4net;

    public class GdvPrideniaDumpTransfer
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(GdvPrideniaDumpTransfer));

        private readonly IGDVAPI _gdvApi;
        private DownloadDumpAsyncResult _downloadDumpResult;

        private int _currentStep;
        /// <summary>
        /// This fixed count is used in every report, so a successful completion reports 8 of 8.
        /// </summary>
        private int _totalSteps = 8;

        private bool downloadSuccess;
        private Exception _gdvApiException;

        public event EventHandler<PrideniaDumpProgressEventArgs> TransferProgress;

        public GdvPrideniaDumpTransfer(IGDVAPI gdvapi)
        {
            this._gdvApi = gdvapi;
        }

        public void DownloadDump(string targetFile)
        {
            // Reset so that any non-zero first step counts as a change, while a step 0 from the
            // API is not forwarded.
            this._currentStep = 0;

            this._downloadDumpResult = (DownloadDumpAsyncResult)this._gdvApi.BeginDownloadDump(targetFile, DownloadDumpFinished, null);
            this._downloadDumpResult.DownloadProgress += this._downloadDumpResult_DownloadProgress;
            this._downloadDumpResult.DownloadCompleted += this._downloadDumpResult_DownloadCompleted;
        }

        #region private methods

        /// <summary>
        /// Records the outcome for the completion handler: a false return becomes a generic
        /// exception, and a thrown exception is stored as it is.
        /// </summary>
        private void DownloadDumpFinished(IAsyncResult result)
        {
            var actualResult = (DownloadDumpAsyncResult)result;
            try
            {
                downloadSuccess = this._gdvApi.EndDownloadDump(result);

                if (downloadSuccess)
                {
                    _gdvApiException = null;
                }
                else
                {
                    _gdvApiException = new Exception("Download of Dump file failed.");
                    if (_logger.IsErrorEnabled)
                    {
                        _logger.Error(_gdvApiException);
                    }
                }
            }
            catch (Exception exception)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("Download of dump file failed. Exception occured in GDVAPI.", exception);
                }
                this._gdvApiException = exception;
                downloadSuccess = false;
            }
        }
        
        /// <summary>
        /// Unsubscribes both handlers, then raises the Completed report. On success the step jumps
        /// to the total; on failure it stays at the last step seen, and the event's exception is
        /// preferred over the stored one.
        /// </summary>
        void _downloadDumpResult_DownloadCompleted(object sender, Gdv.FileTransfer.FileTransferCompletedEventArgs e)
        {
            this._downloadDumpResult.DownloadProgress -= this._downloadDumpResult_DownloadProgress;
            this._downloadDumpResult.DownloadCompleted -= this._downloadDumpResult_DownloadCompleted;

            var error = e.Exception;
            if (downloadSuccess)
            {
                this._currentStep = this._totalSteps;
            }
            else if (error == null)
            {
                error = this._gdvApiException;
            }

            this.OnTransferProgressChanged(new PrideniaDumpProgressEventArgs(this._totalSteps, this._currentStep, true, error));
        }

        /// <summary>
        /// Repeated step numbers are dropped, so steps 2, 2, 3 give reports for 2 and 3 only.
        /// </summary>
        void _downloadDumpResult_DownloadProgress(object sender, Gdv.FileTransfer.DownloadDumpProgressEventArgs e)
        {
            int newStep = e.CurrentStep;
            if (this._currentStep != newStep)
            {
                this._currentStep = newStep;
                this.OnTransferProgressChanged(new PrideniaDumpProgressEventArgs(this._totalSteps, this._currentStep, false));
            }
        }

        private void OnTransferProgressChanged(PrideniaDumpProgressEventArgs info)
        {
            if (this.TransferProgress != null)
            {
                this.TransferProgress(this, info);
            }
        }
        
        #endregion
    }
}
