/*
 * Lists remote servers and handles logging in to the GFZ and to a chosen remote server. When the
 * view is ready it subscribes to the core service's connection events, loads the servers, binds
 * them to the view and starts a timer that refreshes the list. Each refresh, connection change or
 * disconnection ends in EnableUI, which passes the core service's connection flags and the local
 * lockout flag to the view. Login detaches the connection handlers while it connects and
 * reattaches them on every path after that, including both catch blocks. OnCloseView stops the
 * timer before closing the view.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.StartModule
{
    public class GFZLoginViewPresenter : BasePresenter<IGFZLoginView>
    {
        /// <summary>
        /// Set when the core service throws LoginAttemptsReachedException. It is cleared only by
        /// LoginWaitTimeOutEnd, and until then every EnableUI call passes it to the view.
        /// </summary>
        private bool loginAttemptsReached;
        private Servers _serverList;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI message loop, so RefreshList can update the
        /// view directly.
        /// </summary>
        private Timer _timer = new Timer();

        /// <summary>
        /// This request is invoked when the other presenter
        /// should be activated.
        /// </summary>
        [EventPublication("EventTopic://SeriesActivateRequest")]
        public event EventHandler<EventArgs<int>> SeriesActivateRequest;
        /// <summary>
        /// This request is invoked when the other presenter
        /// should be deactivated.
        /// </summary>
        [EventPublication("EventTopic://SeriesDeactivateRequest")]
        public event EventHandler<EventArgs<int>> SeriesDeactivateRequest;

        /// <summary>
        /// This request is invoked when the module is currently connecting
        /// to a remote server.
        /// </summary>
        [EventPublication("EventTopic://ConnectingToServer")]
        public event EventHandler<System.EventArgs> ConnectingToServer;

        /// <summary>
        /// This request is invoked when the GFZ was connected
        /// </summary>
        [EventPublication("EventTopic://ConnectedToGfz")]
        public event EventHandler<System.EventArgs> ConnectedToGfz;

        public Servers ServerList
        {
            get { return _serverList; }
            set { _serverList = value; }
        }

        public override void OnViewReady()
        {
            //Connect to events
            base.OnViewReady();
            // These same two handlers are removed and added again by Login, so a subscription must
            // match these delegate types exactly for the removal to take effect.
            base.CoreService.ConnectionStateChanged += new EventHandler(CoreService_ConnectionStateChanged);
            base.CoreService.DisconnectedFromServer += new EventHandler<EventArgs<bool, bool>>(CoreService_DisconnectedFromServer);
            
            //Get remote servers
            _serverList = Servers.GetRemoteServers();
            this.Bind();
            
            //Refresh list frequently
            _timer.Tick += new EventHandler(_timer_Tick);
            // 3000 milliseconds, so the server list is refreshed every three seconds while the
            // view is open.
            _timer.Interval = 3000;
            _timer.Start();
        }

        void _timer_Tick(object sender, System.EventArgs e)
        {
            this.RefreshList();
        }

        private void CoreService_ConnectionStateChanged(object sender, System.EventArgs e)
        {
            this.EnableUI();
        }

        private void CoreService_DisconnectedFromServer(object sender, EventArgs<bool, bool> e)
        {
            this.EnableUI();
        }

        public void OnCloseView()
        {
            // Stopping the timer first keeps later ticks from refreshing and rebinding a view that
            // has been closed.
            _timer.Stop();
            base.CloseView();
        }

        /// <summary>
        /// Bind data to list view.
        /// </summary>
        private void Bind()
        {
            try
            {
                // A binding failure is logged and not shown to the user, so the view keeps its
                // previous contents.
                base.View.Bind(ServerList);
            }
            catch (System.Exception ex)
            {
                base.Logging.LogError(StartModule.Properties.LoggingStrings.HomeModuleDatabindingFailed, ex, typeof(GFZLoginViewPresenter));
            }
        }

        /// <summary>
        /// Enable or disable UI according to server state.
        /// </summary>
        internal void EnableUI()
        {
            // The view receives four connection flags from the core service, plus the lockout flag
            // that only this presenter keeps.
            base.View.EnableUI(base.CoreService.IsLocalServerConnected, base.CoreService.IsOfflineMode, 
            base.CoreService.IsGfzConnected, base.CoreService.IsGfzServerConnected, loginAttemptsReached);
        }

        internal void RefreshList()
        {
            //refresh remote server information
            _serverList.Refresh();
            this.Bind();
            this.EnableUI();
        }

        /// <summary>
        /// Connect the current client to the GFZ.
        /// </summary>
        internal void ConnectToGfz(string userName, string password)
        {
            try
            {
                // On true, ConnectedToGfz is raised with the work item as sender. On false, a
                // general failure message is shown and nothing else changes.
                if (base.CoreService.ConnectToGfz(userName, password))
                    ConnectedToGfz(base.WorkItem, System.EventArgs.Empty);
                else
                    View.Show(StartModule.Properties.Resources.GfzLginViewConnectingToGfzFailedGeneralError,
                        StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            }
            catch (LoginAttemptsReachedException)
            {
                // The flag is set before EnableUI so the view locks at once. It stays set until
                // LoginWaitTimeOutEnd is called.
                loginAttemptsReached = true;
                this.EnableUI();
                View.Show(StartModule.Properties.Resources.LoginAttemptsReachedMsg,
                    StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Stop);
            }
            catch (System.Exception ex)
            {
                View.Show(ex.Message,
                    StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            }
            
        }

        internal void Login(Server server, bool replaceExistingUser)
        {
            // An existing GFZ server connection is dropped first. If that disconnect fails, the
            // method returns before any handler is detached, so the subscriptions are left
            // unchanged.
            if (base.CoreService.IsGfzServerConnected)
            {
                // disconnect form remote server
                if (!base.CoreService.DisconnectFromRemoteServer())
                {
                    return;
                }

                //deactivate old server series
                SeriesDeactivateRequest(base.WorkItem, new EventArgs<int>(server.ServerVersionNumber));
            }

            try
            {
                // unsubscribe form state changed events
                base.CoreService.ConnectionStateChanged -= new EventHandler(CoreService_ConnectionStateChanged);
                base.CoreService.DisconnectedFromServer -= new EventHandler<EventArgs<bool, bool>>(CoreService_DisconnectedFromServer);

                //connect to remote server
                if (base.CoreService.ConnectToRemoteServer(server, replaceExistingUser))
                {
                    //activate server series
                    SeriesActivateRequest(base.WorkItem, new EventArgs<int>(server.ServerVersionNumber));

                    // inform system about wait time
                    ConnectingToServer(base.WorkItem, System.EventArgs.Empty);

                    // This is set only after a successful connect and after both events have been
                    // raised.
                    server.IsConnectedWithThisServer = true;
                }
                else
                {
                    View.Show(StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedText,
                        StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                }

                // This explicit refresh is needed because the handlers were detached during the
                // connect, so no event updated the view.
                this.EnableUI();

                // Event handler subscription
                base.CoreService.ConnectionStateChanged += new EventHandler(CoreService_ConnectionStateChanged);
                base.CoreService.DisconnectedFromServer += new EventHandler<EventArgs<bool, bool>>(CoreService_DisconnectedFromServer);
            }
            catch (LowerOrEqualClientConnectedException ex)
            {
                // The reattachment at the end of the try block is skipped when an exception is
                // thrown, so each catch reattaches the handlers itself before doing anything else.
                base.CoreService.ConnectionStateChanged += new EventHandler(CoreService_ConnectionStateChanged);
                base.CoreService.DisconnectedFromServer += new EventHandler<EventArgs<bool, bool>>(CoreService_DisconnectedFromServer);

                // Answering Yes calls Login again with replaceExistingUser set to true. That call
                // runs the whole flow again, including the disconnect check and the detaching of
                // the handlers.
                if (View.Show(ex.Message, 
                            StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, 
                            MessageBoxButtonsEx.YesNo, 
                            MessageBoxIconEx.Warning) == DialogResultEx.Yes)
                {
                    // login agin with replace=true
                    this.Login(server, true);
                }
            }            
            catch (System.Exception ex)
            {
                base.CoreService.ConnectionStateChanged += new EventHandler(CoreService_ConnectionStateChanged);
                base.CoreService.DisconnectedFromServer += new EventHandler<EventArgs<bool, bool>>(CoreService_DisconnectedFromServer);

                // An exception whose message begins with this text is treated as a lost
                // connection. The presenter asks the core service to reconnect to the GFZ and
                // shows a no-connection message. Any other exception shows its own message.
                if (ex.Message.StartsWith("State change from"))
                {
                    base.CoreService.ReconnectToGFZ();

                    View.Show(
                        StartModule.Properties.Resources.HomeModuleModuleControllerLogOutNoConection,
                        StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle,
                        MessageBoxButtonsEx.OK,
                        MessageBoxIconEx.Error);
                }
                else
                {
                    View.Show(
                        ex.Message,
                        StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle,
                        MessageBoxButtonsEx.OK,
                        MessageBoxIconEx.Error);
                }
            }
        }
        
        internal void Logout()
        {
            // The view is not updated here directly. It changes only if the core service raises
            // one of the subscribed connection events.
            base.CoreService.Disconnect();
        }

        internal void LoginWaitTimeOutEnd()
        {
            // Clearing the lockout and calling EnableUI lets the view accept login input again.
            loginAttemptsReached = false;
            this.EnableUI();
        }
    }
}
