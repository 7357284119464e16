/*
 * Drives the login area of the start screen. When the work item starts, it creates the start
 * content, the bottom info view, three login views and the change-password and login-detail work
 * items, and it adds four ribbon state buttons. Each button's command handler checks its own
 * button, shows the matching view in the StartContentFunctionWS workspace and publishes the
 * matching bottom-info text. CoreService events keep the buttons in step with connection, dongle
 * and role state, and disconnect notices become warning boxes followed by a global
 * DisConnectedFromServer event. Closing the main form asks for confirmation and tries to
 * disconnect CoreService; a failed disconnect cancels the close, and otherwise CoreService is
 * deinitialized.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Pridenia.PBS.Core.General;
using Role = Pridenia.PBS.Core.General.UserRole;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UI;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.StartModule.Properties;
using Infragistics.Win.UltraWinToolbars;

namespace Pridenia.PBS.StartModule.WorkItems
{
    public class LoginWI : BaseWorkItem, IMainWorkItem
    {
        /// <summary>
        /// Re-entry guard shared by the four Show… command handlers: while one of them runs, a call
        /// to any of them returns at once without changing anything.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Set by the RebootServer topic. It is cleared by the DisConnectingFromServer topic or
        /// once the reboot logout message has been shown, and it decides which message
        /// CoreService_DisconnectedFromServer shows.
        /// </summary>
        private bool _rebooting;
        /// <summary>
        /// Last context received through SetContext; ShowTab reads it to decide whether to show or
        /// hide the start content.
        /// </summary>
        private UIContext _currentContext;
        
        /// <summary>
        /// The four ribbon state buttons. SetButtonsChecked leaves exactly one of them checked when
        /// a command handler runs, and ShowTab reads their checked state to pick the bottom text.
        /// </summary>
        private StateButtonTool _localServerButton;
        private StateButtonTool _gfzLoginButton;
        private StateButtonTool _offlineLoginButton;
        private StateButtonTool _changePasswordButton;
    
        private LoginDetailWI _loginDetailWI;
        private ChangePasswordWI _changePasswordWI;

        private StartContentWorkspaceView _startContentView;
        private BottomInfoView _bottomInfoView;

        private LocalLoginView _localLoginView;
        private GFZLoginView _gfzLoginView;
        private OfflineLoginView _offlineLoginView;

        /// <summary>
        /// Raised after every CoreService disconnect notice, once any warning box has been closed.
        /// </summary>
        [EventPublication("EventTopic://DisConnectedFromServer", PublicationScope.Global)]
        public event EventHandler<System.EventArgs> DisConnectedFromServer;
        
        /// <summary>
        /// Republishes CoreService's disconnecting notice globally with the very CancelEventArgs
        /// instance CoreService passed, so subscribers see and can set Cancel on those arguments.
        /// </summary>
        [EventPublication("EventTopic://DisConnectingFromServer", PublicationScope.Global)]
        public event EventHandler<CancelEventArgs> DisConnectingFromServer;

        /// <summary>
        /// Carries the text for the bottom info view. It is published whenever the visible login
        /// view changes or the start content is shown again.
        /// </summary>
        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.EventArgs<string>> ShowBottonInfoText;
        
		#region Initialisation

        protected override void OnRunStarted()
        {
            base.OnRunStarted();  

            State["StateName://SettingKey"] = "LoginSettings";

            // Subscribe for events from CoreService
            CoreService.DisconnectedFromServer += CoreService_DisconnectedFromServer;
            CoreService.DisconnectingFromServer += CoreService_DisconnectingFromServer;
            CoreService.ConnectionStateChanged += CoreService_ConnectionStateChanged;
            CoreService.DongleStateChanged += CoreService_DongleStateChanged;

            _startContentView =
                SmartPartHelper<StartContentWorkspaceView>.GetOrCreateSmartPart(
                    this, "SmartPart://StartContentWorkspaceView");

            _bottomInfoView =
                SmartPartHelper<BottomInfoView>.GetOrCreateSmartPart(
                    this, "SmartPart://BottomInfoView");
            Workspaces["WorkspaceNames://InfoBottomWS"].Show(_bottomInfoView);

            _changePasswordWI =
                WorkItemHelper<ChangePasswordWI>.GetOrCreateWorkItem(
                    this, "WorkItem://ChangePasswordWI");
            _changePasswordWI.Show(Workspaces["Workspace://StartContentFunctionWS"]);

            _offlineLoginView =
                SmartPartHelper<OfflineLoginView>.GetOrCreateSmartPart(
                    this, "SmartPart://OfflineLoginView");
            // The three login views are shown one after another in the same workspace, ending with
            // the local login view. This matches the local-server button below, which is the one
            // created with true, and the BottomInfoLocalLogin text published next.
            Workspaces["Workspace://StartContentFunctionWS"].Show(_offlineLoginView);

            _gfzLoginView =
                SmartPartHelper<GFZLoginView>.GetOrCreateSmartPart(
                    this, "SmartPart://GFZLoginView");
            Workspaces["Workspace://StartContentFunctionWS"].Show(_gfzLoginView);

            _localLoginView =
                SmartPartHelper<LocalLoginView>.GetOrCreateSmartPart(
                    this, "SmartPart://LocalLoginView");
            Workspaces["Workspace://StartContentFunctionWS"].Show(_localLoginView);
            if (ShowBottonInfoText != null)
            {
                ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoLocalLogin));
            }

            _loginDetailWI =
                WorkItemHelper<LoginDetailWI>.GetOrCreateWorkItem(
                    this, "WorkItem://LoginDetailWI");
            _loginDetailWI.Show(Workspaces["Workspace://StartContentInfoWS"]);

            // Only this button gets true as the last argument, in line with the local login view
            // being the view shown at start.
            _localServerButton
                = RibbonHelper.AddStateButtonTool(
                this,
                "UIKey://LocalServer",
                Resources.RibbonButtonLocalServer,
                Resources.RibbonButtonLocalServerToolTip,
                "UIExtensionSite://ConnectionTabGroupTools",
                "Command://ShowLocalServerLogin",
                Resources.I062_Anmelden_lokaler_Server_PBS_32,
                true);

            _gfzLoginButton
                = RibbonHelper.AddStateButtonTool(
                this,
                "UIKey://GFZ",
                Resources.RibbonButtonGFZ,
                Resources.RibbonButtonGFZToolTip,
                "UIExtensionSite://ConnectionTabGroupTools",
                "Command://ShowGFZLogin",
                Resources.I063_Anmelden_Fernzugriff_PBS_32,
                false);

            _offlineLoginButton
                = RibbonHelper.AddStateButtonTool(
                this,
                "UIKey://Offline",
                Resources.RibbonButtonOffline,
                Resources.RibbonButtonOfflineToolTip,
                "UIExtensionSite://ConnectionTabGroupTools",
                "Command://ShowOfflineLogin",
                Resources._005_Offline_Zugriff_Anmelden__32px,
                false);
            
            _changePasswordButton
                = RibbonHelper.AddStateButtonTool(
                this,
                "UIKey://ChangePassword",
                Resources.RibbonButtonChangePassword,
                Resources.RibbonButtonChangePasswordToolTip,
                "UIExtensionSite://AccessManagementGroupTools",
                "Command://ShowChangePassword",
                Resources._006_Benutzerverwaltung_32px,
                false);

            // Both calls run only after all four buttons exist, because they read and change them.
            // They set the initial enabled state of the change-password button and the visibility
            // of the offline button from the current CoreService state.
            EnableDisableChangePasswordRibbonButton();
            ShowHideOfflineLoginRibbonButton();
        }

        [EventPublication("EventTopic://SeriesDeactivateRequest", PublicationScope.Global)]
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.EventArgs<int>> SeriesDeactivateRequest;

        /// <summary>
        /// Reacts only to the too-many-dongles state, by disconnecting. Only if Disconnect returns
        /// true does it request deactivation of the loaded series with version 0, which
        /// SeriesLoaderWI.OnSeriesDeactivateRequest handles, and then warn the user. Every dongle
        /// change ends with a recheck of the offline button.
        /// </summary>
        private void CoreService_DongleStateChanged(object sender, GDVDongleStateChangedEventArgs e)
        {
            var tooManyDongles = (e.State == GDVDongleState.GDVDongleTooMany);
            if (tooManyDongles)
            {
                if (CoreService.Disconnect())
                {
                    SeriesDeactivateRequest(this,
                                    new Pridenia.PBS.Infrastructure.Interface.EventArgs<int>(0));

                    string errorString = Resources.HomeModuleModuleControllerLogOutTooManyDongleText;
                    MessageBoxService.Show(errorString,
                                           Resources.HomeModuleModuleControllerLogOutTitle, MessageBoxButtonsEx.OK,
                                           MessageBoxIconEx.Warning);
                    
                }
            }

            ShowHideOfflineLoginRibbonButton();
        }

        /// <summary>
        /// A connection change can connect or drop a server, and that decides whether a password
        /// change is possible.
        /// </summary>
        private void CoreService_ConnectionStateChanged(object sender, System.EventArgs e)
        {
            EnableDisableChangePasswordRibbonButton();
        }
        
        #endregion
        
        #region RIBBON BUTTON EVENT HANDLER
        
        /// <summary>
        /// Enables the change-password button only while a GFZ or local server connection exists.
        /// If the button becomes disabled while checked, the local server button is checked
        /// instead; for example, if GFZ drops while the password view is selected, the local server
        /// button becomes checked.
        /// </summary>
        private void EnableDisableChangePasswordRibbonButton()
        {
            bool buttonEnabled = CoreService.IsGfzConnected
                || CoreService.IsLocalServerConnected;

            _changePasswordButton.SharedProps.Enabled = buttonEnabled;
            
            if (!buttonEnabled && _changePasswordButton.Checked)
            {
                _localServerButton.Checked = true;
            }
        }

        /// <summary>
        /// Checks only the local-server button, shows the local login view in the function
        /// workspace and publishes its bottom text. The GFZ, offline and change-password handlers
        /// follow the same pattern with their own button, view and text.
        /// </summary>
        [CommandHandler("Command://ShowLocalServerLogin")]
        public void OnShowLocalServerLogin(object sender, System.EventArgs e)
        {
            if (_active)
            {
                return;
            }

            // Set before any button or workspace change, so any nested call to a Show handler made
            // during those changes returns early.
            _active = true;

            SetButtonsChecked(true, false, false, false);

            Workspaces["Workspace://StartContentFunctionWS"].Show(_localLoginView);

            if (ShowBottonInfoText != null)
            {
                ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoLocalLogin));
            }

            _active = false;
        }
       
        [CommandHandler("Command://ShowGFZLogin")]
        public void OnShowGFZLogin(object sender, System.EventArgs e)
        {
            if (_active)
            {
                return;
            }

            _active = true;

            SetButtonsChecked(false, true, false, false);

            Workspaces["Workspace://StartContentFunctionWS"].Show(_gfzLoginView);

            if (ShowBottonInfoText != null)
            {
                ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoGFZLogin));
            }

            _active = false;
        }

        [CommandHandler("Command://ShowOfflineLogin")]
        public void OnShowOfflineLogin(object sender, System.EventArgs e)
        {
            if (_active)
            {
                return;
            }

            _active = true;

            SetButtonsChecked(false, false, false, true);

            Workspaces["Workspace://StartContentFunctionWS"].Show(_offlineLoginView);

            if (ShowBottonInfoText != null)
            {
                ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoOfflineLogin));
            }

            _active = false;
        }
       
        [CommandHandler("Command://ShowChangePassword")]
        public void OnShowChangePassword(object sender, System.EventArgs e)
        {
            if (_active)
            {
                return;
            }

            _active = true;

            // The change-password view is a work item, so it is shown through the work item's own
            // Show with the target workspace, not through the workspace.
            SetButtonsChecked(false, false, true, false);

            _changePasswordWI.Show(Workspaces["Workspace://StartContentFunctionWS"]);

            if (ShowBottonInfoText != null)
            {
                ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoChangePassword));
            }

            _active = false;
        }
       
        /// <summary>
        /// Sets the checked state of all four buttons in one place. Callers pass true for exactly
        /// one of them, so the buttons act as a single choice.
        /// </summary>
        private void SetButtonsChecked(bool local, bool gfz, bool pwd, bool offline)
        {
             _localServerButton.Checked = local;
             _gfzLoginButton.Checked = gfz;
             _changePasswordButton.Checked = pwd;
             _offlineLoginButton.Checked = offline;
        }
        
           #endregion

        #region Change Tab Content

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<UIContext> eventArgs)
        {
            // Stored before ShowTab, which reads this field rather than taking the context as an
            // argument.
            _currentContext = eventArgs.Data;
            ShowTab();
        }

       
        #endregion

        #region BottomInformation

        /// <summary>
        /// For the StartContent or ChangePassword context, activates the start content view in the
        /// main workspace and republishes the bottom text of each checked button, so returning to
        /// this tab restores the text. Any other context hides the start content view. Example:
        /// context StartContent with the GFZ button checked publishes BottomInfoGFZLogin.
        /// </summary>
        void ShowTab()
        {
            switch (_currentContext)
            {
                case UIContext.StartContent:
                case UIContext.ChangePassword:
                    if (_startContentView != null)
                        Workspaces["WorkspaceNames://MainWorkspace"].Activate(_startContentView);

                    if (_localServerButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoLocalLogin));
                    if (_gfzLoginButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoGFZLogin));
                    if (_offlineLoginButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoOfflineLogin));
                    if (_changePasswordButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<string>(Resources.BottomInfoChangePassword));
            
                    break;
                default:
                    Hide();
                    break;
            }
        }

        #endregion

        #region Event Handler
        /// <summary>
        /// After a reboot request, shows the logout text and clears the reboot flag. Otherwise,
        /// when FirstData is true, SecondData picks between the forcefully-deleted text and the
        /// no-connection text; when FirstData is false, no box is shown. DisConnectedFromServer is
        /// published in every case, after any box.
        /// </summary>
        private void CoreService_DisconnectedFromServer(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<bool, bool> e)
        {
            if (_rebooting)
            {
                string errorString = Resources.HomeModuleModuleControllerLogOutText;

                MessageBoxService.Show(errorString,
                                       Resources.HomeModuleModuleControllerLogOutTitle,
                                       MessageBoxButtonsEx.OK,
                                       MessageBoxIconEx.Warning);
                _rebooting = false;
            }
            else if (e.FirstData)
            {
                // show messagebox because deleted or no connection
                string errorString;

                if (e.SecondData)
                {
                    errorString = Resources.HomeModuleModuleControllerLogOutForcefullyDeleted;
                }
                else
                {
                    errorString = Resources.HomeModuleModuleControllerLogOutNoConection;
                }

                MessageBoxService.Show(errorString,
                                   Resources.HomeModuleModuleControllerLogOutTitle,
                                   MessageBoxButtonsEx.OK,
                                   MessageBoxIconEx.Warning);
            }

            DisConnectedFromServer(this, new System.EventArgs());
        }

        /// <summary>
        /// Forwards CoreService's notice to the global DisConnectingFromServer topic, keeping the
        /// original sender.
        /// </summary>
        private void CoreService_DisconnectingFromServer(object sender, CancelEventArgs e)
        {
            DisConnectingFromServer(sender, e);
        }

        /// <summary>
        /// This work item also subscribes to the topic it publishes itself, so every disconnecting
        /// notice it forwards clears the reboot flag.
        /// </summary>
        [EventSubscription("EventTopic://DisConnectingFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectingFromServer(object sender, CancelEventArgs e)
        {
            _rebooting = false;
        }
        
        /// <summary>
        /// Marks the next disconnect as caused by a server reboot, so
        /// CoreService_DisconnectedFromServer shows the logout text instead of the deleted or
        /// no-connection text.
        /// </summary>
        [EventSubscription("EventTopic://RebootServer")]
        public void OnRebootServer(object sender, System.EventArgs e)
        {
            _rebooting = true;
        }
        
        /// <summary>
        /// Asks before the main form closes, and No cancels the close. With no GFZ, GFZ server,
        /// local server or offline connection, CoreService is deinitialized and closing goes on.
        /// Otherwise CoreService must disconnect first; a failed Disconnect cancels the close, so
        /// the form stays open while still connected.
        /// </summary>
        [EventSubscription("EventTopic://FormClosing", ThreadOption.UserInterface)]
        public void OnFormClosing(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<FormClosingEventArgs> e)
        {
            DialogResultEx result = MessageBoxService.Show(Resources.CloseSysManagerMessage,
                                                         Resources.CloseSysManagerTitle, MessageBoxButtonsEx.YesNo,
                                                         MessageBoxIconEx.Question);

            if (result == DialogResultEx.No)
            {
                e.Data.Cancel = true;
                return;
            }
         
            if (!CoreService.IsGfzConnected
            && !CoreService.IsGfzServerConnected
            && !CoreService.IsLocalServerConnected
            && !CoreService.IsOfflineMode)
            {
                CoreService.DeInitialize();
                return;
            }

            if (CoreService.Disconnect())
            {
                CoreService.DeInitialize();
            }
            else
            {
                e.Data.Cancel = true;
            }
        }
        #endregion

        #region IMainWorkItem Members

        /// <summary>
        /// Explicit IMainWorkItem member that forwards to the inherited WorkItem Activate.
        /// </summary>
        void IMainWorkItem.Activate()
        {
            Activate();
        }
        #endregion
       
        #region Show / Hide
        
        /// <summary>
        /// Hides the start content view only if the main workspace currently holds it, and does
        /// nothing before the view exists.
        /// </summary>
        public void Hide()
        {
            if (_startContentView != null)
            {
                if (Workspaces["WorkspaceNames://MainWorkspace"].SmartParts.Contains(_startContentView))
                {
                    Workspaces["WorkspaceNames://MainWorkspace"].Hide(_startContentView);
                }
            }
        }

        public void Show()
        {
            if (_startContentView != null)
            {
                Workspaces["WorkspaceNames://MainWorkspace"].Show(_startContentView);
            }
        }
        /// <summary>
        /// Shows the offline button only for the ClientsLocalOnly and ClientsWan roles. The null
        /// check is needed because DongleStateChanged is subscribed in OnRunStarted before the
        /// button is created. If the button is hidden while checked, the local server login is
        /// selected through its command handler, which also switches the view and the bottom text.
        /// </summary>
        private void ShowHideOfflineLoginRibbonButton()
        {
            if (_offlineLoginButton == null)
            {
                return;
            }

            _offlineLoginButton.SharedProps.Visible =
                CoreService.CurrentRole == Role.ClientsLocalOnly
                    || CoreService.CurrentRole == Role.ClientsWan;

            if (_offlineLoginButton.Checked
                && !_offlineLoginButton.SharedProps.Visible)
            {
                OnShowLocalServerLogin(this, new System.EventArgs());
            }
        }
        #endregion
    }
}
