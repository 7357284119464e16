/*
 * Adds a ribbon state button for system documentation and shows or hides a documentation view
 * depending on whether that button is checked and on the current UI context. It also builds two
 * PDF reports on request. At run start it sets up protocol queues for the ObjectDocumentation and
 * PumpOperationHoursOverview datasets through IProtocolService, keyed by dataset type. Each report
 * event first asks for a comment and saves it on the shared ProtocolHeader. It then starts the
 * queue, adds a command wrapped in ImmediateDecorator, forces execution, loads the report file and
 * binds header and footer. Finally it exports to PDF, opens the file and, in finally, stops the
 * queue.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.Helpers;
using Pridenia.PBS.ProtocolModule.Properties;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Pridenia.PBS.ProtocolModule.WorkItems
{
    public class SystemDocumentationWI : BaseWorkItem
    {
        #region private member
        /// <summary>
        /// Shared singleton header: ShowCommentView writes the comment into it, and each
        /// HeaderCommand is built from it; its ServerKey also selects the protocol queues.
        /// </summary>
        private ProtocolHeader _protocolHeader;
        /// <summary>
        /// True only while OnShowSystemDocumentation runs, so OnRibbonButtonChanged can ignore the
        /// event that this work item publishes itself.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Last context received through SetContext; ShowTab shows the view only for the two
        /// system-documentation contexts.
        /// </summary>
        private UIContext _currentContext;

        private StateButtonTool _systemDocumentationButton;
        private SystemDocumentationView _systemDocumentationView;

        #endregion

        #region Services
        [ServiceDependency]
        public IProtocolService ProtocolService { get; set; }

        [ServiceDependency]
        public MainService MainService { get; set; }
        #endregion

        #region EventPublishing
        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        [EventPublication("EventTopic://RibbonButtonChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;
        #endregion

        #region OnRunStarted, OnTerminating
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            AdditionalInfo addInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

            _systemDocumentationButton = RibbonHelper.AddStateButtonTool(this, "UIKey://SystemDocumentationButton", Resources.SystemDocumentationButtonName, Resources.SystemDocumentationButtonTooltip, "UIExtensionSite://ServiceDocumentationGroupTools", "Command://ShowSystemDocumentation", Resources.I110_System_Dokumentation_32px, false, addInfo);

            _protocolHeader = ProtocolHeader.Instance;

            // Both queues must be initialised here, because every later ProtocolService call for
            // these types looks the queue up by type and throws if it is missing.
            InitProtocol<ObjectDocumentation>(_protocolHeader.ServerKey);
            InitProtocol<PumpOperationHoursOverview>(_protocolHeader.ServerKey);
        }

        protected override void OnTerminating()
        {
            // The button is unchecked before it is removed from the ribbon group.
            _systemDocumentationButton.Checked = false;

            RibbonHelper.RemoveButtonTool(this, _systemDocumentationButton, "UIExtensionSite://ServiceDocumentationGroupTools");

            base.OnTerminating();
        }
        #endregion

        #region CommandHandler
        [CommandHandler("Command://ShowSystemDocumentation")]
        public void OnShowSystemDocumentation(object sender, EventArgs e)
        {
            // The subscriber OnRibbonButtonChanged runs on the publisher thread during the
            // RibbonButtonChanged call below, so _active is still true there and the button keeps
            // its checked state.
            _active = true;
            _systemDocumentationButton.Checked = true;
            ShowTab();
            if (RibbonButtonChanged != null)
            {
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.ServiceProtocolSystemDocumentation));
            }

            _active = false;
        }

        #endregion

        #region EventSubscriptions

        /// <summary>
        /// A RibbonButtonChanged carrying ServiceProtocolSystemDocumentation that does not come
        /// from OnShowSystemDocumentation unchecks the button. ShowTab then hides the view if it is
        /// in the workspace.
        /// </summary>
        [EventSubscription("EventTopic://RibbonButtonChanged", ThreadOption.Publisher)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            if (_active == false && eventArgs.Data == UIContext.ServiceProtocolSystemDocumentation)
            {
                _systemDocumentationButton.Checked = false;
                ShowTab();
            }
        }

        /// <summary>
        /// Any failure in ShowTab is logged as fatal and rethrown to the publisher.
        /// </summary>
        [EventSubscription("EventTopic://SetContext", ThreadOption.Publisher)]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            _currentContext = e.Data;

            try
            {
                ShowTab();
            }
            catch (Exception ex)
            {
                Logging.LogFatal("OnSetContext Error", ex, this.GetType());
                throw;
            }
        }

        [EventSubscription("EventTopic://CreateObjectDocumentation", ThreadOption.Publisher)]
        public void OnCreateObjectDocumentation(object sender, EventArgs e)
        {
            
            // If the comment dialog is cancelled, this returns before the try block, so the
            // finally-block Stop runs only after Start has been reached.
            if (!ShowCommentView(Resources.ObjectDocumentationReport_CommentTitle))
            {
                return;
            }

            try
            {
                ProtocolService.Start<ObjectDocumentation>();

                ReportDocument report = new ReportDocument();
                string newProtocol;

                using (new WaitCursor())
                {
                    HeaderCommand cmdHeader = new HeaderCommand(_protocolHeader);

                    ObjectDocumentationCommand objectDocumentationCommand = new ObjectDocumentationCommand();
                    // The ImmediateDecorator-wrapped command is queued and then run through
                    // ForceExecute before the report is loaded, so the dataset is filled before
                    // GetReportWithHeaderAndFooter binds it.
                    ProtocolService.AddCommand<ObjectDocumentation>(new ImmediateDecorator(objectDocumentationCommand));


                    ProtocolService.ForceExecute<ObjectDocumentation>();

                    string reportFileName = GetReportFile(ProtocolConfiguration.ProtocolFileObjectDocumentationProtocolName);
                    report.Load(reportFileName);
                    ProtocolService.GetReportWithHeaderAndFooter<ObjectDocumentation>(report, cmdHeader);
                }

                // Here the save dialog comes after the report is built, so cancelling it throws
                // the generated report away; a null path means cancel.
                newProtocol = ShowSaveProtocolDialogHelper.Show(Resources.SaveObjectDocumentationWIFilename);
                if (newProtocol == null)
                {
                    report.Dispose();
                    return;
                }

                report.ExportToDisk(ExportFormatType.PortableDocFormat, newProtocol);

                report.Dispose();
                OpenDocument(newProtocol);

            }
            catch (TypeInitializationException ex)
            {
                this.MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorText, MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(LoggingStrings.ProtocolModuleSaveObjectDocumentationWIError, ex, this.GetType());
            }
            catch (Exception ex)
            {
                this.MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolErrorText, MessageBoxStrings.ProtocolModuleProtocolErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(LoggingStrings.ProtocolModuleSaveObjectDocumentationWIError, ex, this.GetType());
            }
            finally
            {
                // Stop also deletes the queue's data, so every path, cancel and error included, ends with it.
                ProtocolService.Stop<ObjectDocumentation>();
            }
        }

        /// <summary>
        /// Same flow as the object documentation report, except that the save path is asked for and
        /// checked for a lock before any data is produced, so a cancel or a locked file costs no
        /// report work.
        /// </summary>
        [EventSubscription("EventTopic://CreatePumpOperationHoursOverview", ThreadOption.Publisher)]
        public void OnCreatePumpOperationHoursOverview(object sender, EventArgs e)
        {
            if (!ShowCommentView(Resources.PumpOperationHoursOverviewReport_CommentTitle))
            {
                return;
            }

            try
            {
                ProtocolService.Start<PumpOperationHoursOverview>();

                ReportDocument report = new ReportDocument();

                string newProtocol = ShowSaveProtocolDialogHelper.Show(Resources.SavePumpOperationHoursOverviewWIFilename);
                if (newProtocol == null)
                {
                    report.Dispose();
                    return;
                }

                FileInfo fileInfo = new FileInfo(newProtocol);
                if (IsFileLocked(fileInfo))
                    throw new IOException();


                using (new WaitCursor())
                {
                    HeaderCommand cmdHeader = new HeaderCommand(_protocolHeader);

                    PumpOperationHoursOverviewCommand pumpOperationHoursOverviewCommand =
                        new PumpOperationHoursOverviewCommand();
                    ProtocolService.AddCommand<PumpOperationHoursOverview>(
                        new ImmediateDecorator(pumpOperationHoursOverviewCommand));

                    ProtocolService.ForceExecute<PumpOperationHoursOverview>();

                    string reportFileName = GetReportFile(ProtocolConfiguration.ProtocolPumpOperatingHoursOverviewProtocolName);
                    report.Load(reportFileName);
                    ProtocolService.GetReportWithHeaderAndFooter<PumpOperationHoursOverview>(report, cmdHeader);
                }

                report.ExportToDisk(ExportFormatType.PortableDocFormat, newProtocol);

                report.Dispose();
                OpenDocument(newProtocol);

            }
            catch (TypeInitializationException ex)
            {
                this.MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorText, MessageBoxStrings.ProtocolModuleProtocolTypeInitErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(LoggingStrings.ProtocolModuleSavePumpOperatingHoursOverviewWIError, ex, this.GetType());
            }
            catch (IOException ioe)
            {
                this.MessageBoxService.Show(ioe.Message, MessageBoxStrings.ProtocolModuleProtocolErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(ioe.Message, ioe, this.GetType());
            }
            catch (Exception ex)
            {
                this.MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolErrorText, MessageBoxStrings.ProtocolModuleProtocolErrorCaption, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                Logging.LogError(LoggingStrings.ProtocolModuleSavePumpOperatingHoursOverviewWIError, ex, this.GetType());
            }
            finally
            {
                ProtocolService.Stop<PumpOperationHoursOverview>();
            }
        }

        /// <summary>
        /// A missing file counts as unlocked. Otherwise it tries an exclusive read-write open with
        /// FileShare.None: an IOException, for example because another program holds the PDF open,
        /// means locked. Other exceptions such as UnauthorizedAccessException propagate to the
        /// caller, and a successful stream is closed in finally.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            if (!file.Exists)
            {
                return false;
            }
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        #endregion

        #region ShowCommentView

        /// <summary>
        /// A null comment means the dialog was cancelled and yields false. Otherwise the comment is
        /// applied to _protocolHeader and saved before the caller builds its HeaderCommand from
        /// that same object.
        /// </summary>
        private bool ShowCommentView(string title)
        {
            string comment = ShowSaveAsPdfCommentHelper.ShowSaveAsPdfComment(this, title);
            if (comment == null)
            {
                return false;
            }
            _protocolHeader.Comment = comment;
            _protocolHeader.ApplyEdit();
            _protocolHeader.Save();

            return true;
        }
        #endregion

        #region private methods

        private void ShowTab()
        {
            // The view is shown only when the button is checked and the context is
            // ServiceProtocolSystemDocumentation or ServiceProtocol. For example, with the button
            // checked and context ServiceProtocol it is shown; with any other context, or with the
            // button unchecked, it falls through to the hide branch.
            if (_systemDocumentationButton.Checked == true)
            {
                if (_currentContext == UIContext.ServiceProtocolSystemDocumentation ||
                    _currentContext == UIContext.ServiceProtocol)
                {
                    if (ShowBottonInfoText != null)
                    {
                        ShowBottonInfoText(this, new EventArgs<string>(Resources.SystemDocumentationBottomInfo));
                    }

                    _systemDocumentationView =
                        SmartPartHelper<SystemDocumentationView>.GetOrCreateSmartPart(this, "SmartPart://SystemDocumentationView");
                    Workspaces["WorkspaceNames://MainWorkspace"].Show(_systemDocumentationView);
                    return;
                }
            }
            // Before the view has ever been created there is nothing to hide.
            if (_systemDocumentationView == null)
                return;

            if (Workspaces["WorkspaceNames://MainWorkspace"].SmartParts.Contains(_systemDocumentationView))
            {
                Workspaces["WorkspaceNames://MainWorkspace"].Hide(_systemDocumentationView);
            }
        }

        private void InitProtocol<T>(string serverkey) where T : DataSet, new()
        {
            // Init is called with loadExisting false; when the queue reports ProtocolInit.New, its
            // file is deleted right away.
            if (ProtocolService.Init<T>(serverkey) == ProtocolInit.New)
            {
                ProtocolService.DeleteFile<T>();
            }
        }

        private static string GetReportFile(string baseFileName)
        {
            string reportPath = ReportHelper.GetReportPath(true);
            // The file name is formed from ProtocolConfiguration.ProtocolFileFormat with the base
            // name and placed in the directory from ReportHelper.GetReportPath(true).
            string reportFileName = string.Format(ProtocolConfiguration.ProtocolFileFormat, baseFileName);
            return Path.Combine(reportPath, reportFileName);
        }

        public void OpenDocument(string protocol)
        {
            // The PDF path itself is the process FileName, and ErrorDialog true asks for the
            // system error dialog if it cannot be opened; the actual start is left to
            // DocumentStarter.
            Process prot = new Process();
            prot.StartInfo.FileName = protocol;
            prot.StartInfo.ErrorDialog = true;
            DocumentStarter.Start(prot);
        }
        #endregion
    }
}
