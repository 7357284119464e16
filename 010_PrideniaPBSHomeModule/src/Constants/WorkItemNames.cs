namespace Pridenia.PBS.HomeModule.Constants
{
    public class WorkItemNames : Pridenia.PBS.CommonModule.Constants.WorkItemNames
    {
        public const string MainInstanceWI = "WorkItem://MainInstanceWI";
        public const string TreeTabMainWI = "WorkItem://TreeTabMainWI";
        public const string ListTabMainWI = "WorkItem://ListTabMainWI";
        public const string FeedbackWI = "WorkItem://FeedbackWI";
        public const string PrideniaSystemWI = "WorkItem://PrideniaSystemWI";
        public const string RibbonDateTimeLabelWI = "WorkItem://RibbonDateTimeLabelWI";
        public const string TabDetailWI = "WorkItem://TabDetailWI";
        public const string ChangeServerPasswordWI = "WorkItem://ChangeServerPasswordWI";
        
    }
}
