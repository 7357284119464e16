/*
 * Work item that records and prints the commissioning protocol through the IProtocolService
 * registered by ModuleRootWI. On run it initializes the protocol for the current server key and
 * deletes a leftover file when the protocol is new. The wizard start and finish events begin and
 * stop recording. The print event builds a Crystal Reports document, asks for a target file,
 * exports it as PDF, opens it, and reports success and the path through the event arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Command.CommissioningProtocol;
using Pridenia.PBS.ProtocolModule.Decorator;

namespace Pridenia.PBS.ProtocolModule.WorkItems
{
    public class CommissioningProtocolWI : BaseWorkItem
    {
        IProtocolService _protocolService;

        /// <summary>
        /// Injected by CAB from the service registered on the root work item; every method below
        /// uses it without a null check.
        /// </summary>
        [ServiceDependency]
        public IProtocolService ProtocolService
        {
            get { return _protocolService; }
            set { _protocolService = value; }
        }

        Pridenia.PBS.Core.BusinessObjects.ProtocolHeader _protocolHeader;

        protected override void OnRunStarted()
        {
            try
            {
                base.OnRunStarted();

                // The header is taken once here from the shared ProtocolHeader instance and reused
                // for every later print.
                _protocolHeader = Pridenia.PBS.Core.BusinessObjects.ProtocolHeader.Instance;
                
                ProtocolInit init = ProtocolService.Init<CommissioningProtocol>(_protocolHeader.ServerKey);
                // Only a New result deletes the old file; any other ProtocolInit value keeps it.
                if (init == ProtocolInit.New)
                {
                    // If there is still a protocol file from an older session it must be deleted.
                    ProtocolService.DeleteFile<CommissioningProtocol>();
                }
}
            catch (Exception ex)
            {
                // Initialization failures are logged, not rethrown, so the work item keeps running
                // even if the protocol was not set up.
                Logging.LogError(Properties.LoggingStrings.ProtocolModuleCommissioningProtocolWIInitError, ex, typeof(CommissioningProtocolWI));
            }
        }

        protected override void OnTerminating()
        {
            // The protocol is removed from the service before the base terminating logic runs.
            ProtocolService.Remove<CommissioningProtocol>();

            base.OnTerminating();
        }

        /// <summary>
        /// Event subscriber for PrintCommissioningProtocol.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://PrintCommissioningProtocol", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnRunCommissioningProtocol(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<ResultEventArgs<string>> e)
        {
            try
            {
                ReportDocument crystalReport = new ReportDocument();
                
                // There is no progress indicator and a wait cursor in protocol.
                using (new Pridenia.PBS.Infrastructure.Interface.AppUtils.WaitCursor())
                {
                    HeaderCommand headerCommand = new HeaderCommand(_protocolHeader);

                    ProtocolService.ForceExecute<CommissioningProtocol>();

                    // GetReportFile supplies the template path; if Load fails, control ends in one
                    // of the catch blocks below.
                    string protocol = GetReportFile();
                    crystalReport.Load(protocol);

                    // Add header and footer to report definition.
                    ProtocolService.GetReportWithHeaderAndFooter<CommissioningProtocol>(crystalReport, headerCommand);
                }

                string protocolFormatName = Helpers.ShowSaveProtocolDialogHelper.Show(Properties.Resources.CommissioningProtocolWIFilename);
                // A null name is treated as a cancelled save: recording stops, the report is
                // disposed, and the publisher sees Success false.
                if (protocolFormatName == null)
                {
                    ProtocolService.Stop<CommissioningProtocol>();
                    crystalReport.Dispose();
                    e.Data.Success = false;
					return;
                }

                // When a file was chosen, the report is refreshed and exported as PDF to that
                // path, which is then returned as Result.
                crystalReport.Refresh();
                crystalReport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, protocolFormatName);
                e.Data.Success = true;
                e.Data.Result = protocolFormatName;
                crystalReport.Dispose();
                OpenDocument(protocolFormatName);
            }
            catch (TypeInitializationException tiEx)
            {
                // Both catch blocks show a message box and log the error; neither sets
                // e.Data.Success, so the publisher keeps whatever value it had.
                MessageBoxService.Show(Properties.MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorText, Properties.MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(Properties.LoggingStrings.ProtocolModuleSaveUserSettingsWIError, tiEx, typeof(CommissioningProtocolWI));
            }
            catch (Exception ex)
            {
                MessageBoxService.Show(Properties.MessageBoxStrings.ProtocolModuleProtocolErrorText, Properties.MessageBoxStrings.ProtocolModuleProtocolErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(Properties.LoggingStrings.ProtocolModuleSaveUserSettingsWIError, ex, typeof(CommissioningProtocolWI));
            }
        }

        [EventSubscription("EventTopic://CommissioningWizardStarted", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            // Deleting first gives each wizard run a new protocol file. The caption command,
            // wrapped in ImmediateDecorator, is queued before recording starts.
            ProtocolService.DeleteFile<CommissioningProtocol>();

            CommissioningCaptionCommand cmd = new CommissioningCaptionCommand();
            
            ProtocolService.AddCommand<CommissioningProtocol>(new ImmediateDecorator(cmd));
            ProtocolService.Start<CommissioningProtocol>();
        }

        [EventSubscription("EventTopic://CommissioningWizardFinished", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnCommissioningWizardFinished(object sender, EventArgs e)
        {
            // This only stops the protocol. The file is deleted by OnCommissioningWizardStarted or
            // by an Init that returns New, not here.
            ProtocolService.Stop<CommissioningProtocol>();
        }

        static string GetReportFile()
        {
            // Builds the template path from the report folder given by ReportHelper and a file
            // name made by formatting ProtocolFileFormat with the commissioning protocol name.
            string path = Pridenia.PBS.ProtocolModule.Helpers.ReportHelper.GetReportPath(true);
            string fileName = string.Format(Pridenia.PBS.ProtocolModule.Constants.ProtocolConfiguration.ProtocolFileFormat, Pridenia.PBS.ProtocolModule.Constants.ProtocolConfiguration.ProtocolFileCommissioningProtocolName);

            return Path.Combine(path, fileName);
        }

        /// <summary>
        /// Opens the protocol in the system default PDF viewer
        /// </summary>
        /// <param name="protocol">Protocol file path</param>
        public void OpenDocument(string protocol)
        {
            Process process = new Process();

            process.StartInfo.FileName = protocol;
            // ErrorDialog asks Windows to show an error dialog when the file cannot be started,
            // for example when no program is registered for PDF files.
            process.StartInfo.ErrorDialog = true;

            Pridenia.PBS.Infrastructure.Interface.AppUtils.DocumentStarter.Start(process);
        }
    }
}
