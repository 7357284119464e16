namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all smart part names used in this solution.
    /// </summary>
    public class SmartPartNames : CommonModule.Constants.SmartPartNames
    {
        /// <summary>
        /// These smart part identifiers must match the names the views are registered under.
        /// </summary>
        public const string ServiceProtocolView = "SmartPart://ServiceProtocolView";
        public const string SystemDocumentationView = "SmartPart://SystemDocumentationView";
    }
}
