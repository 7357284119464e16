/*
 * Shows the current login state, connection type, user role and server or archive details in a
 * WinForms smart part, with a button to disconnect. The object builder injects the presenter
 * through the write-only Presenter property, and the setter hands this view back to it. OnLoad
 * then asks the presenter to bind, and the presenter calls Bind with the current server, archive
 * info and connection kind. Bind fills the labels from one of three sources or clears them, then
 * resizes the control and swaps the buttons for offline mode. Both disconnect buttons use one
 * click handler, which asks the presenter to log out.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.WorkspaceInteraction;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.StartModule.Properties;

namespace Pridenia.PBS.StartModule
{
    [SmartPart]
// ReSharper disable once InconsistentNaming
    public partial class LoginStatusInformationView : BaseView, ILoginStatusInformationView
    {
        /// <summary>
        /// Pixels taken off the designed height outside offline mode, where the file creation time
        /// label and value are hidden.
        /// </summary>
        private const int OfflineToServerConnectHeightDiff = 19;

        private int heightInOfflineMode;
        private int heightNotInOfflineMode;

        private LoginStatusInformationViewPresenter _presenter;
        /// <summary>
        /// OnLoad uses _presenter without a null check, so this setter must have run before the
        /// control loads.
        /// </summary>
        [CreateNew]
        public LoginStatusInformationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;                
            }
        }


        public LoginStatusInformationView()
        {
            InitializeComponent();

            // Both heights are fixed once from the height left by InitializeComponent. For a
            // designed height of 120, offline mode uses 120 and every other state uses 101.
            heightInOfflineMode = Height;
            heightNotInOfflineMode = Height - OfflineToServerConnectHeightDiff;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // The presenter binds before the base load runs, so the labels already hold data when
            // Load handlers fire.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// The branches are tried in order, and each needs its matching item: Remote and Local need
        /// a server, and Offline needs archive info. None, or a state whose item is null, falls
        /// through to the last branch and blanks the fields. The visibility, height and button
        /// steps below run after whichever branch was taken.
        /// </summary>
        public void Bind(Server serverItem, GSDArchiveInfo gsdArchiveInfoItem, ConnectedToServer connected)
        {
                if (connected == ConnectedToServer.Remote && serverItem != null)
                {

                    // For Remote the role comes from the server's user role; for Local and Offline
                    // it comes from the current principal.
                    SetRoleText(serverItem.UserRole);
                    ulConnectionTypeText.Value = Resources.RemoteConnectionType;                                       
                    SetInfoFromServer(serverItem);
                }
                else if (connected == ConnectedToServer.Local && serverItem != null)
                {
                    SetRoleText(Core.General.Helper.Functions.GetUserRoleFromPricipal());
                    ulConnectionTypeText.Value = Resources.LocalConnectionType;

                    SetInfoFromServer(serverItem);
                }
                else if (connected == ConnectedToServer.Offline && gsdArchiveInfoItem != null)
                {
                    SetRoleText(Core.General.Helper.Functions.GetUserRoleFromPricipal());
                    // The offline text is a format resource that is filled with the string
                    // returned by Colors.LorrobexRedString.
                    ulConnectionTypeText.Value = string.Format(Resources.OfflineConnectionType,
                                                               Colors.LorrobexRedString());

                    SetInfoFromGsdArchive(gsdArchiveInfoItem);
                }
                else
                {
                    SetEmptyText();
                    ulRoleValue.Text = String.Empty;
                }

                // Offline mode shows the file time row and the offline disconnect button, and it
                // uses the taller height.
                ulFileCreationTimeValue.Visible = connected == ConnectedToServer.Offline;
                ulFileCreationTime.Visible = connected == ConnectedToServer.Offline;

                Height = connected == ConnectedToServer.Offline
                             ? heightInOfflineMode
                             : heightNotInOfflineMode;

                ubDisconnect.Visible = connected != ConnectedToServer.Offline;          
                
                ubDisconnectOffline.Visible = connected == ConnectedToServer.Offline;
        }


        /// <summary>
        /// Offline data source. Unlike the server path, it also fills the file creation time.
        /// </summary>
        private void SetInfoFromGsdArchive(GSDArchiveInfo gsdArchiveInfoItem)
        {
            ulCommentValue.Text = gsdArchiveInfoItem.ObjectDescriptionCleaned;
            ulFirmwareValue.Text = gsdArchiveInfoItem.FirmwareVersion;
            ulObjectValue.Text = gsdArchiveInfoItem.ObjectName;
            ulServerName.Text = gsdArchiveInfoItem.ServerName;
            ulServiceIdValue.Text = gsdArchiveInfoItem.ServiceId;
            ulFileCreationTimeValue.Text = gsdArchiveInfoItem.FileCreationTimeText;            
        }

        private void SetInfoFromServer(Server serverItem)
        {
            ulCommentValue.Text = serverItem.ObjectDescriptionCleaned;
            // For server connections the firmware field shows the server's version.
            ulFirmwareValue.Text = serverItem.ServerVersion;
            ulObjectValue.Text = serverItem.ObjectName;
            ulServerName.Text = serverItem.ServerName;
            ulServiceIdValue.Text = serverItem.ServiceId;
        }

        private void SetEmptyText()
        {
            ulCommentValue.Text = String.Empty;
            ulConnectionTypeText.Text = String.Empty;
            ulFirmwareValue.Text = String.Empty;
            ulObjectValue.Text = String.Empty;
            ulServerName.Text = String.Empty;
            ulServiceIdValue.Text = String.Empty;
        }

        private void SetRoleText(UserRole role)
        {
            ulRoleValue.Text = Infrastructure.Interface.Helper.Functions.GetRoleName(role);
        }

        /// <summary>
        /// Both disconnect buttons are wired to this handler. The wait cursor stays up for the
        /// whole Logout call, including the disconnect and any deactivation event it raises.
        /// </summary>
        private void ubDisconnect_Click(object sender, System.EventArgs e)
        {
            using (new WaitCursor())
            {
                _presenter.Logout();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter is disposed with the view only on explicit disposal, before the
            // designer components.
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
