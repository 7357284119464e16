/*
 * Works out the current connection state from CoreService and passes it to the login status view,
 * together with the current server and archive info. This happens when the view becomes ready and
 * again whenever the global connect or disconnect topics arrive on the UI thread. It also handles
 * logout for the view by calling the disconnect method that matches the connection kind. When the
 * disconnect succeeds, it publishes a global series deactivation request.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.WorkspaceInteraction;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    
    // ReSharper disable once InconsistentNaming
    public class LoginStatusInformationViewPresenter : BasePresenter<ILoginStatusInformationView>
    {
        /// <summary>
        /// Raised only from Logout, with the work item as sender and a value of 0.
        /// </summary>
        [EventPublication("EventTopic://SeriesDeactivateRequest", PublicationScope.Global)]
        public event EventHandler<EventArgs<int>> SeriesDeactivateRequest;

        public override void OnViewReady()
        {
            base.OnViewReady();

            Bind();
        }

        public void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Does nothing while no view is set. Both the server and the archive info are read on
        /// every call, and the view chooses which one to show.
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                Server serverItem = Server.GetCurrentConnectedServer();
                GSDArchiveInfo gfzArchiveInfo = GSDArchiveInfo.GetCurrentConnectedGsdArchive();

                ConnectedToServer connected;
                // Checks run in priority order: a local server wins over a remote one, and offline
                // mode counts only when neither is connected.
                if (CoreService.IsLocalServerConnected)
                {
                    connected = ConnectedToServer.Local;
                }
                else if (CoreService.IsGfzServerConnected)
                {
                    connected = ConnectedToServer.Remote;
                }
                else    if (CoreService.IsOfflineMode)
                {
                    connected = ConnectedToServer.Offline;
                }
                else
                {
                    connected = ConnectedToServer.None;
                }

                View.Bind(serverItem, gfzArchiveInfo, connected);
            }
        }

        internal void Logout()
        {
            // Stays false when nothing is connected or a disconnect fails, so no event is raised.
            bool logoutResult = false;

            if (CoreService.IsLocalServerConnected ||
                CoreService.IsOfflineMode)
            {
                logoutResult = CoreService.Disconnect(); // Disconnect from local or offline server
            }
            else if (CoreService.IsGfzServerConnected)
            {
                logoutResult = CoreService.DisconnectFromRemoteServer();
            }

            if (logoutResult)
            {
                SeriesDeactivateRequest(WorkItem, new EventArgs<int>(0)); // deactivate the whole series view
            }
        }

        #region event subscriptions

        /// <summary>
        /// Both topics simply rebind, so the view is refreshed after any connect or disconnect.
        /// </summary>
        [EventSubscription("EventTopic://ConnectedToServer", ThreadOption.UserInterface)]
        public void OnConnectedToServer(object sender, System.EventArgs e)
        {
            Bind();
        }
      
        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, System.EventArgs e)
        {
            Bind();
        }

        #endregion

    }
}
