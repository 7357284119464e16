namespace Pridenia.PBS.Core.ObjectModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generated automatically.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pridenia.PBS.Core.ObjectModel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Objektverwaltung).
        /// </summary>
        internal static string CanGatewayParentName {
            get {
                return ResourceManager.GetString("CanGatewayParentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Objektverwaltung).
        /// </summary>
        internal static string CanPumpParentName {
            get {
                return ResourceManager.GetString("CanPumpParentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Objektverwaltung).
        /// </summary>
        internal static string CanRUIParentName {
            get {
                return ResourceManager.GetString("CanRUIParentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy-Gateway.
        /// </summary>
        internal static string ComponentName_Dummy_Gateway {
            get {
                return ResourceManager.GetString("ComponentName_Dummy_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN Gateway.
        /// </summary>
        internal static string ComponentName_Gateway {
            get {
                return ResourceManager.GetString("ComponentName_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KNX-Gateway.
        /// </summary>
        internal static string ComponentName_KNX_Gateway {
            get {
                return ResourceManager.GetString("ComponentName_KNX_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumpe.
        /// </summary>
        internal static string ComponentName_Pump {
            get {
                return ResourceManager.GetString("ComponentName_Pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RGB CO.
        /// </summary>
        internal static string ComponentName_RBG_CO {
            get {
                return ResourceManager.GetString("ComponentName_RBG_CO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RGB PR.
        /// </summary>
        internal static string ComponentName_RBG_PR {
            get {
                return ResourceManager.GetString("ComponentName_RBG_PR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTS.
        /// </summary>
        internal static string ComponentName_RTS {
            get {
                return ResourceManager.GetString("ComponentName_RTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to U-RTS.
        /// </summary>
        internal static string ComponentName_U_RTS {
            get {
                return ResourceManager.GetString("ComponentName_U_RTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZBG CO.
        /// </summary>
        internal static string ComponentName_ZBG_CO {
            get {
                return ResourceManager.GetString("ComponentName_ZBG_CO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN-Gateways.
        /// </summary>
        internal static string ComponentTree_Name_CANGateways {
            get {
                return ResourceManager.GetString("ComponentTree_Name_CANGateways", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateways.
        /// </summary>
        internal static string ComponentTree_Name_Gateways {
            get {
                return ResourceManager.GetString("ComponentTree_Name_Gateways", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumpen.
        /// </summary>
        internal static string ComponentTree_Name_Pump {
            get {
                return ResourceManager.GetString("ComponentTree_Name_Pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raumtemperatursensoren.
        /// </summary>
        internal static string ComponentTree_Name_RTS {
            get {
                return ResourceManager.GetString("ComponentTree_Name_RTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raumsteuergeräte.
        /// </summary>
        internal static string ComponentTree_Name_RUI {
            get {
                return ResourceManager.GetString("ComponentTree_Name_RUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teachin.
        /// </summary>
        internal static string ComponentTree_Name_TeachIn {
            get {
                return ResourceManager.GetString("ComponentTree_Name_TeachIn", resourceCulture);
            }
        }

        /// <summary>
        ///  Looks up a localized string similar to Heizkörpernischen
        /// </summary>
        internal static string ComponentTree_Name_ZBG
        {
            get
            {
                return ResourceManager.GetString("ComponentTree_Name_ZBG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string GatewayTypeName {
            get {
                return ResourceManager.GetString("GatewayTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein Fehler ist während eines Filetransfers aufgetreten!.
        /// </summary>
        internal static string GDVFileTransferErrorMsg {
            get {
                return ResourceManager.GetString("GDVFileTransferErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geräteinformation.
        /// </summary>
        internal static string GSD {
            get {
                return ResourceManager.GetString("GSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heizkreisregler.
        /// </summary>
        internal static string HCIRCTypeName {
            get {
                return ResourceManager.GetString("HCIRCTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heizungsaktuator.
        /// </summary>
        internal static string HeaterTypeName {
            get {
                return ResourceManager.GetString("HeaterTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTC-Sensor.
        /// </summary>
        internal static string NTCSensorTypeName {
            get {
                return ResourceManager.GetString("NTCSensorTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objekt.
        /// </summary>
        internal static string ObjectTypeName {
            get {
                return ResourceManager.GetString("ObjectTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTC-Vorlauf.
        /// </summary>
        internal static string PumpNTCSensorFP {
            get {
                return ResourceManager.GetString("PumpNTCSensorFP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTC-Rücklauf.
        /// </summary>
        internal static string PumpNTCSensorRP {
            get {
                return ResourceManager.GetString("PumpNTCSensorRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumpe.
        /// </summary>
        internal static string PumpTypeName {
            get {
                return ResourceManager.GetString("PumpTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raumgruppe.
        /// </summary>
        internal static string RoomGroupTypeName {
            get {
                return ResourceManager.GetString("RoomGroupTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raum.
        /// </summary>
        internal static string RoomTypeName {
            get {
                return ResourceManager.GetString("RoomTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raumbediengerät.
        /// </summary>
        internal static string RUITypeName {
            get {
                return ResourceManager.GetString("RUITypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        internal static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gebäuderegelung.
        /// </summary>
        internal static string UserRoleNameBuildingControl {
            get {
                return ResourceManager.GetString("UserRoleNameBuildingControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fachkraft.
        /// </summary>
        internal static string UserRoleNameFactoryService {
            get {
                return ResourceManager.GetString("UserRoleNameFactoryService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anlagenverwalter.
        /// </summary>
        internal static string UserRoleNameObjectManager {
            get {
                return ResourceManager.GetString("UserRoleNameObjectManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzer.
        /// </summary>
        internal static string UserRoleNameService {
            get {
                return ResourceManager.GetString("UserRoleNameService", resourceCulture);
            }
        }

       /// <summary>
        ///   Looks up a localized string similar to FE.
        /// </summary>
        internal static string WindowContact {
            get {
                return ResourceManager.GetString("WindowContact", resourceCulture);
            }
        }
    }
}
