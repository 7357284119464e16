// Stand-in for the CAB application classes (Microsoft.Practices.CompositeUI.CabApplication and
// WinForms.FormShellApplication): creates the builder and the root WorkItem, adds the required
// and the application's services, builds the shell form in the root WorkItem, loads the modules
// of the registered IModuleEnumerator and runs the shell.
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    public abstract class CabApplication<TWorkItem> where TWorkItem : WorkItem, new()
    {
        private TWorkItem _root;

        public TWorkItem RootWorkItem { get { return _root; } }

        public void Run()
        {
            var builder = new Builder();
            AddBuilderStrategies(builder);
            _root = new TWorkItem();
            _root.InitializeRootWorkItem(builder);
            AddRequiredServices();
            AddServices();
            _root.BuildUp();
            Create();
            LoadModules();
            _root.Run();
            Start();
        }

        protected virtual void AddBuilderStrategies(Builder builder) { }

        protected virtual void AddRequiredServices()
        {
            _root.Services.AddNew<UIElementAdapterFactoryCatalog, IUIElementAdapterFactoryCatalog>();
            _root.Services.AddNew<ModuleLoaderService, IModuleLoaderService>();
            _root.Services.AddNew<FileCatalogModuleEnumerator, IModuleEnumerator>();
        }

        protected virtual void AddServices() { }

        /// <summary>Creates what the application shows (the shell) before the modules load.</summary>
        protected virtual void Create() { }

        private void LoadModules()
        {
            var enumerator = _root.Services.Get<IModuleEnumerator>();
            var loader = _root.Services.Get<IModuleLoaderService>();
            if (enumerator != null && loader != null) loader.Load(_root, enumerator.EnumerateModules());
        }

        protected abstract void Start();
    }
}

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public abstract class FormShellApplication<TWorkItem, TShell> : CabApplication<TWorkItem>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        private TShell _shell;

        public TShell Shell { get { return _shell; } }

        /// <summary>The shell is built in the root WorkItem, so it is injected and its workspaces registered.</summary>
        protected override void Create()
        {
            UIThread.Capture();
            _shell = RootWorkItem.Items.AddNew<TShell>();
            AfterShellCreated();
        }

        protected virtual void AfterShellCreated() { }

        protected override void Start() { Application.Run(Shell); }
    }
}
