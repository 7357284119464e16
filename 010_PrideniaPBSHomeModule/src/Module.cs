using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Services;

namespace Pridenia.PBS.HomeModule
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency()]WorkItem rootWorkItem)
            : base()
        {
            this._rootWorkItem = rootWorkItem;
        }

        /// <summary>
        /// Registers the MainService on the root, so every series work item gets it injected and
        /// the connect path (ModuleRootWI.OnConnectingToServer) finds it.
        /// </summary>
        public override void AddServices()
        {
            base.AddServices();
            _rootWorkItem.Services.AddNew<MainService>();
        }

        public override void Load()
        {
            base.Load();
            
            // Each Load adds a new controlled work item under the root and runs its controller,
            // which handles series activation.
            _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>().Controller.Run();
        }

    }
}
