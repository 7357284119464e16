using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;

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

        public override void Load()
        {
            base.Load();
            
            // Each Load adds a new controlled work item under the root and runs its controller,
            // which handles series activation.
            _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>().Controller.Run();
        }

    }
}
