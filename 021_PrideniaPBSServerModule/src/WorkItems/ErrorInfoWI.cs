/*
 * Puts a state button into the ribbon's monitoring group that loads the error info list into
 * work-item state and shows an error list view in the main workspace. The command handler checks
 * the button, loads the data and shows the view, then publishes RibbonButtonChanged. This work
 * item also subscribes to that topic, and _active keeps it from unchecking its own button while it
 * publishes. ShowErrorInfo alone decides whether the view is visible, based on the button's
 * Checked state and the last context received through SetContext.
 */
using System;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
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
    public class ErrorInfoWI : BaseWorkItem
    {
        #region Services

        [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion

        #region Event

        /// <summary>
        /// Raised from ShowErrorInfo with the bottom info text each time the view is shown.
        /// </summary>
        [EventPublication(EventTopicNames.ShowBottonInfoText)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        #endregion

        #region Attributes

        /// <summary>
        /// True only while OnErrorInfoListShow runs, so OnRibbonButtonChanged ignores the
        /// publication this work item makes itself.
        /// </summary>
        bool _active;

        /// <summary>
        /// Holds the enum's default value until the first SetContext event arrives.
        /// </summary>
        UIContext _currentContext;

        StateButtonTool _errorInfoButton;
        /// <summary>
        /// Stays null until the view is first shown; ShowErrorInfo uses that to skip hiding a view
        /// that was never created.
        /// </summary>
        ErrorListView _errorInfoView;
        #endregion

        #region OnRunStarted

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            AdditionalInfo addSdInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForSDCard(MainService.ShowSdCardInfo);

            AdditionalInfo addComRunningInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            _errorInfoButton = RibbonHelper.AddStateButtonTool(
                this, UIKeyNames.ServiceErrorInfoKey,
                Resources.ServerModuleWIErrorInfoShow,
                Resources.ServerModuleWIErrorInfoToolTip,
                UIExtensionSiteNames.Monitoring_Functions_GroupTools,
                CommandNames.ErrorInfoList,
                Resources._091005_Fehler_Server_32t, false, addSdInfo, addComRunningInfo);

            // The key goes into State as well as the property, so anything reading this work
            // item's state sees the same key.
            SettingKey = "ErrorInfoSettings";

            State[StateNameKeys.SettingKeyState] = SettingKey;
        }

        protected override void OnTerminating()
        {
            _errorInfoButton.Checked = false;

            RibbonHelper.RemoveButtonTool(this, _errorInfoButton, UIExtensionSiteNames.Monitoring_Functions_GroupTools);

            base.OnTerminating();
        }
        #endregion

        #region OnErrorInfoListShow
        [CommandHandler(CommandNames.ErrorInfoList)]
        public void OnErrorInfoListShow(object sender, EventArgs e)
        {
            _active = true;

            // Must be set before ShowErrorInfo, which only shows the view when the button is
            // checked.
            _errorInfoButton.Checked = true;

            // Loading comes first, so the list is already in state when the view is created or
            // shown.
            LoadData();

            ShowErrorInfo();

            //Publikation, damit alle am Ribbon angemeldeten Workitems ihren Status überprüfen
            if (RibbonButtonChanged != null)
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.Service));

            // Reset only after the publication, so the call it triggers on this work item's own
            // OnRibbonButtonChanged is skipped.
            _active = false;
        }
        #endregion

        #region OnRibbonButtonChanged
        [EventPublication(EventTopicNames.RibbonButtonChanged)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        [EventSubscription(EventTopicNames.RibbonButtonChanged, ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            // A Service-context publication from another work item unchecks this button, and
            // ShowErrorInfo then hides the view. For example, when the error log button is
            // pressed, its event arrives here with _active false, so the error info view is
            // hidden.
            if (_active == false && eventArgs.Data == UIContext.Service)
            {
                _errorInfoButton.Checked = false;
                ShowErrorInfo();
            }
        }
        #endregion

        #region LoadData

        private void LoadData()
        {
            try
            {
                // A failed fetch is logged and swallowed, so the view is still shown with whatever
                // list state held before.
                AssignObjectToState(StateNames.ErrorInfoList, ErrorInfos.Get());
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.ServerModuleWIErrorWhileGetErrorInfoList, ex,typeof(ErrorInfoWI));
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
                ShowErrorInfo();
            }
            catch (Exception ex)
            {
                Logging.LogFatal(@"OnSetContext Error", ex,GetType());
                throw;
            }
        }
        #endregion

        #region ShowViews

        private void ShowErrorInfo()
        {
            if (_errorInfoButton.Checked)
            {
                // A checked button is not enough: in any context other than Service or
                // ServiceDetail, control falls through to the hide branch.
                if (_currentContext == UIContext.Service ||
                    _currentContext == UIContext.ServiceDetail)
                {

                    if (ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoErrorInfo));

                    _errorInfoView = SmartPartHelper<ErrorListView>.GetOrCreateSmartPart(
                           this, UIKeyNames.ErrorInfoViewKey);

                    Workspaces[WorkspaceNames.WS_MainWorkspace].Show(_errorInfoView);

                    return;
                }
            }

            if (_errorInfoView == null)
            {
                return;
            }

            // Hides the view only while the workspace holds it, for example after the context
            // leaves Service while the button stays checked.
            if (Workspaces[WorkspaceNames.WS_MainWorkspace].SmartParts.Contains(_errorInfoView) == true)
            {
                Workspaces[WorkspaceNames.WS_MainWorkspace].Hide(_errorInfoView);
            }
        }
        #endregion
    }
}
