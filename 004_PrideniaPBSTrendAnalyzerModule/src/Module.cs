/*
 * Module entry point: it receives the root WorkItem by injection and, when loaded, adds a child
 * work item that holds a ModuleController, then starts that controller.
 */
using Infragistics.Win;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    // Initalisierung der Module-Controller
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        // Constructor
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }
                
        public override void Load()
        {            
            // Call base.
            base.Load();
            
            // base.Load runs first; the ControlledWorkItem is then added under the root work item
            // and supplies the ModuleController that Run starts.
            var ct = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            ct.Controller.Run();    
        }
    }
}
