/*
 * Runs the server I/O test mode of the main window. When the workitem starts, it places a state
 * button in the ribbon's monitoring group and shows split, I/O and status views in fixed
 * workspaces. It also prepares a tab layout that stays hidden until the test is active. Clicking
 * the button fires the ServerIO command, which checks the button, stores the ServerView flag on
 * the central server, publishes the new UI context and tells other ribbon buttons. ShowList
 * decides from the button state and the current context whether the tab layout appears in the main
 * workspace, and reruns on every context change.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;
using System.Linq;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    /// <summary>
    /// The workitem for the active tab ServerIOTest.
    /// Implements the interface IMainWorkItem with functions for interaction with the parent.
    /// </summary>
    public class ServerIOTestWI : BaseWorkItem, IMainWorkItem
    {
        #region Fields

        /// <summary>
        /// True only while ShowServerIOHandler runs, so this workitem ignores RibbonButtonChanged
        /// notifications delivered during its own handler.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Last context seen; set by the command handler and by every SetContext publication, and
        /// read by ShowList.
        /// </summary>
        private UIContext _currentContext;
        private SystemState _systemStateItem;

        private StateButtonTool _serverIOButton;

        private HorizontalTabWorkspaceView _splitView;
        private TabWorkspaceView _tabLayout;

        private ServerInOutView _serverIoView;
        private ServerStatusView _serverStatusView;
        private DetailServerIoWI _detailWI;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerIOTestWI"/> class.
        /// </summary>
        public ServerIOTestWI()
        {
            // The system state is fetched once, at construction, and reused by every SetServerTest
            // call; if Get returns null, saving is skipped.
            _systemStateItem = SystemState.Get();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the service for main ui actions.
        /// </summary>
        [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion

        #region Protected methods

        // Intialize the workitem on run start. We have to do it here, because we want 
        // to start the workitem without running it (e.g. Context switching).
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            //Create the AdditionalInfo object 
            var commissioningInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            // Add a state button in the ribbon
            _serverIOButton = RibbonHelper.AddStateButtonTool(this, "UIKey://ServiceHideServerIO", Resources.ServerModuleWIServerHide,
                                                             Resources.ServerModuleWIServerToolTip,
                                                             "UIExtensionSite://MonitoringFunctionsGroupTools", CommandNames.ServerIO,
                                                              Resources._091005_Server_Eingaenge_Testen_32t, false, commissioningInfo);

            ////Set the setting key for this WorkItem. Like this, add-on settings have a unique name
            SettingKey = "ServerIOSettings";
            State[StateNames.SettingKey] = SettingKey;

            // The tab layout is only created here; ShowList later shows it in the main workspace
            // or hides it.
            _tabLayout = SmartPartHelper<TabWorkspaceView>.GetOrCreateSmartPart(this, SmartPartNames.ServerIoBasicView);
            _splitView = SmartPartHelper<HorizontalTabWorkspaceView>.GetOrCreateSmartPart(this, SmartPartNames.ServerIoSplitView);
            Workspaces[WorkspaceNames.TabWorkspaceLeftWS].Show(_splitView);

            _detailWI = WorkItemHelper<DetailServerIoWI>.GetOrCreateWorkItem(this, WorkItemNames.ServerIoTabDetailWI);

            _serverIoView = SmartPartHelper<ServerInOutView>.GetOrCreateSmartPart(this, SmartPartNames.ServerIoView);
            Workspaces[WorkspaceNames.TabWorkspaceBottom].Show(_serverIoView);

            _serverStatusView = SmartPartHelper<ServerStatusView>.GetOrCreateSmartPart(this, SmartPartNames.ServerStatusView);
            Workspaces[WorkspaceNames.TabWorkspaceTop].Show(_serverStatusView);
        }

        protected override void OnTerminating()
        {
            // The button is unchecked before removal; this does not clear the ServerView flag on
            // the server, which only SetServerTest changes.
            _serverIOButton.Checked = false;

            // Remove Button from Ribbon
            RibbonHelper.RemoveButtonTool(this, _serverIOButton, "UIExtensionSite://MonitoringFunctionsGroupTools");

            base.OnTerminating();
        }

        #endregion

        #region IMainUIControl Members

        /// <summary>
        /// Show and Hide from IMainWorkItem do nothing; visibility is driven by the ribbon command
        /// and ShowList instead.
        /// </summary>
        public void Show() { }

        public void Hide() { }

        /// <summary>
        /// Explicit implementation, so calls to Activate made through IMainWorkItem reach
        /// base.Activate.
        /// </summary>
        void IMainWorkItem.Activate()
        {
            base.Activate();
        }

        #endregion

        #region Command Handlers

        /// <summary>
        /// Handles the ribbon button's ServerIO command. The steps run in order: save the test
        /// flag, publish SetContext, show the list, then notify the other ribbon buttons.
        /// </summary>
        [CommandHandler(CommandNames.ServerIO)]
        public void ShowServerIOHandler(object sender, EventArgs e)
        {
            _active = true;
            _serverIOButton.Checked = true;

             // Set Server Test in the systemstatus on central server
            SetServerTest(true);

            // Context is Server IO Test
            _currentContext = UIContext.ServerIoTest;
            // _currentContext is set before publishing, so the ShowList call below sees
            // ServerIoTest even if OnSetContext in this class is not invoked first.
            if (SetContext != null) SetContext(this, new EventArgs<UIContext>(_currentContext));

            // Show the Content
            ShowList();

            // Notify the other Buttons in the Ribbon
            if (RibbonButtonChanged != null)
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.ServerIoTest));

            // Reset only after RibbonButtonChanged has been published, so the guard in
            // OnRibbonButtonChanged covers the handler's own notification.
            _active = false;
        }

        #endregion

        #region Event Publications

        [EventPublication(EventTopicNames.RibbonButtonChanged)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        [EventPublication(EventTopicNames.SetContext)]
        public event EventHandler<EventArgs<UIContext>> SetContext;

        /// <summary>
        /// Carries the text shown at the bottom of the window; raised by ShowList only on the path
        /// that shows the tab layout.
        /// </summary>
        [EventPublication(EventTopicNames.ShowBottonInfoText)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        #endregion

        #region Event Subscriptions

        /// <summary>
        /// Runs when another ribbon button publishes the I/O test context; it unchecks this button,
        /// ends the server test and hides the tab layout.
        /// </summary>
        [EventSubscription(EventTopicNames.RibbonButtonChanged, ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            // This handler publishes ServerIoTest itself and would otherwise immediately undo the
            // check it just made.
            if (!_active)
            {
                if (eventArgs.Data == UIContext.ServerIoTest)
                {
                    _serverIOButton.Checked = false;
                    SetServerTest(false);
                    ShowList();    
                }
            }
        }

        private void ShowList()
        {
            // Example: with the button checked and context ServerCommissioning, the layout is
            // shown; with any other context, an unchecked button, or a null button before
            // OnRunStarted, it is hidden.
            if (_serverIOButton != null && _serverIOButton.Checked)
            {
                if (_currentContext == UIContext.ServerCommissioning || _currentContext == UIContext.ServerIoTest)
                {
                    if (ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoServerIOTest));

                    Workspaces[WorkspaceNames.MainWorkspace].Show(_tabLayout);
                    return;
                }
            }

            // Hide is only called when the main workspace actually holds the layout, which it does
            // not before the first show.
            if (Workspaces[WorkspaceNames.MainWorkspace].SmartParts.Contains(_tabLayout))
                Workspaces[WorkspaceNames.MainWorkspace].Hide(_tabLayout);
        }

        [EventSubscription(EventTopicNames.SetContext, ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            _currentContext = e.Data;
            try
            {
                ShowList();
            }
            catch (Exception ex)
            {
                Logging.LogFatal("OnSetContext Error", ex, GetType());
                throw;
            }
        }

        /// <summary>
        /// Set the server test state on central server
        /// </summary>
        private void SetServerTest(bool active)
        {
            // Nothing is saved in offline mode or when the system state could not be loaded.
            if (_systemStateItem != null && !CoreService.IsOfflineMode)
            {
                using (new WaitCursor())
                {
                    try
                    {
                        // On failure the error is logged and shown to the user in a message box,
                        // and the method returns normally without rethrowing.
                        _systemStateItem.ServerView = active;
                        _systemStateItem.Save();
                    }
                    catch (Exception ex)
                    {
                        Logging.LogDebug(LoggingStrings.RoomModuleWIErrorWhileSaveServerStateObject, ex, typeof(ServerIOTestWI));
                        MessageBoxService.Show(string.Format(Resources.ServerModuleWIStartUpModeSetFailed, ex.Message), Resources.ServerModuleWIChangesImpossibleHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                    }
                }
            }
        }

        #endregion
    }
}
