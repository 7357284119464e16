namespace Pridenia.PBS.HomeModule.Constants
{
    public class WorkspaceNames : Pridenia.PBS.CommonModule.Constants.WorkspaceNames
    {
        /// <summary>
        /// Name of feedback left workspace
        /// </summary>
        public const string FeedbackLeftWorkspace = "WorkspaceNames://FeedbackLeftWorkspace";

        /// <summary>
        /// Name of feedback middle workspace
        /// </summary>
        public const string FeedbackMiddleWorkspace = "WorkspaceNames://FeedbackMiddleWorkspace";

        /// <summary>
        /// Name of feedback right workspace
        /// </summary>
        public const string FeedbackRightWorkspace = "WorkspaceNames://FeedbackRightWorkspace";

        /// <summary>
        /// Name of the breadcrumbs workspace in Main WI
        /// </summary>
        public const string MainContentBreadcrumbsWS = "Workspace://MainContentBreadcrumbsWS";

    }
}
