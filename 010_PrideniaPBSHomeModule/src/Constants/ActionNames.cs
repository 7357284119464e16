namespace Pridenia.PBS.HomeModule.Constants
{
    /// <summary>
    /// The string value is what identifies each action. It does not derive from the common names,
    /// unlike most constants classes here.
    /// </summary>
    public class ActionNames
    {
        public const string AddServiceRibbon = "Action://AddServiceRibbon";
        public const string AddCommissioningFunctionGroup = "Action://AddCommissioningFunctionGroup";
        public const string AddTestGroup = "Action://AddTestGroup";
        public const string AddMonitoringFunktionenGroup = "Action://AddMonitoringFunktionenGroup";
        public const string AddServiceDocumentationGroup = "Action://AddServiceDocumentationGroup";
        public const string AddPrideniaServiceGroup = "Action://AddPrideniaServiceGroup";
    }
}
