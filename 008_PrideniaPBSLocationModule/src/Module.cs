using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
  /// <summary>
  /// The Pridenia.PBS.LocationModule module. Is loaded automatically with catalog configuration.
  /// </summary>
  public class Module : ModuleInit
  {
    private WorkItem _rootWorkItem;

    /// <summary>
    /// Initializes a new instance of the <see cref="Pridenia.PBS.LocationModule.Module"/> class.
    /// </summary>
    /// <param name="rootWorkItem">The root work item.</param>
    [InjectionConstructor]
    public Module([ServiceDependency] WorkItem rootWorkItem)
    {
      _rootWorkItem = rootWorkItem;
    }

    /// <summary>
    /// The base Load runs first, then the module controller starts under a new child of the root
    /// work item.
    /// </summary>
    public override void Load()
    {
      base.Load();
      // The controller only waits for series events here; the module's own work item is created
      // later by OnActivateSeries.
      _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>().Controller.Run();
    }
  }
}
