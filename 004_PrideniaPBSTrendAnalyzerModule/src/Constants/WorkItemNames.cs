/*
 * Declares keys for the module's work items, such as the trend analyzer, diagram display,
 * additional data and the two status info work items, extending the common names.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class WorkItemNames : Pridenia.PBS.CommonModule.Constants.WorkItemNames
    {
        public const string TrendAnalyzerWI = "WorkItem://TrendAnalyzerWI";
		public const string ShowDiagramWI = "WorkItem://ShowDiagramWI";
        public const string AdditionalDataWI = "WorkItem://AdditionalDataWI";

        public const string RoomStatusInfoWI = "WorkItem://RoomStatusInfoWI";
        public const string ObjectInfoStatusInfoWI = "WorkItem://ObjectInfoStatusInfoWI";
	}
}
