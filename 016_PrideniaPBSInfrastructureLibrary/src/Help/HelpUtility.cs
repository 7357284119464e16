/*
 * Shows the help file for the current user role, culture and server series when F1 help is
 * requested. ShowContextHelp walks up the control tree through IContextHelp implementers, and
 * ShowHelp starts the file that GetHelpFile finds. GetHelpFile picks the file from
 * HelpConfiguration using the connection state and the principal. The message box service is
 * shared static state set through SetMessageBoxService.
 */
using System.IO;
using System.Security.Claims;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Library.Properties;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Library.Services;

namespace Pridenia.PBS.Infrastructure.Library.Help
{
    /// <summary>
    /// This utility class has some utility methods for the context help.
    /// It reads its settings from the HelpConfiguration section.
    /// Whenever the user presses F1 the ShowContextHelp-method is called and is responsible 
    /// to call the ShowHelp method with the appropriate help file.
    /// </summary>
    public static class HelpUtility
    {
        /// <summary>
        /// GetHelpFile calls Show on this when no entry matches, so it has to be set before help is
        /// requested.
        /// </summary>
        private static MessageBoxExService _messageBoxService;

        public static void ShowContextHelp(Control ctrContext)
        {
            // Each pass finds the nearest IContextHelp at or above the control. If its path is
            // null or showing fails, the search continues from that implementer's parent, and it
            // stops once no implementer remains.
            while (ctrContext != null)
            {
                IContextHelp ctxhlp = GetIContextHelpControl(ctrContext);

                if (ctxhlp == null)
                    break;

                if  ((ctxhlp.ContextHelpPath != null) && (ShowHelp(ctrContext, ctxhlp.ContextHelpPath)))
                            return;

                ctrContext = ((Control)ctxhlp).Parent;
            }

            // If no help context could be shown then display the default help.
            ShowHelp(ctrContext, "");
        }

        /// <summary>
        /// Returns false only when an exception is thrown while finding or starting the file; the
        /// file is started with its own directory as the working directory.
        /// </summary>
        private static bool ShowHelp(Control ctlContext, string sHTMLHelp)
        {
            try
            {
                string sShowHelpFile = GetHelpFile();
                string sFileName = Path.GetFileName(sShowHelpFile);
                string sFileDir = Path.GetDirectoryName(sShowHelpFile);

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.WorkingDirectory = sFileDir;
                p.StartInfo.FileName = sFileName;
                Pridenia.PBS.Infrastructure.Interface.AppUtils.DocumentStarter.Start(p);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Searches for an IContextHelp interface within the given control and all its parents.
        /// </summary>
        /// <param name="ctl"></param>
        /// <returns></returns>
        private static IContextHelp GetIContextHelpControl(Control ctl)
        {
            for (; ctl != null; ctl = ctl.Parent)
            {
                IContextHelp ctxhlp = (ctl as IContextHelp);

                if (ctxhlp != null)
                    return ctxhlp;
            }
            return null;
        }

        private static string GetHelpFile()
        {
            UserRole userRole = UserRole.Test;
            // With none of the three connection flags set, no file is looked up and no message is
            // shown.
            if (!ConnectionInterface.Instance.IsLocalServerConnected && !ConnectionInterface.Instance.IsGFZServerConnected && !ConnectionInterface.Instance.IsOfflineMode)
                return string.Empty;

            // The role stays Test unless the principal's identity is a LorrobexIdentity.
            if (ConnectionInterface.Instance.LorrobexPrincipal != null)
            {
                Pridenia.PBS.Core.General.Security.LorrobexIdentity lorrobexIdentity = ((ClaimsPrincipal)ConnectionInterface.Instance.LorrobexPrincipal).Identity as Pridenia.PBS.Core.General.Security.LorrobexIdentity;
                if (lorrobexIdentity != null)
                    userRole = lorrobexIdentity.Role;
            }

            // Integer division keeps the leading digits, e.g. 80312 / 10000 = 8, which selects the
            // Series08 folder.
            int productMainVersion = ((Server)ConnectionInterface.Instance.LastServerExt).ServerVersionNumber / 10000;

            foreach (HelpEntry he in HelpConfiguration.Settings.HelpFiles)
            {
                // The language must equal the current culture name exactly, so an entry for de-DE
                // does not match de-AT.
                if ((he.Userrole == userRole) && (he.Language == System.Threading.Thread.CurrentThread.CurrentCulture.Name))
                {
                    // A matching entry for any other version is skipped, and the search goes on.
                    switch (productMainVersion)
                    {
                        case 8:
                            {
                                return Path.Combine(Path.Combine(Application.StartupPath, "Series08\\Help"), he.HelpFile);
                            }
                        case 6:
                            return Path.Combine(Path.Combine(Application.StartupPath,"Series06\\Help"), he.HelpFile);
                    }
                }
            }
            // Also reached when matching entries exist but the version is neither 6 nor 8.
            _messageBoxService.Show(string.Format(Resources.LibraryHelpUtilityNoHelpText, userRole, System.Threading.Thread.CurrentThread.CurrentCulture.Name), Resources.LibraryHelpUtilityNoHelpHeader,
                                                                            MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
            return string.Empty;
        }

        internal static void SetMessageBoxService(MessageBoxExService messageBoxService)
        {
            _messageBoxService = messageBoxService;
        }
    }
}
