namespace Pridenia.PBS.ProtocolModule.Properties
{
    // Resource class of this module; keys are those its code names, texts in the .resx beside it.
    internal class MessageBoxStrings
    {
        static System.Resources.ResourceManager _rm;
        internal static System.Resources.ResourceManager ResourceManager => _rm ??= new System.Resources.ResourceManager("Pridenia.PBS.ProtocolModule.Properties.MessageBoxStrings", typeof(MessageBoxStrings).Assembly);
        internal static System.Globalization.CultureInfo Culture { get; set; }
        internal static string ProtocolModuleProtocolErrorCaption => ResourceManager.GetString("ProtocolModuleProtocolErrorCaption", Culture);
        internal static string ProtocolModuleProtocolErrorText => ResourceManager.GetString("ProtocolModuleProtocolErrorText", Culture);
        internal static string ProtocolModuleProtocolTypeInitErrorCaption => ResourceManager.GetString("ProtocolModuleProtocolTypeInitErrorCaption", Culture);
        internal static string ProtocolModuleProtocolTypeInitErrorText => ResourceManager.GetString("ProtocolModuleProtocolTypeInitErrorText", Culture);
    }
}
