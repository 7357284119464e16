/*
 * Triggers a server restart and reports its progress. ShowRebootProgress subscribes to the
 * connection's disconnect event, posts a progress message and saves the ServerReboot object with
 * Reboot set. It then blocks the calling thread until either a disconnect or Cancel signals the
 * wait handle, and posts a second progress message.
 */
using Csla;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.ObjectModel;
using log4net;
using System;
using System.Threading;

namespace Pridenia.PBS.Core.BusinessObjects.ProgressWorker
{
    public class ServerRebootProgressWorker : ServerRebootProgressWorkerBase
    {
        private ServerReboot _ServerRebootItem;
        public ServerReboot ServerRebootItem
        {
            get { return _ServerRebootItem; }
        }

        public ServerRebootProgressWorker(ServerReboot Item)
        {
            if (Item == null)
                throw new ArgumentNullException("Item");
            _ServerRebootItem = Item;
        }

        /// <summary>
        /// Reset at the start of each DoWork run.
        /// </summary>
        bool _cancel;

        public override void DoWork()
        {
            _cancel = false;
            ShowRebootProgress();
        }

        /// <summary>
        /// The flag is set before the base class releases the waiting thread.
        /// </summary>
        public override void Cancel()
        {
            _cancel = true;
            base.Cancel();
        }

        public override bool IsCanceled
        {
            get
            {
                return _cancel;
            }
        }

        /// <summary>
        /// Save returns a new instance, so the field is replaced with it.
        /// </summary>
        protected override void DoReboot()
        {
            _ServerRebootItem.Reboot = true;
            _ServerRebootItem.ApplyEdit();
            _ServerRebootItem = _ServerRebootItem.Save();
        }
    }

    public abstract class ServerRebootProgressWorkerBase : IProgressWorker
    {
        /// <summary>
        /// Auto-reset: each Set releases one WaitOne. A Set before the wait, such as a disconnect
        /// during DoReboot, stays signalled, so the wait returns at once.
        /// </summary>
        AutoResetEvent _WaitForServerRestart = new AutoResetEvent(false);

        public abstract void DoWork();

        public virtual void Cancel()
        {
            _WaitForServerRestart.Set();
        }

        public abstract bool IsCanceled { get; }

        protected abstract void DoReboot();

        #region IProgressWorker

        public event Pridenia.PBS.Core.Contract.ProgressUpdate Progress;

        public event EventHandler<OperationCompleteArgs> OperationComplete;

        protected void FireOperationComplete(object sender, OperationCompleteArgs args)
        {
            if (OperationComplete != null)
                OperationComplete(sender, args);
        }

        /// <summary>
        /// The handler is subscribed before DoReboot, so an early disconnect is not missed.
        /// Removing it with a new delegate works because delegates compare by target and method.
        /// </summary>
        protected void ShowRebootProgress()
        {
            ConnectionInterface.Instance.DisconnectedFromServer += new EventHandler<Core.General.DisconnectedEventArgs>(Instance_DisconnectedFromServer);
            UpdateProgress(new Pridenia.PBS.Core.Contract.ProgressEventArgs(Properties.Resources.ProgressWorkerRestartServerMsg, "", true, false));


            DoReboot();

            _WaitForServerRestart.WaitOne();
            UpdateProgress(new Pridenia.PBS.Core.Contract.ProgressEventArgs(Properties.Resources.ProgressWorkerRestartServerMsg, "", false, true));
            ConnectionInterface.Instance.DisconnectedFromServer -= new EventHandler<Core.General.DisconnectedEventArgs>(Instance_DisconnectedFromServer);
        }

        protected void UpdateProgress(Pridenia.PBS.Core.Contract.ProgressEventArgs e)
        {
            if (Progress != null)
            {
                Progress(e);
            }

        }

        void Instance_DisconnectedFromServer(object sender, Core.General.DisconnectedEventArgs e)
        {
            _WaitForServerRestart.Set();
        }

        #endregion
    }
}
