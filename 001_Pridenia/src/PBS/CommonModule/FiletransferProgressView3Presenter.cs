using System;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using System.Threading;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Controller zu "FiletransferProgressView3"
    /// </summary>
    public class FiletransferProgressView3Presenter : BasePresenter<IFiletransferProgressView3>
    {
        /// <summary>
        /// Delay in milliseconds between the end of the background work and closing the view, so
        /// the final progress state is still visible for a moment.
        /// </summary>
        private const int DELAY_TIMEOUT = 1000;
        private BackgroundWorker _backgroundWorker;
        private IProgressWorker2 _progressWorker;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so CloseView in its handler needs no
        /// marshalling.
        /// </summary>
        private System.Windows.Forms.Timer _delayedCloseTimer = new System.Windows.Forms.Timer();

        [State("StateName://FileTransferProgressItem3")]
        public IProgressWorker2 ProgressWorker
        {
            get { return _progressWorker; }
            set 
            { 
                _progressWorker = value;
            }
        }
        
        /// <summary>
        /// Only sets up the close timer here; it is started later, from RunWorkerCompleted.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            _delayedCloseTimer.Interval = DELAY_TIMEOUT;
            _delayedCloseTimer.Tick += new EventHandler(this._delayedCloseTimer_Tick);
        }

        /// <summary>
        /// Subscribes to progress changes and paints the first value before the worker starts, so
        /// no change raised by the transfer is missed. Fails if ProgressWorker or its Progress is
        /// still null at this point.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            
            //Thread starten
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            //im ProgressWorker wird das Progress-Object periodisch geändert
            //bei dieser Änderung wollen wir vom UI Thread geholt werden (über _progressWorker.Progress eventhandler verfügbar machen)
            ProgressWorker.Progress.ProgressChanged += new EventHandler(Progress_ProgressChanged);

            //ersten Anzeigewert setzen
            UpdateUI();

            // The UI culture is passed as the argument because the worker thread does not take it
            // over by itself; BackgroundWorker_DoWork applies it there.
            _backgroundWorker.RunWorkerAsync(System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        void _delayedCloseTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick fires only once.
            _delayedCloseTimer.Stop();
            CloseView();
        }

        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, EventArgs e)
        {
        }

        private void Progress_ProgressChanged(object sender, EventArgs e)
        {
            //Aufruf sollte von einem anderen Thread kommen (Filetransfer-Thread -> ProgressWorker.Progress ein neuer Wert)
            //also müssen wir hier den ViewUI zum Update bringen (ProgressView läuft im UI-Thread)
            Control c = base.View as Control;
            // A progress event can still come in after the view was closed; a disposed control
            // cannot be updated, so the event is dropped.
            if (c.IsDisposed)
            {
                return;
            }
            else
            {
                //Invoke only if it is necessary
                if (c.InvokeRequired)
                {
                    // BeginInvoke queues the update and returns at once, so the transfer thread
                    // does not wait for the repaint.
                    c.BeginInvoke(new MethodInvoker(() => { UpdateUI(); }));  //diese innere Anweisung wird im UI-Thread ausgeführt
                }
                else
                {
                    UpdateUI();
                }
            }
        }

        private void UpdateUI()
        {
            base.View.UpdateUI(ProgressWorker.Progress);       
        }

        //Thread-Worker
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //evtl. andere Kultur aus einem anderen Thread übernehmen
            if (e.Argument is System.Globalization.CultureInfo)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)e.Argument;
                System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)e.Argument;
            }
            // Runs synchronously on the worker thread; an exception thrown here arrives as e.Error
            // in RunWorkerCompleted.
            ProgressWorker.DoWork();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender,RunWorkerCompletedEventArgs e)
        {
            

            // This handler runs on the thread that called RunWorkerAsync, here the UI thread, so
            // the view can show the message directly. Errors are shown only for runs that were not
            // cancelled.
            if (e.Error != null && e.Cancelled == false)
            {
                //FileTransferFehler
                Logging.LogError("Error after Filetransfer", e.Error);
                
                base.View.Show(e.Error.Message, "Error", MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            }

            Logging.LogDebug("Background worker ended");
            if (ProgressWorker != null)
            {
                if (ProgressWorker.Progress != null)
                {
                    // A new delegate for the same method and target compares equal to the one
                    // added in OnViewReady, so this removes that subscription.
                    ProgressWorker.Progress.ProgressChanged -= new EventHandler(Progress_ProgressChanged);

                    // The view is closed only along this path; if ProgressWorker or its Progress
                    // is null, this handler starts no timer.
                    _delayedCloseTimer.Start();
            }
            }
        }
    }
}
