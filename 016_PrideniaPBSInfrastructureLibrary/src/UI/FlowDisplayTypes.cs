namespace Pridenia.PBS.Infrastructure.Library.UI
{
    /// <summary>
    /// Selects how a work item's user controls are placed in the host.
    /// </summary>
    public enum FlowDisplayTypes
    {
        /// <summary>
        /// workitem's user controls are added to host so that they can compose a single dialog
        /// </summary>
        UserControl,
        /// <summary>
        /// workitem's user controls are added to host as expandable groups
        /// </summary>
        ExpandableGroup,
        /// <summary>
        /// workitem's user controls are added to host as panels
        /// </summary>
        Panel,
        FlowPanel = Panel,
        NavigationPanel = ExpandableGroup,
        AsButton = ExpandableGroup,
        // Names the server module uses: titled function boxes are groups, layouts are panels.
        NoHeaders = ExpandableGroup,
        Compact = ExpandableGroup,
        FullSize = ExpandableGroup,
        Row = ExpandableGroup,
        // A heater circuit's status on the server is placed as itself, as the other status views are.
        OneColumn = UserControl,
        // The server's status layout brings its own boxes and is placed as itself, without a title.
        Custom = UserControl,
        FlowLayout = Panel,
        // The wizard's test rows stay the workspace's own children: its tests step finds them there.
        Size50Percent = UserControl,
        Normal = ExpandableGroup, WholeRow = ExpandableGroup, FixedSize = ExpandableGroup, ComplexFunction = ExpandableGroup,
        OnlyculDevice = ExpandableGroup, OnlyWeb = ExpandableGroup, InNewTab = ExpandableGroup,
        // The commissioning status of a location has no title: it is placed in a frame of its own.
        Window = Panel,
        // The trend charts ask for a flow item that does not wrap; the trend workspace lays them out itself.
        NoWrap = UserControl,
        WithIcon = UserControl, Fill = UserControl, SectionHeader = UserControl, Free = UserControl
    }
}
