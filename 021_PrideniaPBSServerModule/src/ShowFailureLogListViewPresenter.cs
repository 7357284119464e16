/*
 * Binds the error log held in work item state to the failure log list view, and enables the view
 * only while the server status allows it. The log reaches the presenter through the injected state
 * property or a later state change. Either way the presenter rebinds. Completion events from the
 * log may come from another thread, so they are marshalled to the UI thread before binding. Global
 * status-change events and view readiness re-evaluate whether the UI is enabled.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using EventArgs = System.EventArgs;

namespace Pridenia.PBS.ServerModule
{
    public class ShowFailureLogListViewPresenter : BasePresenter<IShowFailureLogListView>
    {
		#region Private Fields

	    private ErrorLog _errorLog;

		#endregion

		#region Services

	    [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion

        #region Properties
		#region State
        [State("State://ErrorLogItem")]
        public ErrorLog ErrorLog
        {
            get { return _errorLog; }
            // Moving the handler from the old log to the new one means only the current log's
            // completions trigger a rebind. A replaced log would otherwise keep calling into this
            // presenter. Null is accepted and simply detaches, which Dispose relies on.
            set
            {
                if (_errorLog != null)
                    _errorLog.OperationComplete -= ErrorLog_OperationComplete;

                _errorLog = value;

                if (_errorLog != null)
                    _errorLog.OperationComplete += ErrorLog_OperationComplete;
            }
        }
		#endregion
		#endregion

		#region Override Methods
		protected override void OnViewSet()
		{
			base.OnViewSet();
            // Listens for later replacements of the error log item in state. Dispose removes this
            // handler.
            WorkItem.State.StateChanged += State_StateChanged;
		}

		public override void OnViewReady()
		{
			base.OnViewReady();

            // If no log has been set yet, Bind catches and logs the failure rather than throwing.
            Bind();
            UpdateUI();
		}

        public void OnCloseView()
        {
            CloseView();
        }
		#endregion

        #region State Methods

        private void State_StateChanged (object sender, StateChangedEventArgs e)
        {
            // The key must match the State attribute on ErrorLog. Changes to any other state key
            // are ignored.
            if (e.Key == "State://ErrorLogItem")
            {
                // Render new State
                ErrorLog = (ErrorLog) e.NewValue;
                Bind();
                UpdateUI();
            }
        }

        #endregion

        #region External EventHandlers

		[EventSubscription("EventTopic://GsdStatusChanged", ThreadOption.UserInterface)]
        public void OnGsdStatusChanged(object sender, Infrastructure.Interface.EventArgs<GSDStatus> gsdStatus)
        {
            UpdateUI();
        }

        #endregion

        #region EventHandlers

        private void ErrorLog_OperationComplete(object sender, OperationCompleteArgs e)
        {
            // Use run with invoke to update datagridview, as Fill(dt) is runned in a workerThread
             var control = View as Control;
            RunBind(control, sender, e);
        }

        #endregion

        #region Private Methods

        private void UpdateUI()
        {
			// The view is enabled only when the status is IPMHi and the client is not offline. Any
			// other status, or offline mode, disables it.
			View.EnableUI(MainService.CurrentGSDStatus == GSDStatus.IPMHi  && !CoreService.IsOfflineMode);
        }
        
        private delegate void RunBindCallback(Control control, object sender, OperationCompleteArgs e);
        /// <summary>
        /// When called off the UI thread, this re-enters itself via Invoke on the control's thread,
        /// where InvokeRequired is false, so that call reaches Bind.
        /// </summary>
        private void RunBind(Control control, object sender, OperationCompleteArgs e)
        {
            if (control.InvokeRequired)
            {
                // Since we are not in the UI thread, use Invoke. It will block until the ui thread has responded
                var callback = new RunBindCallback(RunBind);
                control.Invoke(callback, new object[] {control, sender, e});
            }
            else
            {
                // Yeah, we are in the UI thread, go ahead
                Bind();
            }
        }

        private void Bind()
        {
            try
            {
                // Any exception here, including one from a missing log, is logged and not
                // rethrown.
                var data = _errorLog.Data;
                View.Bind(data);
            }
            catch (Exception ex)
            {
                Logging.LogError(Properties.LoggingStrings.ServerModuleDatabindingFailed, ex, typeof (ShowFailureLogListViewPresenter));
            }
        }

        public void Update()
        {
            // Runs the error log as the worker behind a progress display. The cast throws if the
            // log does not implement IProgressWorker2.
            ShowProgressHelper4.ShowFileTransferProgress(WorkItem,
                                                        Properties.Resources.ServerModuleLoadErrorLogProgressTitle,
                                                        (IProgressWorker2)ErrorLog);
        }

        public void ExportErrorLog(string filePath)
        {
            try
            {
                this.ErrorLog.Export(filePath);
            }
            catch (Exception ex)
            {
                // Export failures are logged and shown with the target path in the message instead
                // of propagating.
                LogAndShowError(string.Format(Properties.LoggingStrings.ExportLogFailed, filePath), ex);
            }
        }

		#region Dispose

		protected override void Dispose(bool disposing)
		{
            // Assigning null through the property detaches the OperationComplete handler before
            // the presenter goes away.
            ErrorLog = null;
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
			base.Dispose(disposing);
		}
		#endregion
        #endregion
    }
}
