/*
 * Adds a room-assign-mode state button to the commissioning ribbon group. It shows a briefing view
 * and hosts AssignmentFunctionWI in the commissioning function workspace. The button's command
 * checks the button, publishes the Commisioning context and a RibbonButtonChanged event, and calls
 * ShowTab. ShowTab shows the commissioning layout in the main workspace only while the button is
 * checked and the context is Commisioning, and records the button state in SystemState. Ribbon
 * changes made elsewhere uncheck the button, and SetContext events update the context and re-run
 * ShowTab.
 */
#region Directives

using System;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinToolbars;
using EventArgs = System.EventArgs;

#endregion


namespace Pridenia.PBS.ServerModule.WorkItems
{
    public class AssignmentWI : BaseWorkItem
    {
        #region Fields

        /// <summary>
        /// True only while OnActivateRoomAssignMode runs. Its own globally published
        /// RibbonButtonChanged reaches OnRibbonButtonChanged here, and this flag makes that handler
        /// ignore it.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Tracks whether _assignLayout is currently shown, so Hide is only called after a Show.
        /// </summary>
        private bool _visible = false;
        private CommissioningLayoutWorkspaceView _assignLayout;
        private AssignmentBriefingView _assignmentBriefingView;
        private AssignmentFunctionWI _assignmentFunctionWI;
        private UIContext _currentContext = UIContext.None;
        private StateButtonTool _roomAssignModeButton;
        private SystemState _systemState;

        #endregion

        #region Properties

        [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion

        #region EventHandling

        [EventPublication("EventTopic://SetContext", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> SetContext;

        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<EventArgs<String>> ShowBottonInfoText;

        [EventPublication("EventTopic://RibbonButtonChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        #endregion

        #region Lifecycle

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // ShowTab and SetSystemState depend on _systemState, which is assigned only here.
            _systemState = SystemState.Get();

            AdditionalInfo info = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            _roomAssignModeButton = RibbonHelper.AddStateButtonTool(this, "UIKey://RoomAssignModeActivate", Resources.ServerModuleRoomAssignModeTitle, Resources.ServerModuleRoomAssignModeToolTip,
                                                                    "UIExtensionSite://CommissioningFunctionsGroupTools", "Command://RoomAssignMode", Resources._091005_Raumzuordnung_32t, false, info);

            _assignLayout = SmartPartHelper<CommissioningLayoutWorkspaceView>.GetOrCreateSmartPart
                (this, "SmartPart://CommissioningLayoutWorkspaceView");

            _assignmentBriefingView = SmartPartHelper<AssignmentBriefingView>.GetOrCreateSmartPart
                (this, "SmartPart://AssignmentBriefingView");

            Workspaces["Workspace://CommissioningBriefingWS"].Show(_assignmentBriefingView);

            _assignmentFunctionWI = WorkItemHelper<AssignmentFunctionWI>.GetOrCreateWorkItem(this, "WorkItemNames://AssignmentFunctionWI");
            // Show must follow creation, because AssignmentFunctionWI builds its tab layout in its
            // own OnRunStarted.
            _assignmentFunctionWI.Show(Workspaces["Workspace://CommissioningFunctionWS"]);
        }

        protected override void OnTerminating()
        {
            base.OnTerminating();
            // Unchecks the button before removing it from the ribbon group.
            _roomAssignModeButton.Checked = false;
            RibbonHelper.RemoveButtonTool(this, _roomAssignModeButton, "UIExtensionSite://CommissioningFunctionsGroupTools");
        }

        #endregion

        private void ShowTab()
        {
            // SystemState gets the checked state even when the context is not Commisioning; the
            // layout itself appears only when both conditions hold.
            SetSystemState(_roomAssignModeButton.Checked);

            if (_roomAssignModeButton.Checked && _currentContext == UIContext.Commisioning)
            {
                Workspaces["WorkspaceNames://MainWorkspace"].Show(_assignLayout);
                _visible = true;
                if (ShowBottonInfoText != null)
                {
                    ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoRoomAssignMode));
                }
            }
            else
            {
                if (_visible)
                {
                    Workspaces["WorkspaceNames://MainWorkspace"].Hide(_assignLayout);
                    _visible = false;
                }
            }
        }

        /// <summary>
        /// Each call writes RoomAssignmentVisible and saves it at once.
        /// </summary>
        private void SetSystemState(bool visible)
        {
            _systemState.RoomAssignmentVisible = visible;
            _systemState.Save();
        }

        #region EventHandler

        [CommandHandler("Command://RoomAssignMode")]
        public void OnActivateRoomAssignMode(object sender, EventArgs e)
        {
            _active = true;

            _roomAssignModeButton.Checked = true;
            _currentContext = UIContext.Commisioning;

            // The event is also delivered to OnSetContext here, which runs ShowTab with the same
            // Commisioning context.
            if (SetContext != null)
            {
                SetContext(this, new EventArgs<UIContext>(_currentContext));
            }

            ShowTab();

            if (RibbonButtonChanged != null)
            {
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.Set));
            }

            if (_roomAssignModeButton.Checked)
            {
                if (ShowBottonInfoText != null)
                {
                    ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoRoomAssignMode));
                }
            }

            _active = false;
        }

        [EventSubscription("EventTopic://RibbonButtonChanged", ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            if (!_active)
            {
                // Captured before ShowTab, because ShowTab resets _visible when it hides the
                // layout.
                bool ending = _visible;
                _currentContext = eventArgs.Data;
                _roomAssignModeButton.Checked = false;
                ShowTab();
                // Leaving the shown mode gives back the context that selecting the Service tab sets.
                if (ending && SetContext != null)
                    SetContext(this, new EventArgs<UIContext>(UIContext.ComponentCommissioning));
            }
        }

        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
        {
            _currentContext = eventArgs.Data;

            // Errors from ShowTab are logged as fatal and then rethrown to the publisher.
            try        
            {
                ShowTab();
            }
            catch (Exception ex )
            {

                Logging.LogFatal("OnSetContext Error", ex, this.GetType() );
                throw;
            }

         }

        #endregion
    }
}
