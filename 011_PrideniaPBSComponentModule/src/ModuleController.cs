using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using System.Reflection;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Controller for ComponentModule
    /// </summary>
    public class ModuleController : WorkItemController
    {
        private ModuleRootWI _moduleRootWI;
        #region Handle Series Activation

        [EventSubscription("EventTopic://ActivateSeries", ThreadOption.UserInterface)]
        public void OnActivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            if (eventArgs.NewSeriesName != "SeriesNames://Series08")
                return;

            // Keyed by the executing assembly's name, so a repeated activation gets the existing
            // root work item back.
            _moduleRootWI = WorkItemHelper<ModuleRootWI>
                .GetOrCreateWorkItem(WorkItem, Assembly.GetExecutingAssembly().GetName().Name);
        }

        [EventSubscription("EventTopic://DeactivateSeries", ThreadOption.UserInterface)]
        public void OnDeactivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            
            // The series name is not checked, and the null test makes a second deactivation do
            // nothing.
            if (_moduleRootWI != null)
            {
                _moduleRootWI.Terminate();
                WorkItem.WorkItems.Remove(_moduleRootWI);
                _moduleRootWI = null;
            }
        }
        #endregion Handle Series Activation
    }
}
