namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all work item names used in this solution.
    /// </summary>
    public class WorkItemNames : CommonModule.Constants.WorkItemNames
    {
        /// <summary>
        /// These work item identifiers must match the names used when the work items are added and
        /// looked up.
        /// </summary>
        public const string SaveUserSettingsWI = "WorkItem://SaveUserSettingsWI";
        public const string ErrorProtocolWI = "WorkItem://ErrorProtocolWI";
        public const string ServiceProtocolWI = "WorkItem://ServiceProtocolWI";
        public const string CommissioningProtocolWI = "WorkItem://CommissioningProtocolWI";
        public const string SystemDocumentationWI = "WorkItem://SystemDocumentationWI";
    }
}
