namespace Pridenia.PBS.Core.ObjectDispatcher.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Pridenia.PBS.Core.ObjectDispatcher.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout while waiting for the status of the new room group.
        /// </summary>
        internal static string TimeoutOnGettingCrateRGStatusValue {
            get { return ResourceManager.GetString("TimeoutOnGettingCrateRGStatusValue", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout while waiting for the status of moving the room.
        /// </summary>
        internal static string TimeoutOnGettingMoveRoomToRGStatusValue {
            get { return ResourceManager.GetString("TimeoutOnGettingMoveRoomToRGStatusValue", resourceCulture); }
        }
    }
}
