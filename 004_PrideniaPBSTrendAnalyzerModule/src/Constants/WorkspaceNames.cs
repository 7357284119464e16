/*
 * Declares workspace keys for the selection and function area, the object and room info panels,
 * server IO status, the window contact status list and the error list. It extends the common
 * module's workspace names.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class WorkspaceNames : Pridenia.PBS.CommonModule.Constants.WorkspaceNames
    {
        public const string SelectionAndFunctionWS = "WorkspaceNames://SelectionAndFunctionWS";
        public const string ObjectInfoWS = "WorkspaceNames://ObjectInfoWS";
        public const string RoomInfoWS = "WorkspaceNames://RoomInfoWS";
        public const string ServerIoStatusWS = "WorkspaceNames://ServerIoStatusWS";
        public const string WindowContactStatusListWS = "WorkspaceNames://WindowContactStatusListWS";
        public const string ErrorListViewWS = "WorkspaceNames://ErrorListViewWS";
    }
}
