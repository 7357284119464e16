/*
 * Adds setting keys to the inherited set, and every inherited constant stays reachable through
 * this class name as well.
 */
namespace Pridenia.PBS.ComponentModule.Constants
{
    public class SettingNames : Pridenia.PBS.CommonModule.Constants.SettingNames
    {
        #region Public Constants

        /// <summary>
        /// Keys containing {0} are format templates: formatting this one with "A" yields
        /// "A.RuiListGridLayout", while keys without a placeholder are used as written.
        /// </summary>
        public const string RuiListGridLayout = "{0}.RuiListGridLayout";
        public const string CanPumpListGridLayout = "{0}.CanPumpListGridLayout";
        public const string CanPumpListSettings = "CanPumpListSettings";
        public const string PowerInputMode = "PowerInputMode";
        public const string PumpListGridLayout = "{0}.PumpListGridLayout";
        public const string RtsListGridLayout = "{0}.RtsListGridLayout";

        #endregion Public Constants
    }
}
