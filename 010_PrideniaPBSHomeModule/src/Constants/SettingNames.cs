/*
 * Extends the CommonModule setting names with three keys for this module.
 */
namespace Pridenia.PBS.HomeModule.Constants
{
    public class SettingNames : Pridenia.PBS.CommonModule.Constants.SettingNames
    {
        public const string LoginSettings = "LoginSettings";
        public const string ComponentListSettings = "ComponentListSettings";

        /// <summary>
        /// This is a composite format string: filling {0} with "A" yields
        /// "A.AllTreeElementListGridLayout".
        /// </summary>
        public const string AllTreeElementListGridLayout = "{0}.AllTreeElementListGridLayout";
    }
}
