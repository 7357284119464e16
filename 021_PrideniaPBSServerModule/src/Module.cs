/*
 * Module entry point. On Load it adds a ControlledWorkItem for ModuleController under the injected
 * root work item and starts that controller. The controller then opens the module's root work item
 * when the matching series is activated.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public class Module : ModuleInit
    {
        #region Construction

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        #endregion Construction

        #region Vars

        private WorkItem _rootWorkItem;

        #endregion Vars

        #region Module Initialization

        /// <summary>
        /// Initializes the module once it's loaded.
        /// </summary>
        public override void Load()
        {
            base.Load();

            ControlledWorkItem<ModuleController> moduleControllerWI = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            moduleControllerWI.Controller.Run();
        }
        #endregion Module Initialization
    }
}
