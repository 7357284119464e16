using System.Reflection;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
  /// <summary>
  /// Controller for module initialization
  /// </summary>
  public class ModuleController : WorkItemController
  {
    #region Fields

    private ModuleRootWI _moduleRootWI;

    #endregion Fields
    
    /// <summary>
    /// OnActivateSeries-Event:
    /// If event ActivateSeries is fired, this eventhandler is 
    /// called to create workitem ModuleRootWI
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventArgs"></param>
    [EventSubscription("EventTopic://ActivateSeries", ThreadOption.UserInterface)]
    public void OnActivateSeries(object sender, ModuleActivationEventArgs eventArgs)
    {
      var newSeriesName = eventArgs.NewSeriesName;
      // Only the Series08 switch builds this module's work item; all other series names are
      // ignored.
      if (newSeriesName != "SeriesNames://Series08")
        return;
      
      // Get-or-create keyed by the assembly name, so a second activation finds the existing work
      // item instead of adding a duplicate.
      _moduleRootWI = WorkItemHelper<ModuleRootWI>.GetOrCreateWorkItem(WorkItem, Assembly.GetExecutingAssembly().GetName().Name);
    }

    /// <summary>
    /// OnDeactivateSeries-Event:
    /// If event DeactivateSeries is fired, this eventhandler is 
    /// called to terminate and remove workitem ModuleRootWI
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventArgs"></param>
    [EventSubscription("EventTopic://DeactivateSeries", ThreadOption.UserInterface)]
    public void OnDeactivateSeries(object sender, ModuleActivationEventArgs eventArgs)
    {
      // The null check makes a deactivation without a prior activation, or a repeated one, do
      // nothing.
      if (_moduleRootWI != null)
      {
        // Terminate first so the children tear down, then detach it; clearing the field lets a
        // later activation create a fresh one.
        _moduleRootWI.Terminate();
        WorkItem.WorkItems.Remove(_moduleRootWI);
        _moduleRootWI = null;
      }
    }
  }
}
