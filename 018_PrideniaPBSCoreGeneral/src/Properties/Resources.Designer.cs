namespace Pridenia.PBS.Core.General.Properties
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pridenia.PBS.Core.General.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ChangeGfzPasswordChangingFailed
        {
            get
            {
                return ResourceManager.GetString("ChangeGfzPasswordChangingFailed", resourceCulture);
            }
        }

        internal static string ChangeGfzPasswordInvalidOldPassword
        {
            get
            {
                return ResourceManager.GetString("ChangeGfzPasswordInvalidOldPassword", resourceCulture);
            }
        }

        internal static string ChangeGfzPasswordTimeout
        {
            get
            {
                return ResourceManager.GetString("ChangeGfzPasswordTimeout", resourceCulture);
            }
        }

        internal static string ConnectionTimedout
        {
            get
            {
                return ResourceManager.GetString("ConnectionTimedout", resourceCulture);
            }
        }

        internal static string GDVError_General
        {
            get
            {
                return ResourceManager.GetString("GDVError_General", resourceCulture);
            }
        }

        internal static string GDVError_GFZ_AuthenticationFailed
        {
            get
            {
                return ResourceManager.GetString("GDVError_GFZ_AuthenticationFailed", resourceCulture);
            }
        }

        internal static string GDVError_GFZ_DongleBlocked
        {
            get
            {
                return ResourceManager.GetString("GDVError_GFZ_DongleBlocked", resourceCulture);
            }
        }

        internal static string GDVError_GFZ_DongleNotAssignedToUser
        {
            get
            {
                return ResourceManager.GetString("GDVError_GFZ_DongleNotAssignedToUser", resourceCulture);
            }
        }

        internal static string GDVError_GFZ_DongleUnknown
        {
            get
            {
                return ResourceManager.GetString("GDVError_GFZ_DongleUnknown", resourceCulture);
            }
        }

        internal static string GDVError_HigherClientAttached
        {
            get
            {
                return ResourceManager.GetString("GDVError_HigherClientAttached", resourceCulture);
            }
        }

        internal static string GDVError_LowerOrEqualClientAttached
        {
            get
            {
                return ResourceManager.GetString("GDVError_LowerOrEqualClientAttached", resourceCulture);
            }
        }

        internal static string GDVError_UnknownUserOrInvalidPassword
        {
            get
            {
                return ResourceManager.GetString("GDVError_UnknownUserOrInvalidPassword", resourceCulture);
            }
        }

        internal static string GDVProxyError_ServerNotCurrentlyConnected
        {
            get
            {
                return ResourceManager.GetString("GDVProxyError_ServerNotCurrentlyConnected", resourceCulture);
            }
        }

        internal static string GsdArchivCreationTimeFormat
        {
            get
            {
                return ResourceManager.GetString("GsdArchivCreationTimeFormat", resourceCulture);
            }
        }

        internal static string LoginCurrentlyNotPossible
        {
            get
            {
                return ResourceManager.GetString("LoginCurrentlyNotPossible", resourceCulture);
            }
        }

        internal static string NoDongleConnected
        {
            get
            {
                return ResourceManager.GetString("NoDongleConnected", resourceCulture);
            }
        }

        internal static string NoFactoryServiceDongleFound
        {
            get
            {
                return ResourceManager.GetString("NoFactoryServiceDongleFound", resourceCulture);
            }
        }

        internal static string Rule_NewUserPasswordsNotEqual
        {
            get
            {
                return ResourceManager.GetString("Rule_NewUserPasswordsNotEqual", resourceCulture);
            }
        }

        internal static string SerieC_Server_Version
        {
            get
            {
                return ResourceManager.GetString("SerieC_Server_Version", resourceCulture);
            }
        }

        internal static string Server_Offline
        {
            get
            {
                return ResourceManager.GetString("Server_Offline", resourceCulture);
            }
        }

        internal static string ServerVersion_Incopatible
        {
            get
            {
                return ResourceManager.GetString("ServerVersion_Incopatible", resourceCulture);
            }
        }

        internal static string TooManyDongleConnected
        {
            get
            {
                return ResourceManager.GetString("TooManyDongleConnected", resourceCulture);
            }
        }
    }
}
