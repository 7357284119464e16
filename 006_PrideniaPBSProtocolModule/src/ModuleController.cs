using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ProtocolModule
{
	public class ModuleController : WorkItemController
	{
        ModuleRootWI _moduleRootWI = null;

        [EventSubscription("EventTopic://ActivateSeries", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnActivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            if (eventArgs.NewSeriesName == "SeriesNames://Series08")
                _moduleRootWI = WorkItemHelper<ModuleRootWI>.GetOrCreateWorkItem(this.WorkItem, Assembly.GetExecutingAssembly().GetName().Name);
        }

        [EventSubscription("EventTopic://DeactivateSeries", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnDeactivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            // The null check and the reset below make a second deactivation, or one with no
            // earlier activation, do nothing.
            if (_moduleRootWI != null)
            {
                _moduleRootWI.Terminate();
                this.WorkItem.WorkItems.Remove(_moduleRootWI);
                _moduleRootWI = null;
            }
        }
	}
}
