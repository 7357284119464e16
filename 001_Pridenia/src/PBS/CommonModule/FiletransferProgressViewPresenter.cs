/*
 * Runs an IProgressWorker's DoWork on a BackgroundWorker under the UI culture and forwards each
 * Progress event to the view's Bind on the UI thread. Cancellation comes from the view's button or
 * from a server disconnect. It sets a flag that drops late events, detaches the handler and asks
 * the worker to stop. Cancel, close and completion each detach the handler, and completion also
 * closes the view one second later through a UI-thread timer.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Threading;
using Pridenia.PBS.Core.Contract;
using System.ComponentModel;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.Services;
using System.Windows.Forms;
using System.Globalization;

namespace Pridenia.PBS.CommonModule
{
    public class FiletransferProgressViewPresenter : BasePresenter<IFiletransferProgressView>
    {
        private const int DELAY_TIMEOUT = 1000;

        #region Fields

        bool _cancel;
        private System.Windows.Forms.Timer _delayedCloseTimer = new System.Windows.Forms.Timer();

        private BackgroundWorker _backgroundWorker;
        private AutoResetEvent _WaitForBackroundWorkerEnd = new AutoResetEvent(false);

        private IProgressWorker _progressWorker;
        #endregion

        /// <summary>
        /// Filled from the work item's state. Other members use it without a null check, so it must
        /// be set before the view loads.
        /// </summary>
        [State("StateName://FileTransferProgressItem")]
        public IProgressWorker ProgressWorker
        {
            get { return _progressWorker; }
            set { _progressWorker = value; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            _delayedCloseTimer.Interval = DELAY_TIMEOUT;
            _delayedCloseTimer.Tick += _delayedCloseTimer_Tick;
        }

        private void _delayedCloseTimer_Tick(object sender, EventArgs e)
        {
            _delayedCloseTimer.Stop();
            CloseView();
        }

        /// <summary>
        /// The event broker raises this on the UI thread. Losing the server connection cancels the
        /// transfer the same way the cancel button does.
        /// </summary>
        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, EventArgs e)
        {
            Cancel();
        }

    

        public override void OnViewReady()
        {
            // Reset, so that events from a fresh run are no longer dropped by an earlier cancel.
            _cancel = false;
            base.OnViewReady();
            
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += BackgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;

            ProgressWorker.Progress += ProgressWorker_Progress;
            // The UI culture is captured here, on the UI thread, because the view's OnLoad is what
            // calls OnViewReady.
            _backgroundWorker.RunWorkerAsync(Thread.CurrentThread.CurrentUICulture);
        }

        protected override void CloseView()
        {
            ProgressWorker.Progress -= ProgressWorker_Progress;
            base.CloseView();
        }

        internal void Cancel()
        {
            _cancel = true;
            Logging.LogDebug("Cancel Background work");

            // The handler is detached before Cancel, so progress raised while the worker stops no
            // longer reaches the view.
            ProgressWorker.Progress -= ProgressWorker_Progress;
            ProgressWorker.Cancel();
        }

        void ProgressWorker_Progress(ProgressEventArgs e)
        {
            if (_cancel)
                return;

            var control = View as Control;
            Bind(control, e);
        }

        /// <summary>
        /// When called from the worker thread, Bind re-enters itself on the UI thread through
        /// Invoke, which blocks the worker until the view has bound the event. A disposed view is
        /// skipped, because invoking on it would fail.
        /// </summary>
        public void Bind(Control control, ProgressEventArgs e)
        {
            // Can not invoke because view is closed already...
            // Forcecontrol to move down in order to be able to close the view...
            if (control.IsDisposed)
                return;

            if (control.InvokeRequired)
            {
                BindCallback d = new BindCallback(Bind);
                control.Invoke(d, new object[] { control, e });
            }
            else
            {
                View.Bind(e);
            }
        }


        #region Delegate - EventHandler/CallBack

        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument is CultureInfo)
            {
                Thread.CurrentThread.CurrentUICulture = (CultureInfo)e.Argument;
                Thread.CurrentThread.CurrentCulture = (CultureInfo)e.Argument;
            }
            ProgressWorker.DoWork();
        }

        void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null && e.Cancelled == false)
            {
                Logging.LogError("Error after Filetransfer", e.Error);
                View.Show(e.Error.Message, "Error", MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            }

            Logging.LogDebug("Background worker ended");
            ProgressWorker.Progress -= ProgressWorker_Progress;
            _delayedCloseTimer.Start();
        }

        private delegate void BindCallback(Control control, ProgressEventArgs e);

        #endregion

    }
}
