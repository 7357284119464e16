using System;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
namespace Pridenia.PBS.ServerModule.WorkItems
{
    /// <summary>
    /// WorkItem to allow the user view the announcement log of the server 
    /// </summary>
    public class ServerLogWI : BaseWorkItem
    {
        /// <summary>
        /// report if the work item opens the view itself 
        /// </summary>
        private bool _active;

        /// <summary>
        /// The current context that is used.
        /// </summary>
        private UIContext _currentContext;

        /// <summary>
        /// toolbar button which can activate the serverlog
        /// </summary>
        private StateButtonTool _serverLogButton;

        /// <summary>
        /// the view of the serverlog
        /// </summary>
        private ServerLogView _serverLogView;

        /// <summary>
        /// Gets or sets the main service.
        /// </summary>
        /// <value>The main service.</value>
        [ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// Shows a text in the bottom info line
        /// </summary>
        [EventPublication("EventTopic://ShowBottonInfoText")]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        #region RunStarted

        /// <summary>
        /// Called on work item run started.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // GSD button infotext
            var sdCardInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForSDCard(MainService.ShowSdCardInfo);
            var commissioningInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            // instantiate the toolbar button for the serverlog
            _serverLogButton = RibbonHelper.AddStateButtonTool(
                this,
                "UIKey://ServiceServerLogShow",
                Resources.ServerModuleWIServerLogShow, 
                Resources.ServerModuleWIServerLogToolTip,
                "UIExtensionSite://MonitoringFunctionsGroupTools",
                "Command://ServerLog",
                Resources._091005_Server_log_32t,
                false,
                sdCardInfo, commissioningInfo);

            SettingKey = "ServerLogSettings";
            State["StateName://SettingKey"] = SettingKey;
        }
        #endregion


        /// <summary>
        /// make sure to uncheck the serverlogbutton
        /// </summary>
        protected override void OnTerminating()
        {
            // The button is unchecked before removal so a later run does not start with a checked
            // button left on the ribbon.
            _serverLogButton.Checked = false;
            RibbonHelper.RemoveButtonTool(this, _serverLogButton, "UIExtensionSite://MonitoringFunctionsGroupTools");            
            base.OnTerminating();
        }

        #region Command handlers

        /// <summary>
        /// Called by ribbon on server log.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        [CommandHandler("Command://ServerLog")]
        public void OnServerLogShow(object sender, EventArgs e)
        {
            // The flag stays set while this handler publishes RibbonButtonChanged, so
            // OnRibbonButtonChanged ignores the event this work item raised itself and does not
            // uncheck the button it just checked.
            _active = true;
            _serverLogButton.Checked = true;
            ShowProgress();
            ShowServerLog();
            if (RibbonButtonChanged != null)
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.ServerLog));
            _active = false;
        }

        /// <summary>
        /// report if the ribbon buttons was changed
        /// </summary>
        [EventPublication("EventTopic://RibbonButtonChanged")]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        /// <summary>
        /// Called by other workitems on ribbon button changed because of debugbutton or setting.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The event args.</param>
        [EventSubscription("EventTopic://RibbonButtonChanged", ThreadOption = ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            // Only events raised by other work items reach this branch; when one reports ServerLog
            // while this item is idle, the button is unchecked and ShowServerLog then hides the
            // view.
            if (!_active)
                if (eventArgs.Data == UIContext.ServerLog)
                {
                    // ServerLogButton update
                    _serverLogButton.Checked = false;
                    ShowServerLog();
                }
        }
        #endregion

        #region Context handling

        /// <summary>
        /// Called if the context was changed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        [EventSubscription("EventTopic://SetContext", ThreadOption = ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            _currentContext = e.Data;

            try
            {
                ShowServerLog();
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the event broker still sees the failure.
                Logging.LogFatal("OnSetContext Error", ex, this.GetType());
                throw;
            }
        }

        /// <summary>
        /// Shows the server log.
        /// </summary>
        private void ShowServerLog()
        {
            // The view is shown only while the button is checked and the context is Commissioning
            // or ServerLog; any other combination hides it.
            if (_serverLogButton.Checked &&
                (_currentContext == UIContext.Commissioning || _currentContext == UIContext.ServerLog))
            {
                if (ShowBottonInfoText != null)
                    ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoServerLog));

                _serverLogView = SmartPartHelper<ServerLogView>.GetOrCreateSmartPart(this, "SmartPart://ServerLogView");
                
                Workspaces["WorkspaceNames://MainWorkspace"].Show(_serverLogView);
            }
            else
            {
                if (_serverLogView != null)
                {
                    // Hide is called only when the view is still among the workspace's smart
                    // parts, so switching context twice in a row does not hide an absent part.
                    if (Workspaces["WorkspaceNames://MainWorkspace"].SmartParts.Contains(_serverLogView))
                        Workspaces["WorkspaceNames://MainWorkspace"].Hide(_serverLogView);
                }
            }
        }

        private void ShowProgress()
        {
            ServerLog serverlog = ServerLog.Get();
            State["State://ServerLogItem"] = serverlog;

            // The progress load runs only when the fetched log has no data and the GSD status is
            // Loaded; otherwise the view shows whatever ServerLog.Get returned.
            if (serverlog.HasNoData && MainService.CurrentGSDStatus == GSDStatus.Loaded)
            {
                ShowProgressHelper4.ShowFileTransferProgress(this, Resources.ServerModuleLoadServerLogProgressTitle,
                                                             serverlog);
            }
        }
        #endregion
    }
}
