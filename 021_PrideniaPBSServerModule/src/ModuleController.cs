using System.Reflection;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.ActionConditions;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// ModuleController of the server module. 
    /// </summary>
    public class ModuleController : WorkItemController
    {
        #region Private Vars

        /// <summary>
        /// Null whenever Series08 is not active; the deactivate handler checks this null.
        /// </summary>
        private ModuleRootWI _moduleRootWI;
        #endregion Private Vars

        #region Eventhandlers
        /// <summary>
        /// Creates the module root work item once the series 08 is activated.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgs">The activation event args</param>
        [EventSubscription("EventTopic://ActivateSeries", ThreadOption.UserInterface)]
        public void OnActivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            // Any series other than Series08 is ignored, so the module adds nothing to the UI for
            // it.
            if (eventArgs.NewSeriesName != "SeriesNames://Series08")
                return;

            // Keyed by the assembly name, so a repeated activation returns the existing root
            // instead of creating a second one.
            _moduleRootWI = WorkItemHelper<ModuleRootWI>.GetOrCreateWorkItem(WorkItem, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>
        /// Terminates and removes the module root work item once a series is deactivated.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgs">The activation event args</param>
        [EventSubscription("EventTopic://DeactivateSeries", ThreadOption.UserInterface)]
        public void OnDeactivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            // Every deactivation tears the root down, whichever series the event names.
            if (_moduleRootWI != null)
            {
                // The root is terminated before it is removed, so its OnTearingDown removes the
                // action conditions while it is still attached.
                _moduleRootWI.Terminate();
                WorkItem.WorkItems.Remove(_moduleRootWI);
                _moduleRootWI = null;
            }
        }
        #endregion Eventhandlers
    }
}
