/*
 * Extends the common smart part name set with identifiers for this module's views, all as string
 * constants with no logic. Because they are const, their values are copied into referencing code
 * at compile time, so changing one requires recompiling every assembly that uses it.
 */
namespace Pridenia.PBS.ComponentModule.Constants
{
    public class SmartPartNames : Pridenia.PBS.CommonModule.Constants.SmartPartNames
    {
        #region Public Constants

        /// <summary>
        /// A constant declared here with the same name as a base constant hides it, and the base
        /// value is then reachable only through the base class name.
        /// </summary>
        public const string RUIIbnStatusInfoView = "SmartPart://RUIIbnStatusInfoView";
        public const string CanRuiStatusInfoView = "SmartPart://CanRuiStatusInfoView";
        public const string CanPumpListView = "SmartPart://CanPumpListView";
        public const string PumpLedStatusDetailView = "SmartPart://PumpLedStatusDetailView";
        public const string PumpChartView = "SmartPart://PumpChartView";
        public const string PumpIbnStatusInfoView = "SmartPart://PumpIbnStatusInfoView";
        public const string SinglePumpDeaerationView = "SmartPart://SinglePumpDeaerationView";
        public const string PumpDesignSpeedView = "SmartPart://PumpDesignSpeedView";
        public const string PumpOffView = "SmartPart://PumpOffView";
        public const string CanPumpStatusInfoView = "SmartPart://CanPumpStatusInfoView";
        public const string BackLightStatusView = "SmartPartName://BackLightStatusView";
        public const string RtsLedStatusView = "SmartPartName://RtsLedStatusView";
        public const string WindowContactIbnStatusInfoView = "SmartPart://WindowContactIbnStatusInfoView";
        public const string UnTeachComponentView = "SmartPart://UnTeachComponentView";
        public const string UnTeachGatewayComponentView = "SmartPart://UnTeachGatewayComponentView";
        public const string RUITempCompensationOffsetView = "SmartPart://RUITempCompensationOffsetView";
        public const string CanComponentAssignmentInfoView = "SmartPart://CanComponentAssignmentInfoView";
        public const string WindowContactOnOffView = "SmartPart://WindowContactOnOffView";
        public const string CanGatewayStatusInfoView = "SmartPart://CanGatewayStatusInfoView";
        public const string GatewayStatusInfoView = "SmartPart://GatewayStatusInfoView";
        public const string GatewayGroupAddressTableStatusView = "SmartPartName://GatewayGroupAddressTableStatusView";

        #endregion Public Constants
    }
}
