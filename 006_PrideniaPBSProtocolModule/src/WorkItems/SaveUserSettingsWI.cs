/*
 * Adds a ribbon button that documents the user settings as a PDF. The button is bound to the
 * RunSaveUserSettings command. Its handler queues a SaveUserSettingsCommand on the protocol
 * service, runs it and loads a report template. It then takes the report back from the service,
 * asks for a file name, exports the PDF and opens it. OnRunStarted adds the button and sets up the
 * SaveUserSettings table, OnTerminating removes both, and each run is bracketed by Start and Stop.
 */
#region using

using System;
using System.Diagnostics;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.Helpers;
using Pridenia.PBS.ProtocolModule.Properties;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace Pridenia.PBS.ProtocolModule.WorkItems
{
    internal class SaveUserSettingsWI : BaseWorkItem
    {
        private IProtocolService _protocolService;
        private ProtocolHeader _protocolHeader;
        /// <summary>
        /// Created in OnRunStarted and needed by OnTerminating to remove the same tool.
        /// </summary>
        private ButtonTool _saveUserSettingsButton;

        [ServiceDependency]
        public IProtocolService ProtocolService
        {
            get { return _protocolService; }
            set { _protocolService = value; }
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // The command URI ties this button to OnRunSaveUserSettings, and the extension site
            // must match the one used for removal in OnTerminating.
            _saveUserSettingsButton = RibbonHelper.AddButtonTool(this, "UIKey://SaveUserSettingsProtocolDocument",
                    Resources.ProtocolModuleSaveUserSettingsButton,
                    Resources.ProtocolModuleSaveUserSettingsButtonToolTip,
                    "UIExtensionSite://DokumentFunctionGroupTools",
                    "Command://RunSaveUserSettings", Resources.I116_Endgebrauchereinstellungen_speichern_32px);

            _protocolHeader = ProtocolHeader.Instance;
 
            // Die Tabelle des ProtocolService initialisieren.
            if (ProtocolService.Init<SaveUserSettings>(_protocolHeader.ServerKey) != ProtocolInit.New) return;

            ProtocolService.DeleteFile<SaveUserSettings>();
        }

        protected override void OnTerminating()
        {
            // Removed from the same extension site it was added to.
            RibbonHelper.RemoveButtonTool(this, _saveUserSettingsButton, "UIExtensionSite://DokumentFunctionGroupTools");

            ProtocolService.Remove<SaveUserSettings>();

            base.OnTerminating();
        }

        /// <summary>
        /// User hat auf den Button "Endgebereinstellungen dokumentieren" im Dokumentationsmodul der Ribbonbar gedrückt.
        /// </summary>
        [CommandHandler("Command://RunSaveUserSettings")]
        public void OnRunSaveUserSettings(object sender, EventArgs e)
        {
            try
            {
                // No DeleteFile precedes Start here; the table's file is cleared only at first
                // initialisation.
                ProtocolService.Start<SaveUserSettings>(); // Dieselbe ReportDocument Instanz wird verwendet.

                var report = new ReportDocument();
                using (new WaitCursor())
                {
                    var saveCommand = new SaveUserSettingsCommand();
                    // The command is queued on the SaveUserSettings table, and ForceExecute runs
                    // it before the template is loaded.
                    ProtocolService.AddCommand<SaveUserSettings>(new ImmediateDecorator(saveCommand));

                    ProtocolService.ForceExecute<SaveUserSettings>();

                    string reportPath = GetReportFile();
                    report.Load(reportPath);

                    // The variable is replaced by the service's returned report, so the export and
                    // both Dispose calls act on that returned instance.
                    report = ProtocolService.GetReport<SaveUserSettings>(report);
                }

                // SaveFileDialog
                string reportFilename = ShowSaveProtocolDialogHelper.Show(Resources.SaveUserSettingsWIFilename);
                // A null file name means the save dialog was cancelled; the service is stopped
                // below as on every path, or the next run repeats this run's rows.
                if (reportFilename == null)
                {
                    report.Dispose();
                    return;
                }

                // Exported without a Refresh, unlike the error protocol.
                report.ExportToDisk(ExportFormatType.PortableDocFormat, reportFilename);

                report.Dispose();

                OpenDocument(reportFilename);
            }
            catch (TypeInitializationException err)
            {
                // Type-initialisation failures get their own message; anything else falls to the
                // general handler below.
                MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorText,
                    MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorCaption,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);

                Logging.LogError(LoggingStrings.ProtocolModuleSaveUserSettingsWIError, err, typeof (SaveUserSettingsWI));
            }
            catch (Exception err2)
            {
                MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolErrorText,
                    MessageBoxStrings.ProtocolModuleProtocolErrorCaption,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);

                Logging.LogError(LoggingStrings.ProtocolModuleSaveUserSettingsWIError, err2, typeof (SaveUserSettingsWI));
            }
            finally
            {
                ProtocolService.Stop<SaveUserSettings>(); // Nächster Aufruf über den Button sonst in falschem Status.
            }
        }

        /// <summary>
        /// Den vollen Dateinamen mit Dateiendung ermitteln.
        /// </summary>
        /// <returns>Vollqualifizierter Dateiname</returns>
        private static string GetReportFile()
        {
            // Passes false to GetReportPath, as ServiceProtocolWI does.
            string location = ReportHelper.GetReportPath(false);
            // The configured name is inserted into ProtocolFileFormat before being joined to the
            // folder.
            string fileFormat = string.Format(ProtocolConfiguration.ProtocolFileFormat,
                ProtocolConfiguration.ProtocolFileSaveUserSettingsName);
            string fileName = Path.Combine(location, fileFormat);

            return fileName;
        }

        /// <summary>
        /// With ErrorDialog set, the system shows its own error dialog if the PDF cannot be opened.
        /// </summary>
        public void OpenDocument(string protocol)
        {
            var proc = new Process {StartInfo = {FileName = protocol, ErrorDialog = true}};
            DocumentStarter.Start(proc);
        }
    }
}
