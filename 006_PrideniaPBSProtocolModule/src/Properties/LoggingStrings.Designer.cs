namespace Pridenia.PBS.ProtocolModule.Properties
{
    // Resource class of this module; keys are those its code names, texts in the .resx beside it.
    internal class LoggingStrings
    {
        static System.Resources.ResourceManager _rm;
        internal static System.Resources.ResourceManager ResourceManager => _rm ??= new System.Resources.ResourceManager("Pridenia.PBS.ProtocolModule.Properties.LoggingStrings", typeof(LoggingStrings).Assembly);
        internal static System.Globalization.CultureInfo Culture { get; set; }
        internal static string ProtocolModuleCommissioningProtocolWIInitError => ResourceManager.GetString("ProtocolModuleCommissioningProtocolWIInitError", Culture);
        internal static string ProtocolModuleErrorProtocolWIInitError => ResourceManager.GetString("ProtocolModuleErrorProtocolWIInitError", Culture);
        internal static string ProtocolModuleErrorWhileTabLayoutAdded => ResourceManager.GetString("ProtocolModuleErrorWhileTabLayoutAdded", Culture);
        internal static string ProtocolModuleOpenServiceProtocolFileError => ResourceManager.GetString("ProtocolModuleOpenServiceProtocolFileError", Culture);
        internal static string ProtocolModuleSaveObjectDocumentationWIError => ResourceManager.GetString("ProtocolModuleSaveObjectDocumentationWIError", Culture);
        internal static string ProtocolModuleSavePumpOperatingHoursOverviewWIError => ResourceManager.GetString("ProtocolModuleSavePumpOperatingHoursOverviewWIError", Culture);
        internal static string ProtocolModuleSaveUserSettingsWIError => ResourceManager.GetString("ProtocolModuleSaveUserSettingsWIError", Culture);
    }
}
