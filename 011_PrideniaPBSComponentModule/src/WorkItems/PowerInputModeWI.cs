/*
 * Adds a checkable power input mode button to the ribbon's test group. While the button is checked
 * and the UI context is room assignment or component commissioning, it loads the power test data
 * into State and shows the CAN pump list view in the main workspace. The button command checks the
 * button and publishes RibbonButtonChanged and a bottom info text, while incoming
 * RibbonButtonChanged and SetContext events re-evaluate the view. Each evaluation writes
 * PowerInputModeVisible to the shared SystemState and saves it. OnRunStarted must run before any
 * handler, because they all dereference _powerInputModeButton.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    public class PowerInputModeWI : BaseWorkItem
    {
        [ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// True only while OnPowerInputModeActivateTest runs, so that OnRibbonButtonChanged, which
        /// receives the same RibbonButtonChanged topic this work item publishes, does not uncheck
        /// the button that was just checked.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Last context delivered by SetContext; ShowCanPumpList shows the list only for
        /// RoomAssignment or ComponentCommissioning.
        /// </summary>
        private UIContext _currentContext;
        /// <summary>
        /// Shared SystemState instance obtained once in the constructor; SetSystemState writes
        /// PowerInputModeVisible on it and saves it.
        /// </summary>
        private SystemState _systemStateItem;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool _powerInputModeButton;

        /// <summary>
        /// Stays null until the first show and is kept afterwards, so later passes can hide it.
        /// </summary>
        private CanPumpListView _canPumpListView;

        [EventPublication("EventTopic://ShowBottonInfoText", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<Infrastructure.Interface.EventArgs<string>> ShowBottonInfoText;

        [EventPublication("EventTopic://RibbonButtonChanged", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<Infrastructure.Interface.EventArgs<UIContext>> RibbonButtonChanged;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public PowerInputModeWI()
        {
            // Get global SystemState for IBN-Mode
            _systemStateItem = SystemState.Get();
        }

        /// <summary>
        /// Will be called when the work item is started
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Tooltip extra for the button, built from the main service's commissioning running
            // info.
            AdditionalInfo infoControlForCommissioning = CommonModule.Helpers.AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            // Add Powerinputmode button
            _powerInputModeButton =  RibbonHelper.AddStateButtonTool(this,
                                                                "UIKey://ServicePowerInputModeActivate",
                                                                Properties.Resources.PumpModuleWIPowerInputMode,
                                                                Properties.Resources.PumpModuleWIPowerInputModeToolTip,
                                                                "UIExtensionSite://TestGroupTools",
                                                                "Command://PowerInputMode",
                                                                Properties.Resources._091005_Versorgungsspannung_pruefen_32t,
                                                                false,
                                                                new AdditionalInfo[1] { infoControlForCommissioning } );

            SettingKey = "PowerInputMode";
            State["StateName://SettingKey"] = SettingKey;
        }

        /// <summary>
        /// Occurs when the <see cref="BaseWorkItem"/> is closed.
        /// </summary>
        protected override void OnTerminating()
        {
            base.OnTerminating();

            // Remove Powerinputmode button
            _powerInputModeButton.Checked = false;
            // The button is unchecked first, then detached from the same test group site it was
            // added to in OnRunStarted.
            RibbonHelper.RemoveButtonTool(this, _powerInputModeButton, "UIExtensionSite://TestGroupTools");
        }

        /// <summary>
        /// Power input mode on
        /// </summary>
        [CommandHandler("Command://PowerInputMode")]
        public void OnPowerInputModeActivateTest(object sender, EventArgs e)
        {
            // Set before RibbonButtonChanged is raised, so this work item's own subscription skips
            // its reset.
            _active = true;
            _powerInputModeButton.Checked = true;
            // With the button now checked, the list appears if the current context is room
            // assignment or commissioning, and SystemState is saved as visible.
            ShowCanPumpList();

            if (RibbonButtonChanged != null)
            {
                // Announces RoomAssignment globally; other subscribers react, while this work
                // item's own handler is held off by _active.
                RibbonButtonChanged(this, new Infrastructure.Interface.EventArgs<UIContext>(UIContext.RoomAssignment));
            }

            if (_powerInputModeButton.Checked && ShowBottonInfoText != null)
            {
                ShowBottonInfoText(this, new Infrastructure.Interface.EventArgs<string>(Properties.Resources.BottomInfoPowerInputMode));
            }

            _active = false;
        }

        [EventSubscription("EventTopic://RibbonButtonChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, Infrastructure.Interface.EventArgs<UIContext> eventArgs)
        {
            // If someone changes the UI-Context, the following actions should be executed
            if (!_active && eventArgs.Data == UIContext.RoomAssignment)
            {
                // Another publisher switched to RoomAssignment, so power input mode is turned off,
                // ShowCanPumpList hides the list if it exists, and visibility is saved as false.
                _powerInputModeButton.Checked = false;
                ShowCanPumpList();
            }
        }

        [EventSubscription("EventTopic://SetContext", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnSetContext(object sender, Infrastructure.Interface.EventArgs<UIContext> e)
        {
            _currentContext = e.Data;
            try
            {
                ShowCanPumpList();
                // Overrides the value ShowCanPumpList just saved, so visibility stays true only in
                // RoomAssignment. Example: with the button checked in ComponentCommissioning, the
                // list is shown and true is saved, then this call saves false.
                SetSystemState(_currentContext == UIContext.RoomAssignment && _powerInputModeButton.Checked);
            }
            catch (Exception ex)
            {
                Logging.LogFatal("OnSetContext Error", ex, GetType());
                // After logging, the exception is rethrown to the event broker.
                throw;
            }
        }

        private void ShowCanPumpList()
        {
            // Show symbols only, if Powerinputmode is active and only in Service- or Ibn-Context
            if (_powerInputModeButton.Checked && (_currentContext == UIContext.RoomAssignment || _currentContext == UIContext.ComponentCommissioning))
            {
                LoadData();                    
                _canPumpListView = SmartPartHelper<CanPumpListView>.GetOrCreateSmartPart(this, "SmartPart://CanPumpListView");
                Workspaces["WorkspaceNames://MainWorkspace"].Show(_canPumpListView);

                if (ShowBottonInfoText != null)
                {
                    ShowBottonInfoText(this, new Infrastructure.Interface.EventArgs<string>(Properties.Resources.BottomInfoPowerInputMode));
                }                                        
            }
            else if (_canPumpListView != null)
            {
                // Hidden only if the view was ever created; otherwise there is nothing in the
                // workspace to hide.
                Workspaces["WorkspaceNames://MainWorkspace"].Hide(_canPumpListView);
            }

            // Saved on every call, whether or not the list is shown, and based only on the button
            // state.
            SetSystemState(_powerInputModeButton.Checked);
        }

        private void SetSystemState(bool visible)
        {
            _systemStateItem.PowerInputModeVisible = visible;
            _systemStateItem.Save();
        }

        private void LoadData()
        {
            try
            {
                AssignObjectToState(@"State://PowerTestItem", PowerTest.Get());
            }
            catch (Exception ex)
            {
                // Load failures are logged and swallowed, so the list view is still shown, holding
                // whatever PowerTestItem was assigned before, if any.
                Logging.LogError(Properties.LoggingStrings.PumpModuleErrorWhileGetCanPumpList, ex, typeof(PowerInputModeWI));
            }
        }
    }
}
