/*
 * Creates the module's root work item when Series06 or Series08 is activated and tears it down on
 * deactivation, with both handlers running on the UI thread. The root is got or created under the
 * controller's WorkItem, keyed by the executing assembly's simple name. The _moduleRootWI field
 * keeps the only reference between the two events, and resetting it to null lets a later
 * activation build a new root.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using System.Reflection;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.CommonModule.Services;
using EventTopics = Pridenia.PBS.HomeModule.Constants.EventTopicNames;


namespace Pridenia.PBS.HomeModule
{
    public class ModuleController : WorkItemController
    {
        private ModuleRootWI _moduleRootWI = null;

        [EventSubscription(EventTopics.ActivateSeries, ThreadOption = ThreadOption.UserInterface)]
        public void OnActivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            // Series06 and Series08 build the module root; activations of other series are ignored.
            if (eventArgs.NewSeriesName != "SeriesNames://Series06" && eventArgs.NewSeriesName != "SeriesNames://Series08")
                return;

            // The assembly's simple name serves as the key, so the lookup and creation both use
            // the same identifier on every activation.
            _moduleRootWI = WorkItemHelper<ModuleRootWI>.GetOrCreateWorkItem(WorkItem, Assembly.GetExecutingAssembly().GetName().Name);
        }


        [EventSubscription(EventTopics.DeactivateSeries, ThreadOption = ThreadOption.UserInterface)]
        public void OnDeactivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            // This runs on deactivation of any series, not only 06 or 08; the null check makes
            // repeated or unmatched deactivations do nothing.
            if (null != _moduleRootWI)
            {
                _moduleRootWI.Terminate();
                // Terminate comes before removal so the root finishes its own teardown while still
                // attached to the parent.
                WorkItem.WorkItems.Remove(_moduleRootWI);
                _moduleRootWI = null;
            }
        }
    }
}
