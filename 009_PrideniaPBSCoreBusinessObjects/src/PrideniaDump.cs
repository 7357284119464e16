/*
 * Downloads a dump archive from the server into DownloadFilePath and reports progress through a
 * ProgressUI with eight fixed steps. DoWork starts the transfer and blocks on a ManualResetEvent.
 * The transfer's progress handler advances the steps, records the latest error and sets that event
 * when the transfer reports completion. DoWork then wraps any error, moves to the final step and
 * raises OperationComplete with the outcome.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using System.Threading;
using log4net;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class PrideniaDump : Csla.BusinessBase<PrideniaDump>, IProgressWorker2
    {
        public const string DUMP_FILENAME = "GSDArchive.dump";

        /// <summary>
        /// These fields are marked NonSerialized, so a serialized copy of the object does not carry
        /// the progress UI or the wait event.
        /// </summary>
        [NonSerialized]
        ProgressUI _Progress;

        Exception _LastError;

        bool _cancel = false;
        public string DownloadFilePath
        {
            get; set;
        }

        public static PrideniaDump Get()
        {
            return new PrideniaDump();
        }
        [NonSerialized]
        ManualResetEvent _finishedResetEvent = new ManualResetEvent(false);

        private PrideniaDump()
        {
            SetupProgressUI();
        }

        /// <summary>
        /// All eight steps have HasProgress false. Their texts are therefore shown unformatted, and
        /// StepProgress grows only by whole steps. With 8 steps that is 100/8 = 12 points per step,
        /// so after four steps it reads 48.
        /// </summary>
        private void SetupProgressUI()
        {
            List<StepInfo> steps = new List<StepInfo>();
            steps.Add(new StepInfo(Resources.PrideniaDumpPrepareDownloadStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpDownloadGpfStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpDownloadDumpStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpDownloadConfigurationStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpDownloadErrorLogStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpDownloadServerLogsStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpDownloadValueLogsStepText, false));
            steps.Add(new StepInfo(Resources.PrideniaDumpCreateDumpStepText, false));
            _Progress = new ProgressUI(steps);
        }

        protected override object GetIdValue()
        {
            return 0;//just one PrideniaDump - Bean
        }

        public override bool IsSavable
        {
            get { return false; }
        }

        public ProgressUI Progress
        {
            get { return _Progress; }
        }

        /// <summary>
        /// The method is synchronous: it returns only after the transfer has signalled completion,
        /// and it raises OperationComplete before returning.
        /// </summary>
        public void DoWork()
        {
            Exception operationException = null;
            Progress.Reset();
            GdvPrideniaDumpTransfer prideniaDumpTransfer = ServerInterface.Instance.GetPrideniaDumpTransfer();
            prideniaDumpTransfer.TransferProgress += dumpTransfer_TransferProgress;
            // The target file is DownloadFilePath with a backslash and DUMP_FILENAME appended. A
            // DownloadFilePath of C:\temp gives C:\temp\GSDArchive.dump.
            prideniaDumpTransfer.DownloadDump(DownloadFilePath + "\\" + DUMP_FILENAME);
            // WaitOne with no timeout waits until the handler sees a completed event, then returns
            // true. Only the error left by the last handled event decides failure.
            if (_finishedResetEvent.WaitOne() && _LastError != null)
            {
                if (_logger.IsErrorEnabled)
                    _logger.Error("Creation of Dump failed!", _LastError);
                prideniaDumpTransfer.TransferProgress -= dumpTransfer_TransferProgress;
                operationException = new Exception(string.Format(Resources.PrideniaDumpCreateDumpFileFailed, _LastError.Message));
            }
            // Resetting the event lets a later DoWork call wait again instead of passing straight
            // through.
            _finishedResetEvent.Reset();
            prideniaDumpTransfer.TransferProgress -= dumpTransfer_TransferProgress;
            if (operationException == null)
            {
                // NextStep raises no event itself. UpdateProgress(0, 0) is what fires
                // ProgressChanged, so listeners see the step change.
                Progress.NextStep();
                Progress.UpdateProgress(0, 0);
            }

            if (OperationComplete != null)
            {
                OperationComplete(this, new OperationCompleteArgs(operationException == null, _cancel, operationException));
            }
            _cancel = false;
        }

        /// <summary>
        /// The handler runs for every progress event. It overwrites _LastError with each event's
        /// error, so an earlier error is lost if a later event has none. Each error-free event
        /// moves the progress UI forward one step.
        /// </summary>
        void dumpTransfer_TransferProgress(object sender, PrideniaDumpProgressEventArgs e)
        {
            _LastError = e.Error;
            if (e.Error == null)
            {
                Progress.NextStep();
                Progress.UpdateProgress(0, 0);
            }
            if (e.Completed)
            {
                _finishedResetEvent.Set();
            }
        }

        #region IProgressWorker Member

        public event EventHandler<OperationCompleteArgs> OperationComplete;

        #endregion

        private static readonly ILog _logger = LogManager.GetLogger(typeof(PrideniaDump));
    }
}
