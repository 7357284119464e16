/*
 * Adds a toggle ribbon button that shows a service protocol view in the main workspace. It also
 * opens commissioning and maintenance report files, choosing the file by the current user's role.
 * ShowTab shows the view when the button is checked and the current context is Service or Device,
 * and hides it otherwise. The current context comes from SetContext events. Clicking the button
 * checks it and publishes RibbonButtonChanged with Service. The _active flag makes this class's
 * own subscription skip that publication, while a Service publication from elsewhere unchecks the
 * button and hides the view.
 */
#region using

using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.UltraWinToolbars;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Helpers;
using Pridenia.PBS.ProtocolModule.Properties;

#endregion

namespace Pridenia.PBS.ProtocolModule.WorkItems
{
    public class ServiceProtocolWI : BaseWorkItem
    {
        /// <summary>
        /// Used only to build the commissioning-running tooltip for the button.
        /// </summary>
        [ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// Raised by ShowTab with the bottom info text each time the view is shown.
        /// </summary>
        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        /// <summary>
        /// Published by OnShowServiceProtocols and also received by OnRibbonButtonChanged in this
        /// class.
        /// </summary>
        [EventPublication("EventTopic://RibbonButtonChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        /// <summary>
        /// True only while OnShowServiceProtocols runs, so that its own RibbonButtonChanged
        /// publication is ignored if delivered during the publish call.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Until the first SetContext event arrives, ShowTab compares against this field's default
        /// value.
        /// </summary>
        private UIContext _currentContext;

        private StateButtonTool _serviceProtocolButton;

        /// <summary>
        /// Stays null until ShowTab first shows the view, and ShowTab has nothing to hide while it
        /// is null.
        /// </summary>
        private ServiceProtocolView _serviceProtocolView;

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // AdditionalInfo Tooltip
            var additionalInfo =
                AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(
                    MainService.ShowCommissioningRunningInfo);

            // Bound to ShowServiceProtocols and placed in the service documentation group, which
            // OnTerminating removes it from.
            _serviceProtocolButton = RibbonHelper.AddStateButtonTool(this, "UIKey://ServiceProtocolButton",
                                                                     Resources.ServiceProtocolButtonName,
                                                                     Resources.ServiceProtocolButtonTooltip,
                                                                     "UIExtensionSite://ServiceDocumentationGroupTools",
                                                                     "Command://ShowServiceProtocols", Resources.I051_Service_Protokoll_PBS_32px, false, additionalInfo);
        }

        protected override void OnTerminating()
        {
            // Unchecked before the tool is removed from the same extension site used in
            // OnRunStarted.
            _serviceProtocolButton.Checked = false;

            RibbonHelper.RemoveButtonTool(this, _serviceProtocolButton, "UIExtensionSite://ServiceDocumentationGroupTools");

            base.OnTerminating();
        }

        [CommandHandler("Command://ShowServiceProtocols")]
        public void OnShowServiceProtocols(object sender, EventArgs e)
        {
            _active = true;

            // Checked is set to true rather than toggled, so a click never hides the view by
            // itself.
            _serviceProtocolButton.Checked = true;

            ShowTab();

            // Tells other ribbon handlers that the Service button took over; _active is still true
            // here.
            if (RibbonButtonChanged != null)
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.Service));

            _active = false;
        }

        [EventSubscription("EventTopic://RibbonButtonChanged", ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            // For example, a Service publication from this handler arrives with _active true and
            // is skipped, while the same publication from another button unchecks this one and
            // hides the view.
            if (_active || eventArgs.Data != UIContext.Service)
                return;

            _serviceProtocolButton.Checked = false;

            ShowTab();
        }

        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            // The context is stored before ShowTab so the show-or-hide decision uses the new
            // value.
            _currentContext = e.Data;
            try
            {
                ShowTab();
            }
            catch (Exception exc)
            {
                // Logged as fatal and then rethrown, so the error still reaches the event broker.
                Logging.LogFatal("OnSetContext Error", exc, GetType());
                throw;
            }
        }
        
        [EventSubscription("EventTopic://OpenCommissioningReport", ThreadOption.UserInterface)]
        public void OnOpenCommissioningReport(object sender, EventArgs e)
        {
            try
            {
                string fileName;
                // Users in the LorrobexService role get their own commissioning report file;
                // everyone else gets the standard one.
                if (IsCurrentUserLorrobexService())
                    fileName = ProtocolConfiguration.CommissioningReportLorrobexServiceFileName;
                else
                    fileName = ProtocolConfiguration.CommissioningReportFileName;

                // The path is not checked for existence here; a failure to open is reported by the
                // catch below or by the system error dialog.
                OpenDocument(GetReportFile(fileName));   
            }
            catch (Exception err)
            {
                MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolErrorText,
                    MessageBoxStrings.ProtocolModuleProtocolErrorCaption,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);

                Logging.LogError(LoggingStrings.ProtocolModuleOpenServiceProtocolFileError, err, GetType());
            }
        }

        [EventSubscription("EventTopic://OpenMaintenanceReport", ThreadOption.UserInterface)]
        public void OnOpenMaintenanceReport(object sender, EventArgs e)
        {
            try
            {
                string fileName;
                // Same role rule as the commissioning report: LorrobexService users get their own
                // file name.
                if (IsCurrentUserLorrobexService())
                    fileName = ProtocolConfiguration.MaintenanceReportLorrobexServiceFileName;
                else
                    fileName = ProtocolConfiguration.MaintenanceReportFileName;

                OpenDocument(GetReportFile(fileName));
            }
            catch (Exception err)
            {
                MessageBoxService.Show(MessageBoxStrings.ProtocolModuleProtocolErrorText,
                    MessageBoxStrings.ProtocolModuleProtocolErrorCaption,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);

                Logging.LogError(LoggingStrings.ProtocolModuleOpenServiceProtocolFileError, err, GetType());
            }
        }

        private void ShowTab()
        {
            // Checked with context Device shows the view; checked with any context other than
            // Service or Device, or unchecked, falls through to hiding it.
            if (_serviceProtocolButton.Checked && (_currentContext == UIContext.Service || _currentContext == UIContext.Device))
            {
                if (ShowBottonInfoText != null)
                    ShowBottonInfoText(this, new EventArgs<string>(Resources.ServiceProtocolBottomInfo));

                // Kept in the field so later calls can hide this same instance.
                _serviceProtocolView = SmartPartHelper<ServiceProtocolView>.GetOrCreateSmartPart(this, "SmartPart://ServiceProtocolView");

                Workspaces["WorkspaceNames://MainWorkspace"].Show(_serviceProtocolView);
                return;
            }

            if (_serviceProtocolView == null) return;

            // Hide is called only when the workspace currently holds the view.
            if (Workspaces["WorkspaceNames://MainWorkspace"].SmartParts.Contains(_serviceProtocolView))
                Workspaces["WorkspaceNames://MainWorkspace"].Hide(_serviceProtocolView);
        }

        /// <summary>
        /// Den vollen Dateinamen mit Dateiendung ermitteln.
        /// </summary>
        /// <returns>Vollqualifizierter Dateiname</returns>
        private static string GetReportFile(string fileName)
        {
            // Passes false to GetReportPath and joins the given name unchanged, without applying
            // ProtocolFileFormat.
            string location = ReportHelper.GetReportPath(false);

            return Path.Combine(location, fileName);
        }

        /// <summary>
        /// With ErrorDialog set, the system shows its own error dialog if the file cannot be
        /// opened.
        /// </summary>
        private void OpenDocument(string protocol)
        {
            var proc = new Process
                           {
                               StartInfo =
                                   {
                                       FileName = protocol,
                                       ErrorDialog = true
                                   }
                           };
            DocumentStarter.Start(proc);
        }

        private static bool IsCurrentUserLorrobexService()
        {
            // The role is read from the LorrobexPrincipal of the shared ConnectionInterface at
            // each call.
            return ConnectionInterface.Instance.LorrobexPrincipal.IsInRole(UserRole.LorrobexService);
        }
    }
}
