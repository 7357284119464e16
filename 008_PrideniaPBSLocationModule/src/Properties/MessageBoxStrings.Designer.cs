namespace Pridenia.PBS.LocationModule.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MessageBoxStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal MessageBoxStrings() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Pridenia.PBS.LocationModule.Properties.MessageBoxStrings", typeof(MessageBoxStrings).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        internal static string CommonModulePresetDetailViewApplyHeader {
            get { return ResourceManager.GetString("CommonModulePresetDetailViewApplyHeader", resourceCulture); }
        }
        
        internal static string CommonModulePresetDetailViewApplyText {
            get { return ResourceManager.GetString("CommonModulePresetDetailViewApplyText", resourceCulture); }
        }
        
        internal static string LocationModuleMaxRoomgroupsReached {
            get { return ResourceManager.GetString("LocationModuleMaxRoomgroupsReached", resourceCulture); }
        }
        
        internal static string LocationModuleMaxRoomgroupsReached_Header {
            get { return ResourceManager.GetString("LocationModuleMaxRoomgroupsReached_Header", resourceCulture); }
        }
        
        internal static string LocationModuleOverdriveNotPossible {
            get { return ResourceManager.GetString("LocationModuleOverdriveNotPossible", resourceCulture); }
        }
        
        internal static string LocationModuleOverdriveNotPossible_Header {
            get { return ResourceManager.GetString("LocationModuleOverdriveNotPossible_Header", resourceCulture); }
        }
    }
}
