/*
 * Builds the object-management and service parts of the main ribbon, starts the helper work items,
 * and keeps one UI context in step with the ribbon tabs, three state buttons and the SetContext
 * topic. OnRunStarted adds the tabs, groups and buttons, starts the helper work items, and
 * publishes the connection, context and loaded topics. It publishes the ribbon-ordering topic
 * last. Commands and tab selection write _currentContext and go through ChangeContext, which
 * publishes SetContext; this class subscribes to that topic in OnSetContext and checks the
 * matching button. A delayed timer and a disconnect handler warn the user when manual mode is
 * active, and the disconnect handler can veto the disconnect.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.HomeModule.WorkItems
{
    public class MainInstanceWI : BaseWorkItem
    {
        #region Fields (19) 

        /// <summary>
        /// State buttons of the object-management tab. OnSetContext checks exactly the one matching
        /// an object-management context, and OnRibbonTabSelected reads them back to restore that
        /// context when the tab is selected again.
        /// </summary>
        private StateButtonTool _heatingButton;
        private StateButtonTool _objectManagementButton;
        private StateButtonTool _trendAnalyzeButton;
        private ChangeServerPasswordWI _changeServerPasswordWI;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the tick handler can show a
        /// message box directly; it is wired and started once in OnRunStarted.
        /// </summary>
        private readonly System.Windows.Forms.Timer _checkManualModeAfterLoginTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Null until OnRunStarted fetches it. It is read for manual mode and room-assignment
        /// visibility, and CheckManualModeOnDisconnect guards against the null case.
        /// </summary>
        private SystemState _systemState;

        /// <summary>
        /// Kept so OnTerminating can remove the object-management and service tabs from the
        /// ApplicationTabs site.
        /// </summary>
        private RibbonTab _objectManagementTab;
        private RibbonGroup _objectManagementGroup;
        private RibbonGroup _objectManagementAnalyzeGroup;
        private RibbonGroup _documentationGroup;
        private RibbonTab _serviceTab;
        private RibbonGroup _prideniaSystemGroup;
        private RibbonGroup _commissioningGroup;
        private RibbonGroup _testGroup;
        private RibbonGroup _serviceAnalyzeGroup;
        private RibbonGroup _serviceDocumentationGroup;
        /// <summary>
        /// The context most recently chosen here. It starts as Start, so the first ChangeContext in
        /// OnRunStarted publishes Start unless a command has already changed it.
        /// </summary>
        private UIContext _currentContext = UIContext.Start;
        #endregion Fields 

        #region Properties (1) 

        [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion Properties 


        #region Eventhandler (1) 

        /// <summary>
        /// Raised once from OnRunStarted directly before AfterConnectedToServer, so subscribers of
        /// this topic run before those of the second one.
        /// </summary>
        [EventPublication("EventTopic://ConnectedToServer", PublicationScope.Global)]
        public event EventHandler<EventArgs> ConnectedToServer;

        [EventPublication("EventTopic://AfterConnectedToServer", PublicationScope.Global)]
        public event EventHandler<EventArgs> AfterConnectedToServer;

        /// <summary>
        /// Raised last in OnRunStarted, after every tab, group, button and helper work item of this
        /// class has been created, so the ordering covers all of them.
        /// </summary>
        [EventPublication("EventTopic://OrderRibbonBar", PublicationScope.Global)]
        public event EventHandler<EventArgs> OrderRibbonBar;

        /// <summary>
        /// Global topic to which this class also subscribes in OnSetContext, so each publish
        /// informs other modules and also updates this class's own state buttons.
        /// </summary>
        [EventPublication("EventTopic://SetContext", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> SetContext;

        [EventPublication("EventTopic://ApplicationLoaded", PublicationScope.Global)]
        public event EventHandler<EventArgs> ApplicationLoaded;

        /// <summary>
        /// Carries the text for the bottom info line; every raise in this class checks first that a
        /// subscriber exists.
        /// </summary>
        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        #endregion Eventhandler 

        #region Methods (14) 

        // Overrides (3) 

        /// <summary>
        /// Wird bei Start des WI ausgelöst und fügt die Tabs und Gruppen zum Root WI hinzu welche danach an bereits vorhandenen
        /// SmartParts und WorksSpaces angedockt werden.
        /// </summary>
        ///   
        protected override void OnRunStarted()
        {
			base.OnRunStarted();

            // Fetched before any UI is built because the tab-selection, timer and disconnect
            // handlers all read it.
            _systemState = SystemState.Get();

            #region ObjectManagement Ribbon-Gruppe initialisieren
            // The last site string is the one the children of this element use: the groups below
            // pass ObjectManagementTabGroups as their parent site, and the buttons pass the tool
            // site string of their group.
            _objectManagementTab = RibbonHelper.AddRibbonTab(this, "UIKey://ObjectManagementTab",
                                                             Resources.ObjectManagementTabName,
                                                             "UIExtensionSite://ApplicationTabs",
                                                             "UIExtensionSite://ObjectManagementTabGroups");

            _objectManagementGroup = RibbonHelper.AddRibbonGroup(this, "UIKey://ObjectViewFunktionenGroup",
                                                                 Resources.ObjectViewFunktionGroup,
                                                                 "UIExtensionSite://ObjectManagementTabGroups",
                                                                 "UIExtensionSite://ObjectViewFunctionsGroupTools");

            _heatingButton = RibbonHelper.AddStateButtonTool(this,
                                                             "UIKey://ShowHeatingDetails",
                                                             Resources.RibbonButton_Heating,
                                                             Resources.RibbonButton_HeatingToolTip,
                                                             "UIExtensionSite://ObjectViewFunctionsGroupTools",
                                                             "Command://ShowHeatingDetails",
                                                             Resources._091005_Heizen_32t, true, new AdditionalInfo[0]);

            _objectManagementButton = RibbonHelper.AddStateButtonTool(this,
                                                                      "UIKey://ShowObjectManagementDetails",
                                                                      Resources.RibbonButton_RoomManagement,
                                                                      Resources.RibbonButton_RoomManagementToolTip,
                                                                      "UIExtensionSite://ObjectViewFunctionsGroupTools",
                                                                      "Command://ShowObjectManagementDetails",
                                                                      Resources._091005_Raumverwaltung_32t, false, new AdditionalInfo[0]);

            _objectManagementAnalyzeGroup = RibbonHelper.AddRibbonGroup(this, "UIKey://ObjectManagementAnalyzeGroup",
                                                                Resources.ObjectManagementAnalyseGroupName,
                                                                "UIExtensionSite://ObjectManagementTabGroups",
                                                                "UIExtensionSite://ObjectManagementAnalyzeGroupTools");

            _trendAnalyzeButton = RibbonHelper.AddStateButtonTool(this,
                "UIKey://ShowTrendAnalyzeDetails",
                Resources.RibbonButton_ObjectManagementTrendAnalyze,
                Resources.RibbonButton_ObjectManagementTrendAnalyzeTooltip,
                "UIExtensionSite://ObjectManagementAnalyzeGroupTools",
                "Command://ShowTrendAnalyzeDetails",
                Resources.I067_Diagramme_ansehen__PBS_32, false, new AdditionalInfo[0]);

            // No tools are added to the documentation group in this class.
            _documentationGroup = RibbonHelper.AddRibbonGroup(this, "UIKey://DocumentFunktionenGroup",
                                                              Resources.DokumentFunctionGroupName,
                                                              "UIExtensionSite://ObjectManagementTabGroups",
                                                              "UIExtensionSite://DokumentFunctionGroupTools");
            #endregion

            #region Service Ribbon-Gruppe initialisieren
            // The service tab and its groups are created as plain objects and passed to named
            // catalog actions, with this work item as caller and target, instead of being added
            // through RibbonHelper.
            _serviceTab = new RibbonTab("UIKey://ServiceTab", Resources.ServiceTabName);

            ActionCatalogService.Execute("Action://AddServiceRibbon", this, this, _serviceTab);

            _prideniaSystemGroup = new RibbonGroup("UIKey://PrideniaServiceGroup", Resources.PrideniaServiceGroupName);

            ActionCatalogService.Execute("Action://AddPrideniaServiceGroup", this, this, _prideniaSystemGroup);

            // In offline mode the commissioning and test groups are never created, so those two
            // fields stay null.
            if (!CoreService.IsOfflineMode)
            {
                _commissioningGroup = new RibbonGroup("UIKey://ShowCommissioningFunctionGroup", Resources.CommissioningFunctionGroupName);

                ActionCatalogService.Execute("Action://AddCommissioningFunctionGroup", this, this, _commissioningGroup);

                _testGroup = new RibbonGroup("UIKey://TestFunktionenGroup", Resources.TestFunctionGroupName);

                ActionCatalogService.Execute("Action://AddTestGroup", this, this, _testGroup);
            }

            _serviceAnalyzeGroup = new RibbonGroup("UIKey://MonitoringFunktionenGroup", Resources.MonitoringFunktionenGroup);

            ActionCatalogService.Execute("Action://AddMonitoringFunktionenGroup", this, this, _serviceAnalyzeGroup);

            _serviceDocumentationGroup = new RibbonGroup("UIKey://ServiceDocumentationGroup", Resources.ServiceDocumentationGroupName);

            ActionCatalogService.Execute("Action://AddServiceDocumentationGroup", this, this, _serviceDocumentationGroup);
            #endregion


            // A failure here skips the remaining helper work items and is logged as fatal.
            // Start-up then continues with the timer and the topics below.
            try
            {
                // Orders the ribbon tabs, groups and tools when OrderRibbonBar is raised below.
                WorkItemHelper<CommonModule.WorkItems.RibbonBarHelperWI>
                   .GetOrCreateWorkItem(this, "WorkItemNames://RibbonBarHelperWI");

                WorkItemHelper<RibbonDateTimeLabelWI>
                   .GetOrCreateWorkItem(this, "WorkItem://RibbonDateTimeLabelWI");

                // FeedbackWI and PrideniaSystemWI are shown at once through IMainWorkItem; the two
                // work items above are only created.
                IMainWorkItem feedbackWI = WorkItemHelper<FeedbackWI>
                    .GetOrCreateWorkItem(this, "WorkItem://FeedbackWI");
                feedbackWI.Show();

                IMainWorkItem prideniaSystemWI = WorkItemHelper<PrideniaSystemWI>
                    .GetOrCreateWorkItem(this, "WorkItem://PrideniaSystemWI");
                prideniaSystemWI.Show();

            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.HomeModuleErrorWhileTabLayoutAdded, ex, typeof(ModuleController));
            }

            //Die Prüfung auf ManualMode nach dem Start ist verzögert implementiert. Ist notwendig, da die Event
            //Captions der Composite UI nicht verändert werden können, wenn die Event-Reihenfolge nicht stimmt 
            //und die InverseChanges dann die Events auslösen bevor die Captions angezeigt werden.
            _checkManualModeAfterLoginTimer.Tick += checkManualModeAfterLoginTimer_Tick;
            // The first check runs 5000 ms after start. The tick handler then lowers the interval
            // to 3000, so a second and last check can follow at about 8 seconds.
            _checkManualModeAfterLoginTimer.Interval = 5000;
            _checkManualModeAfterLoginTimer.Start();

            // Funktionalität an den aktuellen Status anpassen
            try
            {
                // Order matters: ConnectedToServer handlers run before AfterConnectedToServer
                // handlers, and both run before the first SetContext and ApplicationLoaded.
                ConnectedToServer(this, new EventArgs());
                AfterConnectedToServer(this, new EventArgs());

                // ChangeContext rethrows after logging, so a failure there lands in the catch
                // below and ApplicationLoaded is then not raised.
                ChangeContext();

                // Anzeigen der Seite nachdem das Hauptfenster angezeigt wird
                ApplicationLoaded(this, new EventArgs());
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.HomeModuleErrorWhileTabLayoutAdded, ex, typeof(MainInstanceWI));
            }

            //Reihenfolge der Menüs setzen
            OrderRibbonBar(this, new EventArgs());
        }

        /// <summary>
        /// Wird beim Beenden des WI ausgelöst.
        /// </summary>
        protected override void OnTerminating()
        {
            // Kontextschaltflächen abmelden
            _heatingButton.Checked = true;
            // Each state button is removed from the same tool site it was added to in
            // OnRunStarted, before base.OnTerminating runs.
            RibbonHelper.RemoveButtonTool(this, _heatingButton, "UIExtensionSite://ObjectViewFunctionsGroupTools");

            _objectManagementButton.Checked = false;
            RibbonHelper.RemoveButtonTool(this, _objectManagementButton, "UIExtensionSite://ObjectViewFunctionsGroupTools");

            _trendAnalyzeButton.Checked = false;
            RibbonHelper.RemoveButtonTool(this, _trendAnalyzeButton, "UIExtensionSite://ObjectManagementAnalyzeGroupTools");

            base.OnTerminating();

            // UIExtensionSites freigeben
            UIExtensionSites.UnregisterSite("UIExtensionSite://ObjectManagementTabGroups");
            // Both extension sites are unregistered after base termination. The two tabs are then
            // removed from the ApplicationTabs site that received them.
            UIExtensionSites.UnregisterSite("UIExtensionSite://ServiceTabGroups");
            UIExtensionSites["UIExtensionSite://ApplicationTabs"].Remove(_objectManagementTab);
            UIExtensionSites["UIExtensionSite://ApplicationTabs"].Remove(_serviceTab);
        }

        // Commands (4) 

        [CommandHandler("Command://ShowHeatingDetails")]
        public void OnShowHeatingDetails(object sender, EventArgs e)
        {
            // The command only records the new context. The button check states change when
            // OnSetContext receives the SetContext that ChangeContext publishes.
            _currentContext = UIContext.Heating;
            ChangeContext();

            // Publishes the heating text for the bottom info line; OnSetContext publishes the same
            // text again when it checks the heating button.
            if (ShowBottonInfoText != null)
                ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoHeating));
        }

        [CommandHandler("Command://ShowObjectManagementDetails")]
        public void OnShowObjectManagementDetails(object sender, EventArgs e)
        {
            // Same flow as the heating command, with the object-management context and its info
            // text.
            _currentContext = UIContext.ObjectManagement;
            ChangeContext();

            if (ShowBottonInfoText != null)
                ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoObjectmanagement));
        }

        [CommandHandler("Command://ShowTrendAnalyzeDetails")]
        public void OnShowTrendAnalyzeDetails(object sender, EventArgs e)
        {
            // Same flow again, for the trend-analysis context and its info text.
            _currentContext = UIContext.TrendAnalyzeManagement;
            ChangeContext();

            if (ShowBottonInfoText != null)
                ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoTrendAnalyze));
        }
        /// <summary>
        /// Sendet einen SetContext-Event
        /// </summary>
        private void ChangeContext()
        {
            // The outer exception and, if there is one, its inner exception are logged as separate
            // fatal entries. Then `throw;` rethrows with the original stack, so callers such as
            // OnRunStarted see the failure.
            try
            {
                SetContext(this, new EventArgs<UIContext>(_currentContext));
            }
            catch (Exception ex)
            {

                Logging.LogFatal("ChangeContext Error", ex, typeof(MainInstanceWI));
                if (ex.InnerException != null)
                {
                    Logging.LogFatal("ChangeContext Error inner Ex", ex.InnerException, typeof(MainInstanceWI));                        
                }
                throw;
            }

        }
        // EventSubscriptions (8) 

        [EventSubscription("EventTopic://RibbonTabSelected", ThreadOption.UserInterface)]
        public void OnRibbonTabSelected(object sender, EventArgs<string> e)
        {
            // Maps the key of the selected tab to a context and always publishes the result. Any
            // tab key not listed here gives None.
            switch (e.Data)
            {
                case "UIKey://StartTab":
                    _currentContext = UIContext.Start;
                    break;

                //Die WorkItems für die gesetzten Ribbon-Tabs hier abfragen
                case "UIKey://ObjectManagementTab":
                    // The checks run in order, so the last checked button wins: trend over object
                    // management over heating. If none is checked, the previous context is kept.
                    // Example: heating and trend both checked gives TrendAnalyzeManagement.
                    if (_heatingButton.Checked)
                        _currentContext = UIContext.Heating;
                    if (_objectManagementButton.Checked)
                        _currentContext = UIContext.ObjectManagement;
                    if (_trendAnalyzeButton.Checked)
                        _currentContext = UIContext.TrendAnalyzeManagement;
                    break;

                case "UIKey://ServiceTab":
                    // On the service tab the choice depends on system state: RoomAssignment when
                    // room assignment is visible, otherwise ComponentCommissioning.
                    if (_systemState.RoomAssignmentVisible)
                        _currentContext = UIContext.RoomAssignment;
                    else
                        _currentContext = UIContext.ComponentCommissioning;
                    break;

                default:
                    _currentContext = UIContext.None;
                    break;
            }

            ChangeContext();
        }

        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
        {
            // Only the three object-management contexts change state here. Start, None,
            // RoomAssignment and the other contexts, from any publisher, leave _currentContext and
            // the buttons as they are.
            if (eventArgs.Data == UIContext.Heating || eventArgs.Data == UIContext.ObjectManagement || eventArgs.Data == UIContext.TrendAnalyzeManagement)
            {
                _currentContext = eventArgs.Data;

                try
                {
                    // Each button is set from an equality test, so exactly one ends up checked.
                    // For example, TrendAnalyzeManagement clears heating and object management and
                    // checks trend.
                    _heatingButton.Checked = _currentContext == UIContext.Heating;
                    _objectManagementButton.Checked = _currentContext == UIContext.ObjectManagement;
                    _trendAnalyzeButton.Checked = _currentContext == UIContext.TrendAnalyzeManagement;

                    // tooltips für untere InfoZeile setzen
                    if (_heatingButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoHeating));

                    if (_objectManagementButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoObjectmanagement));

                    if (_trendAnalyzeButton.Checked && ShowBottonInfoText != null)
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.BottomInfoTrendAnalyze));
                }
                catch (Exception ex)
                {
                    Logging.LogFatal("OnSetContext Error", ex, GetType());
                    // Rethrows after logging so the failure is not hidden.
                    throw;
                }
            }
        }

        /// <summary>
        /// fügt das ChangeServerPasswordWI dem Workspace hinzu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://AddChangeServerPasswordWI", ThreadOption.UserInterface)]
        public void OnAddChangeServerPasswordWI(object sender, EventArgs<IWorkspace> e)
        {
            // Reuses the work item registered under this name, or creates it. The workspace passed
            // with the event becomes both its view workspace and the place it is shown.
            _changeServerPasswordWI = WorkItemHelper<ChangeServerPasswordWI>.GetOrCreateWorkItem(this, "WorkItem://ChangeServerPasswordWI");
            _changeServerPasswordWI.ViewWorkspace = e.Data;
            _changeServerPasswordWI.Show(e.Data);
        }

        /// <summary>
        /// Wird ausgelöst wenn von GDV kein Event empfangen wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://GdvEventWatchdogTimedOut", ThreadOption.UserInterface)]
        public void OnGdvEventWatchdogTimedOut(object sender, EventArgs e)
        {
            // Only warns the user; nothing about the connection is changed here.
            MessageBoxService.Show(Resources.HomeModuleModuleControllerGDVEventTimeOutText,
                Resources.HomeModuleModuleControllerGDVEventTimeOutTitle,
                MessageBoxButtonsEx.Ok, MessageBoxIconEx.Warning);
        }

        /// <summary>
        /// Wird beim Trennen der Verbindung zum Server ausgelöst
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://DisConnectingFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectingFromServer(object sender, CancelEventArgs e)
        {
            // Hands the cancel arguments on so that the manual-mode prompt can veto the
            // disconnect.
            CheckManualModeOnDisconnect(e);
        }
        #endregion Methods 

        private void checkManualModeAfterLoginTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped and unhooked on the first tick that finds manual mode active,
            // or on the second tick, which is recognised by the 3000 ms interval set below. Trace:
            // not active at 5 s, so the interval becomes 3000; at 8 s the timer stops, and the
            // message appears only if manual mode is active then. The message therefore appears at
            // most once.
            if (_systemState.ManualModeActive || _checkManualModeAfterLoginTimer.Interval == 3000)
            {
                _checkManualModeAfterLoginTimer.Stop();
                _checkManualModeAfterLoginTimer.Tick -= checkManualModeAfterLoginTimer_Tick;
            }

            _checkManualModeAfterLoginTimer.Interval = 3000;
            if (_systemState.ManualModeActive)
            {
                MessageBoxService.Show(Resources.HomeModuleManualModeActiveOnLoginText,
                Resources.HomeModuleManualModeActiveCaption, MessageBoxButtonsEx.Ok);
            }
        }

        private void CheckManualModeOnDisconnect(System.ComponentModel.CancelEventArgs e)
        {
            // Returns early when another subscriber has already cancelled, or when no system state
            // has been loaded yet.
            if (e.Cancel || _systemState == null)
                return;

            // When manual mode is off the result stays None, and the disconnect goes ahead.
            DialogResultEx result = DialogResultEx.None;

            if (_systemState.ManualModeActive)
                result = MessageBoxService.Show(Resources.HomeModuleManualModeActiveOnCloseLogoutText,
                                                Resources.HomeModuleManualModeActiveCaption,
                                                MessageBoxButtonsEx.OkCancel,
                                                Resources.HomeModuleManualModeActiveOkButton, null, null);

            // Only Cancel vetoes the disconnect; any other result leaves e.Cancel as it was.
            if (result == DialogResultEx.Cancel)
                e.Cancel = true;
        }
    }
}
