using System;
using System.IO;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.ServerModule.Properties;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    public class ServerLogViewPresenter : BasePresenter<IServerLogView>
    {
        private ServerLog _serverLog;

        [State("State://ServerLogItem")]
        public ServerLog ServerLog
        {
            get { return _serverLog; }
            set
            {
                // Detaching from the old log first stops a replaced log from triggering rebinds;
                // assigning null only detaches.
                if (ServerLog != null)
                {                    
                    ServerLog.OperationComplete -= ServerLog_OperationComplete;
                }

                _serverLog = value;

                if (ServerLog != null)
                {
                    ServerLog.OperationComplete += ServerLog_OperationComplete;
                }
            }
        }

        [ServiceDependency]
        public MainService MainService { get; set; }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribed once the view exists, because the handler calls into View; the
            // subscription is removed in Dispose.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            Bind();
            UpdateUI();
        }

        public void OnCloseView()
        {
            base.CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Changes to any other state key are ignored.
            if (e.Key == "State://ServerLogItem")
            {
                ServerLog = (ServerLog)e.NewValue;
                Bind();
                UpdateUI();
            }
        }


        /// <summary>
        /// ThreadOption.UserInterface delivers the event on the UI thread, so UpdateUI can touch
        /// the view directly.
        /// </summary>
        [EventSubscription("EventTopic://GsdStatusChanged", ThreadOption.UserInterface)]
        public void OnGsdStatusChanged(object sender, EventArgs<GSDStatus> gsdStatus)
        {
            UpdateUI();
        }

        private void ServerLog_OperationComplete(object sender, OperationCompleteArgs e)
        {
            var control = View as Control;
            RunBind(control, sender, e);
        }

        private void UpdateUI()
        {
            View.EnableUI(MainService.CurrentGSDStatus == GSDStatus.Open && !CoreService.IsOfflineMode);
        }

        private delegate void RunBindCallback(Control control, object sender, OperationCompleteArgs e);

        /// <summary>
        /// From a worker thread it calls itself again through control.Invoke with the same
        /// arguments, so the second call sees InvokeRequired false and binds; Invoke blocks the
        /// worker until that finishes.
        /// </summary>
        private void RunBind(Control control, object sender, OperationCompleteArgs e)
        {
            if (control.InvokeRequired)
            {
                var runBindCallback = new RunBindCallback(RunBind);
                control.Invoke(runBindCallback, new object[] { control, sender, e });
            }
            else
            {
                Bind();
            }
        }

        /// <summary>
        /// Errors raised while binding, such as a failure to read the file inside the view, are
        /// logged rather than shown to the user.
        /// </summary>
        private void Bind()
        {
            try
            {
                using (new AppUtils.WaitCursor())
                {
                    View.Bind(ServerLog);
                }
            }
            catch (Exception ex)
            {
                Logging.LogError( LoggingStrings.ServerModuleDatabindingFailed, ex, typeof(ServerLogViewPresenter));
            }
        }

        public void LoadServerLog()
        {
            // Any file already on disk is shown at once, then the transfer is started with a
            // progress display; the OperationComplete subscription rebinds when the log reports
            // completion.
            if (ServerLog != null && File.Exists(ServerLog.FileName))
            {
                Bind();
            }

            ShowProgressHelper4.ShowFileTransferProgress(WorkItem, Resources.ServerModuleLoadServerLogProgressTitle,
                                                                  ServerLog);
        }

        public void ExportServerLog(string filePath)
        {
            try
            {
                // Failures are logged with the target path and reported to the user, so a failed
                // export leaves the view unchanged.
                ServerLog.Export(filePath);
            }
            catch (Exception ex)
            {                
                LogAndShowError(string.Format(LoggingStrings.ExportLogFailed, filePath), ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Assigning null goes through the setter, which detaches the OperationComplete handler
            // from the current log.
            ServerLog = null;
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            base.Dispose(disposing);
        }
    }
}
