using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.ServerModule
{
	/// <summary>
	/// Confirms a restart, publishes RebootServer globally, locks the view and shows progress, then
	/// keeps the item the progress worker returns.
	/// </summary>
	public class RebootServerViewPresenter: BasePresenter<IRebootServerView>
	{
		#region Fields
		private ServerReboot _serverRebootItem;
		#endregion Fields

		#region Constructors

		#endregion Constructors

		#region Attributes

        /// <summary>
        /// Server to Reboot
		/// </summary>
		[State("State://ServerRebootItem")]
        public ServerReboot ServerRebootItem
        {
            get { return _serverRebootItem; }
            set { _serverRebootItem = value; }
        }
		#endregion Attributes

		#region Methods

		#region Presenter Methods

        /// <summary>
        /// Called by View during the Load event (but before Form.Load is called).
        /// Only when running in runtime!
        /// </summary>
		protected override void OnViewSet()
		{
			base.OnViewSet();

			// catch State Changes
			WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
		}

		#endregion Presenter Methods

		#region Public Methods

		public void OnCloseView()
		{
			this.CloseView();
		}
		#endregion Public Methods


		#region Event Handler

        /// <summary>
        /// Handles the StateChanged event of the State control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Microsoft.Practices.CompositeUI.StateChangedEventArgs">StateChangedEventArgs</see> instance containing the event data.</param>
		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			// This key must match the State attribute on ServerRebootItem, or updates from the
			// WorkItem are ignored.
			if(e.Key == "State://ServerRebootItem" )
			{
				ServerRebootItem = (ServerReboot) e.NewValue;
			}	
		}

        /// <summary>
        /// Resets the server.
        /// </summary>
        public void ResetServer()
        {
            try
            {
                // Answering Cancel in the confirmation does nothing.
                if (View.Show(Properties.Resources.ServerModuleRebootServerViewRebootSever, Properties.Resources.ServerModuleRebootServerViewRebootSeverHeader,
                    MessageBoxButtonsEx.OKCancel, MessageBoxIconEx.Question) == DialogResultEx.OK)
                {
                    // Built before the event is published and the view is locked, so a failure
                    // here announces nothing and leaves the button enabled.
                    var oProgress = new Core.BusinessObjects.ProgressWorker.ServerRebootProgressWorker(ServerRebootItem);

                    // Null when no one subscribes.
                    if (RebootServer != null)
                    {
                        RebootServer(this, new EventArgs());
                    }

                    if (View != null)
                        View.Lock();

                    CommonModule.Helpers.ShowProgressHelper.ShowFileTransferProgress(WorkItem, Properties.Resources.ServerModuleWIServerRebootTitle, oProgress);

                    // Replaced by the worker's item once the progress display returns.
                    ServerRebootItem = oProgress.ServerRebootItem;

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, including one from a RebootServer subscriber.
                // If it happens after Lock, the button stays disabled.
                Logging.LogError(Properties.LoggingStrings.ServerModuleErrorWhileTryToRebootSever, ex, typeof(RebootServerViewPresenter));
                View.Show(string.Format(Properties.Resources.ServerModuleRebootServerViewErrorRebootSever, ex.Message),
                    Properties.Resources.ServerModuleRebootServerViewErrorRebootSeverHeader,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);
            }
        }
        #endregion Event Handler

        /// <summary>
        /// Publishes the RebootServer event.
        /// </summary>
        [EventPublication("EventTopic://RebootServer", PublicationScope.Global)]
        public event EventHandler<EventArgs> RebootServer;

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The presenter owns the item, and clearing it makes a repeated Dispose skip it.
            if(ServerRebootItem != null)
            {
                ServerRebootItem.Dispose();
                ServerRebootItem = null;
            }
            
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);
        }

        #endregion

        #endregion Methods
    }
}
