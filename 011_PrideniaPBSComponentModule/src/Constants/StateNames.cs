namespace Pridenia.PBS.ComponentModule.Constants
{
    public class StateNames : Pridenia.PBS.CommonModule.Constants.StateNames
    {
        #region Public Constants

        /// <summary>
        /// Entries are told apart only by the text after the prefix, so giving two constants the
        /// same suffix would make them equal strings and indistinguishable as keys.
        /// </summary>
        public const string RUIItem = "State://RUIItem";
        public const string CanRUIItem = "State://CanRUIItem";
        public const string CanGatewayItem = "State://CanGatewayItem";
        public const string GatewayItem = "State://GatewayItem";
        public const string CanPumpList = "State://CanPumpList";
        public const string PumpItem = "State://PumpItem";
        public const string SinglePumpDeaerationItem = "State://SinglePumpDeaerationItem";
        public const string PumpDesignSpeedItem = "State://PumpDesignSpeedItem";
        public const string PumpOnOffItem = "State://PumpOnOffItem";
        public const string PumpModeStateItem = "State://PumpModeStateItem";
        public const string CanPumpItem = "State://CanPumpItem";
        public const string BackLightStatusItem = "State://BackLightStatusItem";
        public const string PowerTestItem = "State://PowerTestItem";
        public const string WindowContactItem = "State://WindowContactItem";
        public const string ComponetToUnAssignItem = "State://ComponetToUnAssignItem";
        public const string TempCompensationOffsetItem = "State://TempCompensationOffsetItem";
        public const string CanComponentAssignmentInfoItem = "State://CanComponentAssignmentInfoItem";

        #endregion Public Constants
    }
}
