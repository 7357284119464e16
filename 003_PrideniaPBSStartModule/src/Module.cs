/*
 * The module entry point. The root WorkItem is injected into the constructor. Load creates a child
 * ControlledWorkItem for ModuleController and runs the controller, which builds the start ribbon
 * tab and opens the login work item.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.StartModule.WorkItems;
#region Pridenia.PBS.StartModule namespace
namespace Pridenia.PBS.StartModule
#region begin Pridenia.PBS.StartModule namespace
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            this._rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            // Calls base.Load()
            base.Load();
            // AddNew creates the controller inside the new child work item, so Run works against
            // that child and not the root.
            this._rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>().Controller.Run();
        }
    }
#endregion
}
#endregion
