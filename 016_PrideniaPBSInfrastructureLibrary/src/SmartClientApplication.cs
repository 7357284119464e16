/*
 * Shell application base that extends the composite UI startup hooks. It adds the action strategy
 * to the object builder and registers logging, configuration, action catalog and workspace locator
 * services on the root work item. Once the shell form exists, it adds the services that need that
 * form and the modal window workspace. Each override calls the base first, so the framework's own
 * strategies and services are in place before these are added.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface.Constants;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Library.BuilderStrategies;
using Pridenia.PBS.Infrastructure.Library.Help;
using Pridenia.PBS.Infrastructure.Library.Services;

namespace Pridenia.PBS.Infrastructure.Library
{
    /// <summary>
    /// Shell application base: registers the services the modules ask for on the root work item,
    /// the action strategy in the builder and the modal window workspace. The modules of
    /// ProfileCatalog.xml are loaded by the base once the shell exists.
    /// </summary>
    public abstract class SmartClientApplication<TWorkItem, TShell> : FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        /// <summary>
        /// The default keeps ink buttons hidden; derived shells override it to show them.
        /// </summary>
        protected virtual ShowInkButton ProvideInkSupport
        {
            get { return ShowInkButton.Never; }
        }

        protected override void AddBuilderStrategies(Builder builder)
        {
            base.AddBuilderStrategies(builder);
            // Added to the initialization stage after the base strategies have been registered.
            builder.Strategies.AddNew<ActionStrategy>(BuilderStage.Initialization);
        }

        protected override void AddServices()
        {
            base.AddServices();
            RootWorkItem.Services.AddNew<LoggingServiceLog4Net, ILoggingService>();
            RootWorkItem.Services.AddNew<ConfigService, IConfigService>();
            RootWorkItem.Services.AddNew<ActionCatalogService, IActionCatalogService>();
            RootWorkItem.Services.AddNew<WorkspaceLocatorService, IWorkspaceLocatorService>();
        }

        protected override void AfterShellCreated()
        {
            base.AfterShellCreated();

            // This service needs the shell form, which is why these registrations wait for
            // AfterShellCreated instead of AddServices. The same instance goes to HelpUtility, so
            // help and modules share one message box service.
            MessageBoxExService messageBoxService = new MessageBoxExService(Shell);
            RootWorkItem.Services.Add<IMessageBoxService>(messageBoxService);
            HelpUtility.SetMessageBoxService(messageBoxService);

            RootWorkItem.Services.Add<ICoreService>(new CoreService(Shell));

            // Registered under WorkspaceNames.ModalWindows so smart parts can be shown in windows
            // owned by the shell.
            RootWorkItem.Workspaces.Add(new UI.WindowWorkspace(Shell), WorkspaceNames.ModalWindows);
        }
    }
}
