/*
 * Holds the work item it is injected into and looks up the action catalog service from it.
 */
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.LocationModule
{
  public class ModuleActions
  {
    private WorkItem _workItem;

    [ServiceDependency]
    public WorkItem WorkItem
    {
      get { return _workItem; }
      set { _workItem = value; }
    }


    //-------------------------------------------------------------------------
    // Service properties
    //-------------------------------------------------------------------------
    #region ServiceProperties

    public IActionCatalogService ActionCatalogService
    {
      // Looked up on each read, so it returns whatever service the work item holds at that moment.
      get { return _workItem.Services.Get<IActionCatalogService>(); }
    }

    #endregion // ServiceProperties
  }
}
