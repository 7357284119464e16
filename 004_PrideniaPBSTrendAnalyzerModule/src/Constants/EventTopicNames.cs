namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    /// <summary>
    /// Topic strings must match the subscriber attributes exactly, including the differing scheme
    /// casing.
    /// </summary>
    public class EventTopicNames : Pridenia.PBS.CommonModule.Constants.EventTopicNames
    {
        public const string SetDiagramDateFilter = "EventTopic://SetDiagramDateFilter";

        public const string AddRemoveHelpLine = "Eventtopic://AddRemoveHelpLine";

        public const string RoomSelectionChanged = "Eventtopic://RoomSelectionChanged";
        public const string TimeRangeChanged = "Eventtopic://TimeRangeChanged";

        /// <summary>
        /// Constant name and topic string differ; subscribers must use the string value.
        /// </summary>
        public const string ReloadData = "Eventtopic://RefreshData";
        public const string BeforeReloadData = "Eventtopic://BeforeReloadData";
        public const string AfterReloadData = "Eventtopic://AfterReloadData";
        
        public const string TrendAlignModeChanged = "Eventtopic://TrendAlignModeChanged";
        public const string ScrollScaleChanged = "Eventtopic://ScrollScaleChanged";

        /// <summary>
        /// The value ends in "Window" although the constant name does not.
        /// </summary>
        public const string ShowAdditionalData = "Eventtopic://ShowAdditionalDataWindow";
        public const string WindowTitleItemNameChanged = "Eventtopic://WindowTitleItemNameChanged";

        public const string ExportDiagramToPDF = "Eventtopic://ExportDiagramToPDF";

        public const string ExportDataToCSV = "Eventtopic://ExportDataToCSV";

        public const string BeforeRoomSelectionChanges = "Eventtopic://BeforeRoomSelectionChanges";
	}
}
