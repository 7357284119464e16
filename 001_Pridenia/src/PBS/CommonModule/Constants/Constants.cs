namespace Pridenia.PBS.CommonModule.Constants
{
    public class ActionNames
    {
    }

    /// <summary>
    /// This class represents the built in Settings that are shared across the Composite UI Application Block.
    /// CommonModule
    /// </summary>
    public class SettingNames : Pridenia.PBS.Infrastructure.Interface.Constants.SettingNames
    {
      /// <summary>
      /// A format string: {0} is filled with a name before use, which gives one splitter setting
      /// per layout.
      /// </summary>
      public const string TabLayoutSplitterRight = "{0}.TabLayoutSplitterRight";
      public const string TabLayoutSplitterLeft = "{0}.TabLayoutSplitterLeft";
      public const string TreeSettings = "TreeSettings";
    }

    /// <summary>
    /// String Constants for SmartPart names.
    /// </summary>
    public class SmartPartNames
    {
      public const string DetailFlowLayoutView = "SmartPartName://DetailFlowLayoutView";
      public const string DetailSubFlowLayoutView = "SmartPartName://DetailSubFlowLayoutView";
      public const string StatusInfoLabel = "SmartPartName://StatusInfoLabel";
      public const string FunctionLabel = "SmartPartName://FunctionLabel";
      public const string SettingsLabel = "SmartPartName://SettingsLabel";
      public const string PumpManualModeView = "SmartPartName://PumpManualModeView";
      public const string EmptyView = "SmartPartName://EmptyView";
      public const string FiletransferProgressView = "SmartPart://FiletransferProgressView";
      public const string FiletransferProgressView2 = "SmartPart://FiletransferProgressView2";
      public const string FiletransferProgressView3 = "SmartPart://FiletransferProgressView3";
      public const string FiletransferProgressView4 = "SmartPart://FiletransferProgressView4";
      public const string EditDateTimeView = "SmartPart://EditDateTimeView";
      public const string SummerWinterModeView = "SmartPart://SummerWinterModeView";
      public const string ErrorInfoView = "SmartPart://ErrorInfoView";
      public const string NTCSencorIbnStatusInfoView = "SmartPart://NTCSencorIbnStatusInfoView";
      public const string DetailInfoNameView = "SmartPart://DetailInfoNameView";
      public const string EditDateTimeServiceView = "SmartPart://EditDateTimeServiceView";
      public const string SummerWinterModeServiceView = "SmartPart://SummerWinterModeServiceView";
      public const string TagLayoutWorkspaceView = "SmartPartName://TagLayoutWorkspaceView";
      public const string ShowDiagramView = "SmartPart://ShowPumpDiagramView";
      public const string AllPumpDeaerationView = "SmartPart://AllPumpDeaerationView";
      public const string AllPumpsOffView = "SmartPart://AllPumpsOffView";
      public const string WindowContactStatusListView = "SmartPart://WindowContactStatusListView";
      public const string ServerIoStatusView = "SmartPart://ServerIoStatusView";
      public const string CommentView = "SmartPart://CommentView";
      public const string HeatingCurveView = "SmartPart://HeatingCurveView";
    }

    /// <summary>
    /// State Names
    /// </summary>
    public class StateNames : Pridenia.PBS.Infrastructure.Interface.Constants.StateNames
    {
      public const string ObjectKey = "StateName://ObjectKey";
      public const string PumpManualModeItem = "State://PumpManualModeItem";
      public const string LEDItem = "State://LEDItem";
      public const string ChimneySweepItem = "State://ChimneySweepItem";
      public const string SummerWinterItem = "State://SummerWinterItem";
      public const string ErrorTextItem = "State://ErrorTextItem";
      public const string NTCSensorItem = "State://NTCSensorItem";
      public const string AllPumpDeaerationItem = "State://AllPumpDeaerationItem";
      public const string AllPumpsOnOffItem = "State://AllPumpsOnOffItem";
      public const string LoadDiagramData = "StateName://LoadDiagramData";
      public const string MeasuredValuesItem = "StateName://MeasuredValuesItem";
      public const string FileTransferProgressItem = "StateName://FileTransferProgressItem";
      public const string ComponentTree = "State://ComponentTree";
      public const string NameInfoItem = "State://NameInfoItem";
      public const string HeaterCircuitHeatingCurvesItem = "State://HeaterCircuitHeatingCurvesItem";
      /// <summary>
      /// The numbered items are separate keys for the matching numbered progress views.
      /// </summary>
      public const string FileTransferProgressItem2 = "StateName://FileTransferProgressItem2";
      public const string FileTransferProgressItem3 = "StateName://FileTransferProgressItem3";
      public const string FileTransferProgressItem4 = "StateName://FileTransferProgressItem4";
      public const string DiagramItem = "State://DiagramItem";
      public const string ServerStateItem = "State://ServerStateItem";
      public const string TestProtocolActive = "State://TestProtocolActive";
      public const string TestProtocolHeaderId = "State://TestProtocolHeaderId";

      
    }
    /// <summary>
    /// UI Key Constants
    /// </summary>
    public class UIKeyNames : Pridenia.PBS.Infrastructure.Interface.Constants.UIKeyNames
    {
      public const string ObjectManagementTab = "UIKey://ObjectManagementTab";
      public const string ServiceTab = "UIKey://ServiceTab";
      public const string PrideniaServiceGroup = "UIKey://PrideniaServiceGroup";
      public const string ShowCommissioningFunctionGroup = "UIKey://ShowCommissioningFunctionGroup";
      public const string ObjectManagementAnalyzeGroup = "UIKey://ObjectManagementAnalyzeGroup";
      public const string DocumentFunktionenGroup = "UIKey://DocumentFunktionenGroup";
      public const string TestFunktionenGroup = "UIKey://TestFunktionenGroup";
      public const string CommissioningButton = "UIKey://CommissioningButton";
      public const string RoomAssignModeActivate = "UIKey://RoomAssignModeActivate";
      public const string MonitoringFunktionenGroup = "UIKey://MonitoringFunktionenGroup";
      public const string ServiceDocumentationGroup = "UIKey://ServiceDocumentationGroup";
      public const string ObjectViewFunktionenGroup = "UIKey://ObjectViewFunktionenGroup";
      public const string ShowObjectManagementDetails = "UIKey://ShowObjectManagementDetails";
      public const string ShowHeatingDetails = "UIKey://ShowHeatingDetails";
      public const string ShowTrendAnalyzeDetails = "UIKey://ShowTrendAnalyzeDetails";
      public const string SaveUserSettingsProtocolDocument = "UIKey://SaveUserSettingsProtocolDocument";
      public const string ServicePowerInputModeActivate = "UIKey://ServicePowerInputModeActivate";
      public const string ServiceServerLogShow = "UIKey://ServiceServerLogShow";
      public const string ServiceShowErrorServerLog = "UIKey://ServiceShowErrorServerLog";
      public const string ServiceHideServerIO = "UIKey://ServiceHideServerIO";
      public const string ServiceErrorInfoShow = "UIKey://ServiceErrorInfoShow";
      public const string PrideniaServiceButton = "UIKey://PrideniaServiceButton";
      public const string SystemSettingsButton = "UIKey://SystemSettingsButton";
      public const string ServiceProtocolButton = "UIKey://ServiceProtocolButton";
      public const string SystemDocumentationButton = "UIKey://SystemDocumentationButton";
      public const string DateTimeLabel = "UIKey://DateTimeLabel";
    }

    /// <summary>
    /// String Constants for WorkItem names.
    /// </summary>
    public class WorkItemNames
    {
        public const string SettingsLabelWI = "WorkItemNames://SettingsLabelWI";
        public const string FunctionLabelWI = "WorkItemNames://FunctionLabelWI";
        public const string StatusInformationLabelWI = "WorkItemNames://StatusInformationLabelWI";
        public const string RibbonBarHelperWI = "WorkItemNames://RibbonBarHelperWI";
        public const string EmptyDetailWI = "WorkItem://EmptyDetailWI";
    }

    /// <summary>
    /// String Constants for commands.
    /// </summary>
    public class CommandNames
    {
    }

    public class ServiceNames
    {
    }

    /// <summary>
    /// This class represents the built in Event Topic Names that are used in the UI Composition.
    /// CommonMoudle
    /// </summary>
    public class EventTopicNames : Pridenia.PBS.Infrastructure.Interface.Constants.EventTopicNames
    {
      /// <summary>
      /// Event topic for info that the expanded detail area should be configured.
      /// </summary>
      public const string ExpandedDetailConfiguration = "EventTopic://ExpandedDetailConfiguration";
      /// <summary>
      /// Event topic that represents that detail views should expand vertically.
      /// </summary>
      public const string ExpandedView = "EventTopic://ExpandedView";
      /// <summary>
      /// Event topic that represents the middle detail area should be added to the WorkspaceAppearance.
      /// </summary>
      public const string AddMiddleDetailWI = "EventTopic://AddMiddleDetailWI";
      /// <summary>
      /// Event topic that represents the right detail area should be added to the WorkspaceAppearance.
      /// </summary>
      public const string AddRightDetailWI = "EventTopic://AddRightDetailWI";
      /// <summary>
      /// Event topic that represents the right detail area should be added to the WorkspaceAppearance.
      /// </summary>
      public const string AddAssignDetailWI = "EventTopic://AddAssignDetailWI";
      /// <summary>
      /// Event topic that represents that a List should be added.
      /// </summary>
      public const string AddList = "EventTopic://AddList";
      /// <summary>
      /// Event topic that represents that a list can be added to the Combobox.
      /// </summary>
      public const string AddListToCombo = "EventTopic://AddListToCombo";
      /// <summary>
      /// Event topic that represents that the application has loaded.
      /// </summary>
      public const string ApplicationLoaded = "EventTopic://ApplicationLoaded";
      /// <summary>
      /// Event topic that represents that the command to order the ribbon bar should be fired.
      /// </summary>
      public const string OrderRibbonBar = "EventTopic://OrderRibbonBar";
      /// <summary>
      /// Event Topic Name for ItemSelected (Levelname)
      /// </summary>
      public const string ItemSelected = "EventTopic://ItemSelected";
      /// <summary>
      /// Event Topic Name for a selected list
      /// </summary>
      public const string ListSelected = "EventTopic://ListSelected";
      /// <summary>
      /// Event Topic Name for clicked selected item in list, tree, drag from list to tree, drag from tree to list or quickselect with keaboard
      /// </summary>
      public const string SelectedItemClicked = "EventTopic://SelectedItemClicked";
      /// <summary>
      /// Event Topic Name for Ribbon Command, which button was changed
      /// </summary>
      public const string RibbonButtonChanged = "EventTopic://RibbonButtonChanged";
      /// <summary>
      /// Event Topic Name for synchronize of list nad tree
      /// </summary>
      public const string SynchroniseTreeAndList = "EventTopic://SynchroniseTreeAndList";
      /// <summary>
      /// Topic names must match the publisher and subscriber text exactly, case included.
      /// </summary>
      public const string SynchroniseAssignmentTrees = "EventTopic://SynchroniseAssignmentTrees";
      /// <summary>
      /// Events for TreeView and List
      /// </summary>
      public const string TreeItemSelected = "EventTopic://TreeItemSelected";

      public const string ListItemSelected = "EventTopic://ListItemSelected";
      public const string TreeItemMouseOver = "EventTopic://TreeItemMouseOver";
      public const string GoToLink = "EventTopic://GoToLink";
      /// <summary>
      /// Written with a lower-case "t" in "Eventtopic". A subscriber has to use this constant, not
      /// a retyped string.
      /// </summary>
      public const string ShowDiagram = "Eventtopic://ShowDiagram";
      public const string GsdStatusChanged = "EventTopic://GsdStatusChanged";
      public const string GdvEventWatchdogTimedOut = "EventTopic://GdvEventWatchdogTimedOut";
      public const string SaveCurrentErrorStates = "EventTopic://SaveCurrentErrorStates";

      public const string PrintCommissioningProtocol = "EventTopic://PrintCommissioningProtocol";

      public const string CommissioningWizardStarted = "EventTopic://CommissioningWizardStarted";
      public const string CommissioningWizardFinished = "EventTopic://CommissioningWizardFinished";
    }

    /// <summary>
    /// This class represents the built in UIExtensionSites that are used in the Composite UI Application Block.
    /// It can be used for ToolStrips, MenuStrips, StatusStrips, ApplicationToolbars, RibbonBars, etc.
    /// </summary>
    public class UIExtensionSiteNames : Pridenia.PBS.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
      public const string ObjectManagementTabGroups = "UIExtensionSite://ObjectManagementTabGroups";
      public const string ObjectViewFunctionsGroupTools = "UIExtensionSite://ObjectViewFunctionsGroupTools";
      public const string ObjectManagementAnalyzeGroupTools = "UIExtensionSite://ObjectManagementAnalyzeGroupTools";
      public const string ServiceTabGroups = "UIExtensionSite://ServiceTabGroups";
      public const string MonitoringFunctionsGroupTools = "UIExtensionSite://MonitoringFunctionsGroupTools";
      public const string ServiceDocumentationGroupTools = "UIExtensionSite://ServiceDocumentationGroupTools";      
      public const string CommissioningFunctionsGroupTools = "UIExtensionSite://CommissioningFunctionsGroupTools";        
      public const string DokumentFunctionGroupTools = "UIExtensionSite://DokumentFunctionGroupTools";
      public const string TestGroupTools = "UIExtensionSite://TestGroupTools";
      public const string PrideniaServiceGroupTools = "UIExtensionSite://PrideniaServiceGroupTools";      
    }

    /// <summary>
    /// This class represents the built in UIExtensionSites that are used in the Composite UI Application Block.
    /// It can be used for LayoutManagers, ControlContainer, etc.
    /// </summary>
    public class WorkspaceNames : Pridenia.PBS.Infrastructure.Interface.Constants.WorkspaceNames
    {
      /// <summary>
      /// Workspace names must equal the names the workspaces are registered under, prefix included.
      /// </summary>
      public const string TabWorkspaceLeftWS = "WorkspaceNames://TabWorkspaceLeftWS";
      public const string TabWorkspaceRightWS = "WorkspaceNames://TabWorkspaceRightWS";
      public const string TabWorkspaceTop = "WorkspaceNames://TabWorkspaceTop";
      public const string TabWorkspaceBottom = "WorkspaceNames://TabWorkspaceBottom";
      public const string DiagramListWS = "WorkspaceNames://DiagramListWS";
      public const string TabListWS = "WorkspaceNames://TabListWS";
      public const string DetailSubFlowLayoutWS = "Workspace://DetailSubFlowLayoutWS";
      public const string MainContentSelectionWS = "Workspace://MainContentSelectionWS";
      public const string MainContentFunctionWS = "Workspace://MainContentFunctionWS";
      public const string SubContentSelectionWS = "Workspace://SubContentSelectionWS";
      public const string SubContentInformationWS = "Workspace://SubContentInformationWS";
      /// <summary>
      /// Ends in "SW", not "WS". Matching uses this exact text.
      /// </summary>
      public const string TabFunctionSW = "Workspace://TabFunctionSW";
    }

    public class SmartPartWorkspaceNames
    {
      public const string DetailFlowLayoutWS = "Workspace://DetailFlowLayoutWS";
    }

    /// <summary>
    /// State keys shared between the work items that fill a UI extension site and the views in it.
    /// </summary>
    public class UIExtensionSiteSharedStateKeys
    {
      public const string ComponentTree = StateNames.ComponentTree;
    }
}
