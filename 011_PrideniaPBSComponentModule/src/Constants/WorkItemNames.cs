namespace Pridenia.PBS.ComponentModule.Constants
{
    /// <summary>
    /// Specialized workitem names for com project
    /// </summary>
    public class WorkItemNames : Pridenia.PBS.CommonModule.Constants.WorkItemNames
    {
        public const string RUIDetailChildWI = "WorkItem://RUIDetailChildWI";
        /// <summary>
        /// Uses an upper-case CAN prefix, unlike the Can-prefixed names below, and its string keeps
        /// that casing.
        /// </summary>
        public const string CANRuiDetailChildWI = "WorkItem://CANRuiDetailChildWI";
        public const string PumpDetailChildWI = "WorkItem://PumpDetailChildWI";
        public const string PowerInputModeWI = "WorkItem://PowerInputModeWI";
        public const string PumpDiagramChildWI = "WorkItem://PumpDiagramChildWI";
        public const string PumpIbnStatusInfoMiddleWI= "WorkItem://PumpIbnStatusInfoMiddleWI";
        public const string CanPumpIbnStatusInfoMiddleWI= "WorkItem://CanPumpIbnStatusInfoMiddleWI";
        public const string RuiIbnStatusInfoMiddleWI = "WorkItem://RuiIbnStatusInfoMiddleWI";
        /// <summary>
        /// The only Ibn status name here without the Middle suffix.
        /// </summary>
        public const string RuiIbnStatusInfoWI = "WorkItem://RuiIbnStatusInfoWI";
        public const string CanRuiIbnStatusInfoMiddleWI = "WorkItem://CanRuiIbnStatusInfoMiddleWI";
        public const string CANGatewayDetailChildWI = "WorkItem://CANGatewayDetailChildWI";
        public const string CanGatewayIbnStatusInfoMiddleWI = "WorkItem://CanGatewayIbnStatusInfoMiddleWI";
        public const string GatewayIbnStatusInfoMiddleWI = "WorkItem://GatewayIbnStatusInfoMiddleWI";
    }
}
