namespace Pridenia.PBS.ComponentModule.Constants
{
    /// <summary>
    /// Action names are matched as exact strings, so renaming a value breaks every handler
    /// registered under it.
    /// </summary>
    public class ActionNames
    {
        #region Public Constants

        public const string AddRibbonPowerInputMode = "Action://AddRibbonPowerInputMode";
        public const string ShowInfoForService = "Action://ShowInfoForService";
        public const string AddPumpDesignSpeedView = "Action://AddPumpDesignSpeedView";

        #endregion Public Constants
    }
}
