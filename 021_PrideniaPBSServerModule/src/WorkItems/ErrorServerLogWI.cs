/*
 * Adds a ribbon state button that loads the server error log into state and shows a failure log
 * list view in the main workspace. When the log has no data and the server status is Server, it
 * also shows a file transfer progress display. The button click, RibbonButtonChanged from other
 * work items and SetContext all end in ErrorShowServerLog, which shows or hides the view from the
 * button's Checked state and the last context. _active covers the click handler, so this work
 * item's own RibbonButtonChanged publication does not uncheck its button.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    public class ErrorServerLogWI : BaseWorkItem, IMainWorkItem
    {
        #region Services

        [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion

        #region Event

        [EventPublication(EventTopicNames.ShowBottonInfoText)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        #endregion

        #region Attributes

        /// <summary>
        /// True only during ShowErrorServerLogHandler, so the handler's own RibbonButtonChanged
        /// event is ignored here.
        /// </summary>
        bool _active;

        /// <summary>
        /// Set by OnSetContext; until then it holds the enum's default value.
        /// </summary>
        UIContext _currentContext;

        StateButtonTool _errorLogBotton;
        /// <summary>
        /// Null until the view is first shown; the hide branch returns early while it is null.
        /// </summary>
        ShowFailureLogListView _logView;

        #endregion

        #region Run

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // The button is built from MainService data, so MainService must be injected before
            // OnRunStarted runs.
            InitButtons();

            SettingKey = "ServerErrorLogSettings";

            State[StateNameKeys.SettingKeyState] = SettingKey;
        }

        private void InitButtons()
        {
            AdditionalInfo addSdInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForSDCard(MainService.ShowSdCardInfo);

            AdditionalInfo addComRunningInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            _errorLogBotton = RibbonHelper.AddStateButtonTool(
                this, UIKeyNames.ShowErrorLogKey,
                Resources.ServerModuleWIErrorLogShow,
                Resources.ServerModuleWIErrorLogToolTip,
                UIExtensionSiteNames.Monitoring_Functions_GroupTools,
                CommandNames.ErrorLog,
                Resources._091005_Fehlerlogbuch_32t, false, addSdInfo, addComRunningInfo);
        }

        protected override void OnTerminating()
        {
            // Unchecked before the tool is removed from the ribbon group and before base
            // termination.
            _errorLogBotton.Checked = false;

            RibbonHelper.RemoveButtonTool(this, _errorLogBotton, UIExtensionSiteNames.Monitoring_Functions_GroupTools);

            base.OnTerminating();
        }

        #endregion

        #region Show/Hide
        /// <summary>
        /// The IMainWorkItem members do nothing; display is driven only by the button and context
        /// events.
        /// </summary>
        public void Show()
        {
            //Nothing
        }

        public void Hide()
        {
            //Nothing
        }
        #endregion

        #region OnShowErrorLogError
        [CommandHandler(CommandNames.ErrorLog)]
        public void ShowErrorServerLogHandler(object sender, EventArgs e)
        {
            _active = true;

            // Checked has to be true before ErrorShowServerLog, otherwise the view would be hidden
            // instead of shown.
            _errorLogBotton.Checked = true;

            // Loads the log into state, and may show the transfer progress, before the view is
            // shown.
            LoadData();

            ErrorShowServerLog();

            //Publikation, damit alle am Ribbon angemeldeten Workitems ihren Status überprüfen
            if (RibbonButtonChanged != null)
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.Service));

            // Cleared after publishing, so later events from other work items are handled again.
            _active = false;
        }
        #endregion

        #region OnRibbonButtonChanged
        [EventPublication(EventTopicNames.RibbonButtonChanged)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        [EventSubscription(EventTopicNames.RibbonButtonChanged, ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            // Another work item pressing its ribbon button in the Service context unchecks this
            // button, and the view is hidden by the call below.
            if (_active == false && eventArgs.Data == UIContext.Service)
            {
                _errorLogBotton.Checked = false;
                ErrorShowServerLog();
            }
        }
        #endregion

        #region OnSetContext
        [EventSubscription(EventTopicNames.SetContext, ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            _currentContext = e.Data;

            try
            {
                ErrorShowServerLog();
            }
            catch(Exception ex)
            {
                // Context-change failures are logged as fatal and rethrown, unlike the load in
                // ErrorInfoWI.
                Logging.LogFatal(@"OnSetContext Error", ex,GetType());
                throw;
            }
        }
        #endregion

        #region ShowViews
        private void ErrorShowServerLog()
        {
            if (_errorLogBotton.Checked)
            {
                // Outside Service and ServiceDetail, a checked button still leads to the hide
                // branch.
                if (_currentContext == UIContext.ServiceDetail ||
                    _currentContext == UIContext.Service)
                {
                    if (ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoErrorLog));

                    _logView = SmartPartHelper<ShowFailureLogListView>.GetOrCreateSmartPart(
                               this, UIKeyNames.ShowFailureLogListViewKey);

                    Workspaces[WorkspaceNames.WS_MainWorkspace].Show(_logView);

                    return;
                }
            }

            if (_logView == null)
            {
                return;
            }

            // Hides the view only when the main workspace currently contains it.
            if (Workspaces[WorkspaceNames.WS_MainWorkspace].SmartParts.Contains(_logView) == true)
            {
                Workspaces[WorkspaceNames.WS_MainWorkspace].Hide(_logView);
            }
        }
        #endregion

        #region LoadData
        private void LoadData()
        {
            var errorLogItem = Core.BusinessObjects.ErrorLog.Get();
            // The item is put into state before the progress call, so both use the same instance.
            State[StateNames.ErrorLogItem] = errorLogItem;

            // Both conditions are required. An empty log with any other CurrentGSDStatus is stored
            // without starting the transfer progress.
            if (errorLogItem.HasNoData && MainService.CurrentGSDStatus == Core.Contract.GSDStatus.Server)
            {
                CommonModule.Helpers.ShowProgressHelper4.ShowFileTransferProgress(this, Resources.ServerModuleLoadErrorLogProgressTitle, errorLogItem);
            }
        }
        #endregion
    }
}
