namespace Pridenia.PBS.StartModule.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LoggingStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal LoggingStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Pridenia.PBS.StartModule.Properties.LoggingStrings", typeof(LoggingStrings).Assembly);
                }
                return resourceMan;
            }
        }
     
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string HomeModuleChangeGfzPasswordViewWriteObjectFailed {
            get {
                return ResourceManager.GetString("HomeModuleChangeGfzPasswordViewWriteObjectFailed", resourceCulture);
            }
        }
        
        internal static string HomeModuleDatabindingFailed {
            get {
                return ResourceManager.GetString("HomeModuleDatabindingFailed", resourceCulture);
            }
        }
        
        internal static string OfflineLoginPrideniaArchiveNotValid {
            get {
                return ResourceManager.GetString("OfflineLoginPrideniaArchiveNotValid", resourceCulture);
            }
        }
    }
}
