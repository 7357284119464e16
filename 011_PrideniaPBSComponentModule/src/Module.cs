/*
 * Module entry point: the root work item is injected, and on load a
 * ControlledWorkItem<ModuleController> child is created and its controller started.
 */
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Init for ComponentModule.
    /// </summary>
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;
        
        #region Public Constructors
        /// <summary>
        /// Dependency Injection
        /// </summary>
        /// <param name="rootWorkItem">WorkItem</param>
        [Microsoft.Practices.ObjectBuilder.InjectionConstructor()]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }
        #endregion Public Constructors

        #region Public Methods
        public override void Load()
        {
            base.Load();
            // Base loading runs first, then the child work item is created and its controller run.
            _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>().Controller.Run();
        }
        #endregion Public Methods
    }
}
