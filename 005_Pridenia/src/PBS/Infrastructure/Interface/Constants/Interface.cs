namespace Pridenia.PBS.Infrastructure.Interface.Constants
{
    #region --- Constants ---

    public class StateNames
    {
        public const string SettingKey = "StateName://SettingKey";
    }

    /// <summary>
    /// These two keys carry no category prefix, unlike the other groups.
    /// </summary>
    public class SettingNames
    {
        public const string MainFormSetting = "MainFormSetting";
        public const string ModalFormSizes = "ModalFormSizes";
    }

    public class UIKeyNames
    {
        public const string StartTab = "UIKey://StartTab";
        public const string HelpButton = "UIKey://HelpButton";
    }

    /// <summary>
    /// Topics used with the event broker's publication and subscription attributes.
    /// Connecting/Connected and DisConnecting/DisConnected are separate topics, so a handler for
    /// one does not receive the other.
    /// </summary>
    public class EventTopicNames
    {
        /// <summary>
        /// Event topic for raising status updates
        /// </summary>
        public const string StatusUpdate = "EventTopic://StatusUpdate";

        public const string FormClosing = "EventTopic://FormClosing";
        public const string RebootServer = "EventTopic://RebootServer";
        public const string ConnectingToServer = "EventTopic://ConnectingToServer";
        public const string ConnectedToServer = "EventTopic://ConnectedToServer";
        public const string AfterConnectedToServer = "EventTopic://AfterConnectedToServer";
        public const string DisConnectedFromServer = "EventTopic://DisConnectedFromServer";
        public const string DisConnectingFromServer = "EventTopic://DisConnectingFromServer";
        public const string ShowBottonInfoText = "EventTopic://ShowBottonInfoText";
        public const string AddChangeServerPasswordWI = "EventTopic://AddChangeServerPasswordWI";
        public const string PingSuccessful = "EventTopic://PingSuccessful";
        public const string PingFailed = "EventTopic://PingFailed";
        public const string PingCancelled = "EventTopic://PingCancelled";
        public const string ServiceFileWritten = "EventTopic://ServiceFileWritten";
        public const string NotifyIPProgress = "EventTopic://NotifyIPProgress";
        public const string RibbonTabSelected = "EventTopic://RibbonTabSelected";
        public const string SetContext = "EventTopic://SetContext";
        public const string RibbonLock = "EventTopic://RibbonLock";
        public const string RibbonUnlock = "EventTopic://RibbonUnlock";
        public const string ActivateSeries = "EventTopic://ActivateSeries";
        public const string DeactivateSeries = "EventTopic://DeactivateSeries";
        /// <summary>
        /// Request/response pair: raising RequestFormDimensions makes ShellFormInterfaceHelper ask
        /// the shell form to send its size. The size comes back as a FormDimensions event carrying
        /// two Int32 values.
        /// </summary>
        public const string RequestFormDimensions = "EventTopic://RequestFormDimensions";
        public const string FormDimensions = "EventTopic://FormDimensions";
    }

    public class SeriesNames
    {
        public const string Series06 = "SeriesNames://Series06";
        public const string Series08 = "SeriesNames://Series08";
    }

    /// <summary>
    /// Keys of UI extension sites. Registration and lookup both rely on these exact strings.
    /// </summary>
    public class UIExtensionSiteNames
    {
        public const string MainMenu = "UIExtensionSite://MainMenu";

        public const string MainToolbar = "UIExtensionSite://MainToolbar";

        public const string MainStatus = "UIExtensionSite://MainStatus";

        public const string ApplicationMenuLeftArea = "UIExtensionSite://ApplicationMenuLeftArea";

        public const string ApplicationMenuRightArea = "UIExtensionSite://ApplicationMenuRightArea";

        public const string ApplicationMenuFooterTools = "UIExtensionSite://ApplicationMenuFooterTools";

        public const string ApplicationHelpMenu = "UIExtensionSite://ApplicationHelpMenu";

        public const string ApplicationTabs = "UIExtensionSite://ApplicationTabs";
    }

    public class WorkspaceNames
    {
        public const string ModalWindows = "WorkspaceNames://ModalWindows";

        public const string LayoutWorkspace = "WorkspaceNames://LayoutWorkspace";

        public const string FeedbackWorkspace = "WorkspaceNames://FeedbackWorkspace";

        public const string MainWorkspace = "WorkspaceNames://MainWorkspace";

        public const string InfoBottomWS = "WorkspaceNames://InfoBottomWS";

        public const string LeftWorkspace = "WorkspaceNames://LeftWorkspace";

        public const string RightWorkspace = "WorkspaceNames://RightWorkspace";

        public const string DetailFlowLayoutWS = "Workspace://DetailFlowLayoutWS";
    }

    #endregion
}
