/*
 * Tracks progress across a fixed list of steps, where a step may also report a count within
 * itself. ProgressUI turns the active step index and the current counts into overall and per-step
 * percentages and formatted step text. It raises ProgressChanged only from UpdateProgress.
 * DownloadHelper and UploadHelper run a single file transfer each, blocking on a ManualResetEvent
 * until the transfer's progress handler sees completion. Each helper also advances the shared
 * ProgressUI and feeds it byte counts divided by 1000.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class ProgressUI
    {
        #region Properties

        private long TotalCount { get; set; }
        private long ActualCount { get; set; }
        public int ActiveStep { get; private set; }
        public int StepCount
        {
            get { return _StepInfos.Count; }
        }
        /// <summary>
        /// Whole steps contribute ActiveStep*100/StepCount, and the active step adds its share if
        /// it has progress. Worked through integer division with 8 steps, ActiveStep 2, TotalCount
        /// 500 and ActualCount 250: 200/8 = 25 and (25000/8)/500 = 3125/500 = 6, so the result is
        /// 31. The list must hold at least one step, because StepCount is a divisor.
        /// </summary>
        public int StepProgress
        {
            get
            {
                int TotalProgress = ((ActiveStep * 100) / (StepCount));
                if (ActiveStep < StepCount && _StepInfos[ActiveStep].HasProgress && TotalCount > 0)
                {
                    TotalProgress += (int)(((ActualCount * 100) / StepCount) / TotalCount);
                }
                return TotalProgress;
            }
        }
        /// <summary>
        /// The result is -1 when no count has arrived yet (ActualCount 0) or when the step has no
        /// progress. When TotalCount is known, the result is ActualCount*100/TotalCount; for 250 of
        /// 1000 that is 25. It is 100 for a step with progress but no total, and also once
        /// ActiveStep has moved past the last step.
        /// </summary>
        public int ActualStepProgress
        {
            get
            {
                int progress = -1;
                if (ActiveStep < StepCount)
                {
                    StepInfo info = _StepInfos[ActiveStep];
                    if (ActualCount == 0)
                        return -1;
                    if (info.HasProgress && TotalCount > 0)
                        progress = (int)((ActualCount * 100) / TotalCount);
                    else if (info.HasProgress)
                        progress = 100;
                }
                else
                {
                    progress = 100;
                }
                return progress;
            }
        }

        /// <summary>
        /// Finished becomes true only once ActiveStep reaches StepCount. Integer division keeps the
        /// partial sum below 100 while any step remains.
        /// </summary>
        public bool Finished
        {
            get
            {
                return StepProgress >= 100;
            }
        }

        public string ActiveStepText
        {
            get
            {
                return GetFormattedStepText();
            }
        }
        #endregion
        public event EventHandler ProgressChanged;

        private List<StepInfo> _StepInfos = new List<StepInfo>();
        internal ProgressUI(List<StepInfo> steps)
        {
            _StepInfos.AddRange(steps);
        }

        /// <summary>
        /// ActiveStep must be below StepCount here. For a step with progress, the text is a format
        /// string: {0} receives ActualCount and {1} receives TotalCount.
        /// </summary>
        private string GetFormattedStepText()
        {
            StepInfo info = _StepInfos[ActiveStep];
            if (info.HasProgress)
                return string.Format(info.Text, ActualCount, TotalCount);
            else
                return info.Text;
        }

        /// <summary>
        /// Both counts are replaced together and listeners are notified. Passing (0, 0) clears the
        /// counts and also serves to signal a step change.
        /// </summary>
        public void UpdateProgress(long total, long actual)
        {
            TotalCount = total;
            ActualCount = actual;
            if (ProgressChanged != null)
                ProgressChanged(this, EventArgs.Empty);
        }

        public void NextStep()
        {
            ActiveStep++;
        }

        /// <summary>
        /// The step index and counts return to zero, and listeners are notified through
        /// UpdateProgress.
        /// </summary>
        public void Reset()
        {
            ActiveStep = 0;
            UpdateProgress(0, 0);
        }
    }

    /// <summary>
    /// HasProgress marks a step whose text is formatted with counts and whose counts feed
    /// StepProgress and ActualStepProgress.
    /// </summary>
    internal struct StepInfo
    {
        public string Text;
        public bool HasProgress;

        public StepInfo(string text, bool hasProgress)
        {
            Text = text;
            HasProgress = hasProgress;
        }
    }

    /// <summary>
    /// A download uses two steps, starting at the ActiveStep captured at construction. The first
    /// progress event moves from the start step to start+1. A successful finish in Download moves
    /// on to start+2.
    /// </summary>
    internal class DownloadHelper
    {
        public Exception LastError { get; private set; }
        ProgressUI _progressUI;
        int _startStep;
        string _targetDir;
        Pridenia.PBS.Core.ObjectModel.FileTransferType _fileTransferType;
        System.Threading.ManualResetEvent _finishedResetEvent;
        bool _specialTransfer;
        string _filePathOnGsd;

        /// <summary>
        /// This form downloads by transfer type, with targetDir as the destination directory.
        /// </summary>
        public DownloadHelper(ProgressUI progressUI, string targetDir, Pridenia.PBS.Core.ObjectModel.FileTransferType fileTransferType)
        {
            _progressUI = progressUI;
            _startStep = progressUI.ActiveStep;
            _targetDir = targetDir;
            _fileTransferType = fileTransferType;
            _specialTransfer = true;
            _finishedResetEvent = new System.Threading.ManualResetEvent(false);

        }
        /// <summary>
        /// In this form the target file path is kept in _targetDir and passed to DownloadFile
        /// together with the source path on the server.
        /// </summary>
        public DownloadHelper(ProgressUI progressUI, string targetFilePath, string sourceFilePath)
        {
            _progressUI = progressUI;
            _startStep = progressUI.ActiveStep;
            _targetDir = targetFilePath;
            _filePathOnGsd = sourceFilePath;
            _specialTransfer = false;
            _finishedResetEvent = new System.Threading.ManualResetEvent(false);
        }

        /// <summary>
        /// This call blocks the caller until the handler sets the event. The event is reset first,
        /// so a second Download waits again. It returns false when the completed event carried an
        /// error.
        /// </summary>
        public bool Download()
        {
            LastError = null;
            _finishedResetEvent.Reset();
            ObjectModel.GdvFileTransfer _fileTransfer = ServerInterface.Instance.GetFileTransfer();
            _fileTransfer.FileTransferProgress += _fileTransfer_FileTransferProgress;
            if (_specialTransfer)
                _fileTransfer.Download(_targetDir, _fileTransferType);
            else
                _fileTransfer.DownloadFile(_targetDir, _filePathOnGsd);
            if (_finishedResetEvent.WaitOne() && LastError == null)
            {
                _progressUI.NextStep();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The unsubscribe uses a new delegate of the same target and method, which removes the
        /// handler added in Download. The counts are reported in thousands, so 2,500,000 of
        /// 5,000,000 bytes becomes 2500 of 5000.
        /// </summary>
        void _fileTransfer_FileTransferProgress(object sender, Pridenia.PBS.Core.ObjectModel.FileTransferProgressEventArgs e)
        {
            if (_progressUI.ActiveStep == _startStep)
                _progressUI.NextStep();
            if (_progressUI.ActiveStep == (_startStep + 1) && e.Completed)
            {
                ((Pridenia.PBS.Core.ObjectModel.GdvFileTransfer)sender).FileTransferProgress -=
                    new EventHandler<ObjectModel.FileTransferProgressEventArgs>(_fileTransfer_FileTransferProgress);
                LastError = e.Error;
                _finishedResetEvent.Set();
            }
            _progressUI.UpdateProgress(e.TotalBytes / 1000, e.CurrentBytes / 1000);
        }
    }

    /// <summary>
    /// An upload, unlike a download, ends at the progress UI's last step rather than a fixed offset
    /// from its start step. Upload then calls NextStep once more on success, which moves ActiveStep
    /// to StepCount.
    /// </summary>
    internal class UploadHelper
    {
        public Exception LastError { get; private set; }
        ProgressUI _progressUI;
        int _startStep;
        string _localFilePath;
        Pridenia.PBS.Core.ObjectModel.FileTransferType _fileTransferType;
        System.Threading.ManualResetEvent _finishedResetEvent;
        bool _specialTransfer;
        string _pathOnGsd;

        /// <summary>
        /// This form uploads by transfer type; the other constructor uploads to an explicit path on
        /// the server.
        /// </summary>
        public UploadHelper(ProgressUI progressUI, string localFilePath, Pridenia.PBS.Core.ObjectModel.FileTransferType fileTransferType)
        {
            _progressUI = progressUI;
            _startStep = progressUI.ActiveStep;
            _localFilePath = localFilePath;
            _fileTransferType = fileTransferType;
            _specialTransfer = true;
            _finishedResetEvent = new System.Threading.ManualResetEvent(false);

        }
        public UploadHelper(ProgressUI progressUI, string localFilePath, string pathOnGsd)
        {
            _progressUI = progressUI;
            _startStep = progressUI.ActiveStep;
            _localFilePath = localFilePath;
            _pathOnGsd = pathOnGsd;
            _specialTransfer = false;
            _finishedResetEvent = new System.Threading.ManualResetEvent(false);
        }

        /// <summary>
        /// As with Download, the caller is blocked until the handler signals completion. The result
        /// is true only when no error was recorded.
        /// </summary>
        public bool Upload()
        {

            LastError = null;
            _finishedResetEvent.Reset();
            ObjectModel.GdvFileTransfer _fileTransfer = ServerInterface.Instance.GetFileTransfer();
            _fileTransfer.FileTransferProgress += _fileTransfer_FileTransferProgress;
            if (_specialTransfer)
                _fileTransfer.UploadFile(_localFilePath, _fileTransferType);
            else
                _fileTransfer.UploadFileTo(_localFilePath, _pathOnGsd);
            if (_finishedResetEvent.WaitOne() && LastError == null)
            {
                _progressUI.NextStep();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Trace with 3 steps starting at 0: the first event moves to step 1. An event with
        /// CurrentBytes at or above TotalBytes moves to step 2, the last one. A completed event
        /// there unsubscribes, stores the error and releases Upload.
        /// </summary>
        void _fileTransfer_FileTransferProgress(object sender, Pridenia.PBS.Core.ObjectModel.FileTransferProgressEventArgs e)
        {
            if (_progressUI.ActiveStep == _startStep)
                _progressUI.NextStep();
            if (e.TotalBytes <= e.CurrentBytes && _progressUI.ActiveStep < (_progressUI.StepCount - 1))
                _progressUI.NextStep();
            // Unlike the download, this relies on the upload reaching the last step, for example
            // through the advance above; otherwise Upload never returns.
            if (_progressUI.ActiveStep == (_progressUI.StepCount - 1) && e.Completed)
            {
                ((Pridenia.PBS.Core.ObjectModel.GdvFileTransfer)sender).FileTransferProgress -=
                    new EventHandler<ObjectModel.FileTransferProgressEventArgs>(_fileTransfer_FileTransferProgress);
                LastError = e.Error;
                _finishedResetEvent.Set();
            }

            // Counts are divided by 1000 before display, the same as for downloads.
            _progressUI.UpdateProgress(e.TotalBytes / 1000, e.CurrentBytes / 1000);
        }
    }
}
