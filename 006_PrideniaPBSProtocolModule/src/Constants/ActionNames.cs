namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all action names used in this solution.
    /// </summary>
    public class ActionNames
    {
        /// <summary>
        /// These strings are the keys the work item actions are registered under, so changing one
        /// breaks every lookup that uses the old key.
        /// </summary>
        public const string AddSaveUserSettingsWI = "Action://AddSaveUserSettingsWI";
        public const string AddErrorProtocolWI = "Action://AddErrorProtocolWI";
        public const string AddServiceProtocolWI = "Action://AddServiceProtocolWI";
        public const string AddSystemDocumentationWI = "Action://AddSystemDocumentationWI";
        public const string AddCommissioningProtocolWI = "Action://AddCommissioningProtocolWI";
    }
}
