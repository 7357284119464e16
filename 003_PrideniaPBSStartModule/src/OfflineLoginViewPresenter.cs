/*
 * Presenter behind the offline login view: it listens to the core service for dongle and
 * connection changes, keeps the archive the user picked, and decides when the connect button may
 * be enabled. OnViewReady must run first; it sets the view's start folder, subscribes to service
 * events and pushes the initial state. ValidateGsdArchive parses and stores the chosen archive,
 * which ConnectOffline then uses to log in. After a successful login it raises global event-broker
 * topics that carry the archive's firmware version number to other modules.
 */
using System;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.StartModule.Properties;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.StartModule
{
    public class OfflineLoginViewPresenter : BasePresenter<IOfflineLoginView>
    {
        /// <summary>
        /// Archive last parsed from the user's choice; it is null when none was chosen or parsing
        /// failed, which keeps connect disabled.
        /// </summary>
        private GSDArchiveInfo _gsdArchiveInfo;

        /// <summary>
        /// Global topics raised by ConnectOffline; subscribers receive the firmware version number
        /// of the selected archive.
        /// </summary>
        [EventPublication("EventTopic://SeriesActivateRequest", PublicationScope.Global)]
        public event EventHandler<EventArgs<int>> SeriesActivateRequest;

        [EventPublication("EventTopic://SeriesDeactivateRequest", PublicationScope.Global)]
        public event EventHandler<EventArgs<int>> SeriesDeactivateRequest;

        [EventPublication("EventTopic://ConnectingToServer", PublicationScope.Global)]
        public event EventHandler<EventArgs> ConnectingToServer;

        #region MemberOverrides

        public override void OnViewReady()
        {
            base.OnViewReady();

            View.StartDirectory = CoreService.GpfPath;

            // Both connection events only recompute the enable state.
            CoreService.ConnectionStateChanged += CoreService_ConnectionStateChanged;
            CoreService.DisconnectedFromServer += CoreService_DisconnectedFromServer;

            CoreService.DongleStateChanged += CoreService_DongleStateChanged;
            // The initial sync uses the last known dongle state, so the view shows the right state
            // before any change event arrives.
            UpdateUI(CoreService.LastDongleStateChange, CoreService.CurrentRole);
            EnableUI();
        }

        #endregion
        public void OnCloseView()
        {
            CloseView();
        }
        #region EventHandling

        /// <summary>
        /// The role is read from the service at event time, not taken from the event.
        /// </summary>
        private void CoreService_DongleStateChanged(object sender, GDVDongleStateChangedEventArgs e)
        {
            UpdateUI(e.State, CoreService.CurrentRole);
        }

        private void CoreService_ConnectionStateChanged(object sender, EventArgs e)
        {
            EnableUI();
        }

        private void CoreService_DisconnectedFromServer(object sender, EventArgs<bool, bool> e)
        {
            EnableUI();
        }

        #endregion

        #region Logic

        /// <summary>
        /// Gathers every input the view's enable rules need on each call, so it can be called after
        /// any change.
        /// </summary>
        internal void EnableUI()
        {
            View.EnableUI(CoreService.IsLocalServerConnected, CoreService.IsGfzConnected,
                          CoreService.LastDongleStateChange == GDVDongleState.Valid, CoreService.CurrentRole == UserRole.LorrobexService, IsSelectedArchiveConnectable());
        }

        private void UpdateUI(GDVDongleState state, UserRole role)
        {
            View.UpdateUI(state, role);
        }


        /// <summary>
        /// Connectable only if an archive is loaded, it differs by != from the one
        /// GetCurrentConnectedGsdArchive returns, and it is version compatible.
        /// </summary>
        private bool IsSelectedArchiveConnectable()
        {
            return (_gsdArchiveInfo != null
                && _gsdArchiveInfo != GSDArchiveInfo.GetCurrentConnectedGsdArchive()
                && _gsdArchiveInfo.VersionCompatible); 
        }


        #endregion

        #region GUILogic


        /// <summary>
        /// A parse failure is logged with the path, reported in a message box, and clears the
        /// stored archive; either way the view is rebound and the enable state recomputed, so a bad
        /// file hides the info box and disables connect.
        /// </summary>
        internal void ValidateGsdArchive(string gsdArchivePath)
        {
            try
            {
                _gsdArchiveInfo = GSDArchiveInfo.Get(gsdArchivePath);
            }
            catch (Exception ex)
            {
                Logging.LogError(String.Format(LoggingStrings.OfflineLoginPrideniaArchiveNotValid, gsdArchivePath), ex);
                View.Show(Resources.OfflineLoginArchiveNotValid, Resources.ErrorTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
                _gsdArchiveInfo = null;
            }
            View.Bind(_gsdArchiveInfo);
            EnableUI();
        }


        internal void ConnectOffline(string password)
        {
            bool logInEntered = false;

            // Any existing session, offline or server, is closed first; if Disconnect returns
            // false the login stops without a further message. After a disconnect, deactivation is
            // requested for the new archive's firmware version number.
            if (CoreService.IsOfflineMode
                || CoreService.IsLocalServerConnected
                || CoreService.IsGfzServerConnected)
            {
                if (!CoreService.Disconnect())
                {
                    return; // Verbindung konnte nicht getrennt werden.
                }
                SeriesDeactivateRequest(WorkItem, new EventArgs<int>(_gsdArchiveInfo.FirmwareVersionNumber));
            }

            try
            {
                // The identity pairs the typed password with the role the service currently holds.
                // On true, series activation and then the connecting notice are published in that
                // order; false shows a login-failed warning, and an exception shows its message
                // under the same title.
                if (CoreService.ConnectOffline(new LorrobexIdentity(password, CoreService.CurrentRole), _gsdArchiveInfo))
                {
                    SeriesActivateRequest(WorkItem, new EventArgs<int>(_gsdArchiveInfo.FirmwareVersionNumber));
                    ConnectingToServer(WorkItem, EventArgs.Empty);
                }
                else
                {
                    View.Show(Resources.HomeModuleLoginViewLogInFailedText, Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
                }
            }
            catch (Exception ex)
            {
                View.Show(ex.Message, Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
            }

            if (!logInEntered)
            {
                logInEntered = true;
            }
        }

        #endregion
    }
}
