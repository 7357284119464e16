/*
 * Builds an error-report PDF on request. When the SaveCurrentErrorStates event arrives, the
 * handler asks the user for a comment and saves it on the shared protocol header. It then runs an
 * error-info command through the protocol service and loads a report template, which the service
 * fills with a header and footer. The report is exported to a PDF path the user picks and then
 * opened. OnRunStarted sets up the service's ErrorProtocol table and OnTerminating removes it,
 * while each export run sits between Start and Stop on that service.
 */
#region using

using System;
using System.Diagnostics;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.Helpers;
using Pridenia.PBS.ProtocolModule.Properties;

#endregion

namespace Pridenia.PBS.ProtocolModule.WorkItems
{
    public class ErrorProtocolWI : BaseWorkItem
    {
        /// <summary>
        /// Filled by the container through the ServiceDependency property below.
        /// </summary>
        private IProtocolService _protocolService;
        /// <summary>
        /// Taken from ProtocolHeader.Instance in OnRunStarted; OnRunErrorProtocol writes to it
        /// outside its try block, so that handler needs OnRunStarted to have run first.
        /// </summary>
        private ProtocolHeader _protocolHeader;

        [ServiceDependency]
        public IProtocolService ProtocolService
        {
            get { return _protocolService; }
            set { _protocolService = value; }
        }

        protected override void OnRunStarted()
        {
            try
            {
                base.OnRunStarted();

                _protocolHeader = ProtocolHeader.Instance;

                // Die Tabelle des ProtocolService initialisieren.
                if (ProtocolService.Init<ErrorProtocol>(_protocolHeader.ServerKey) != ProtocolInit.New) return;

                // Only a New result from Init deletes the existing file; any other result keeps
                // it.
                ProtocolService.DeleteFile<ErrorProtocol>();
            }
            catch (Exception ex)
            {
                // Failures during setup are logged and swallowed, so the work item still starts.
                Logging.LogError(Properties.LoggingStrings.ProtocolModuleErrorProtocolWIInitError, ex, typeof(ErrorProtocolWI));
            }
        }

        protected override void OnTerminating()
        {
            // Drops the ErrorProtocol table that OnRunStarted registered with the service.
            ProtocolService.Remove<ErrorProtocol>();

            base.OnTerminating();
        }

        /// <summary>
        /// User hat auf den Button "Servicedaten exportieren" im Dokumentationsmodul der Ribbonbar gedrückt.
        /// </summary>
        [EventSubscription("EventTopic://SaveCurrentErrorStates", ThreadOption.UserInterface)]
        public void OnRunErrorProtocol(object sender, EventArgs e)
        {
            // Kommentar vom Benutzer holen
            string comment = ShowSaveAsPdfCommentHelper.ShowSaveAsPdfComment(this, Resources.ErrorReport_CommentTitle);
            // A null comment means the prompt was cancelled: nothing is saved and the service is
            // never started. An empty string is not null and goes on.
            if (comment == null) return;

            //der eingegeben komentar -  im projekt wird gespeichert
            _protocolHeader.Comment = comment;
            // The header is applied and saved before the report is built, so the comment persists
            // even if the export later fails or is cancelled.
            _protocolHeader.ApplyEdit();
            _protocolHeader.Save();

            try
            {
                // Unlike SaveUserSettingsWI, the file is deleted on every run, not only when the
                // table is first created.
                ProtocolService.DeleteFile<ErrorProtocol>();
                ProtocolService.Start<ErrorProtocol>(); // Dieselbe ReportDocument Instanz wird verwendet.

                // Declared outside the wait-cursor block because the export and Dispose below use
                // it after the cursor is restored.
                var report = new ReportDocument();
                using (new WaitCursor())
                {
                    // Built from the header that now carries the just-saved comment, and used for
                    // the report header below.
                    var headerCommand = new HeaderCommand(_protocolHeader);

                    var readErrorInfosCommand = new ErrorInfosCommand();
                    // The command is queued on the ErrorProtocol table, and ForceExecute runs it
                    // before the template is loaded.
                    ProtocolService.AddCommand<ErrorProtocol>(new ImmediateDecorator(readErrorInfosCommand));

                    ProtocolService.ForceExecute<ErrorProtocol>();

                    string reportPath = GetReportFile();
                    report.Load(reportPath);

                    // The passed-in report is the instance exported below; this call's return
                    // value is not used.
                    ProtocolService.GetReportWithHeaderAndFooter<ErrorProtocol>(report, headerCommand);
                }

                // SaveFileDialog
                string reportFilename = ShowSaveProtocolDialogHelper.Show(Resources.ErrorProtocolWIFilename);
                // A null file name means the save dialog was cancelled; the service is stopped
                // below as on every path.
                if (reportFilename == null)
                {
                    report.Dispose();
                    return;
                }

                // Only this work item refreshes before export; SaveUserSettingsWI exports
                // directly.
                report.Refresh(); //Aktualisierung der Daten
                report.ExportToDisk(ExportFormatType.PortableDocFormat, reportFilename);

                report.Dispose();

                OpenDocument(reportFilename);
            }
            catch (TypeInitializationException err)
            {
                // Type-initialisation failures get their own message text; every other exception
                // falls to the general handler.
                MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorText,
                            MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorCaption,
                            MessageBoxButtonsEx.OK,
                            MessageBoxIconEx.Error);

                Logging.LogError(LoggingStrings.ProtocolModuleSaveUserSettingsWIError, err, typeof(ErrorProtocolWI));
            }
            catch (Exception err2)
            {
                MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolErrorText,
                            MessageBoxStrings.ProtocolModuleProtocolErrorCaption,
                            MessageBoxButtonsEx.OK,
                            MessageBoxIconEx.Error);

                Logging.LogError(LoggingStrings.ProtocolModuleSaveUserSettingsWIError, err2, typeof(ErrorProtocolWI));
            }
            finally
            {
                ProtocolService.Stop<ErrorProtocol>(); // Nächster Aufruf über den Button sonst in falschem Status.
            }
        }

        /// <summary>
        /// Den vollen Dateinamen mit Dateiendung ermitteln.
        /// </summary>
        /// <returns>Vollqualifizierter Dateiname</returns>
        private static string GetReportFile()
        {
            // Passes true to GetReportPath, where the other protocol work items pass false.
            string location = ReportHelper.GetReportPath(true);
            // The configured name is inserted into ProtocolFileFormat, then joined to the folder.
            string fileFormat = string.Format(ProtocolConfiguration.ProtocolFileFormat, ProtocolConfiguration.ProtocolFileErrorProtocolName);
            string fileName = Path.Combine(location, fileFormat);

            return fileName;
        }

        /// <summary>
        /// With ErrorDialog set, the system shows its own error dialog if the PDF cannot be opened.
        /// </summary>
        public void OpenDocument(string protocol)
        {
            var proc = new Process
            {
                StartInfo = { FileName = protocol, ErrorDialog = true }
            };
            DocumentStarter.Start(proc);
        }
    }
}
