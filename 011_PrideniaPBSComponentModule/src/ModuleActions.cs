using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Defines actions for module.
    /// </summary>
    public class ModuleActions
    {
        private WorkItem _workItem;

        /// <summary>
        /// Gets or sets the WorkItem for this ModuleActions instance.
        /// </summary>
        /// <value>The WorkItem for this ModuleActions instance.</value>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        /// <summary>
        /// Gets the action catalog service.
        /// </summary>
        /// <value>The action catalog service.</value>
        public IActionCatalogService ActionCatalogService
        {
            // Resolved on every access from the current work item's services, so WorkItem must be
            // injected before this is read.
            get { return _workItem.Services.Get<IActionCatalogService>(); }
        }

        #region Functions
        #region Functions for all
        #region Ribbon functions
        #region Functions of Input Mode
        [Action("Action://AddRibbonPowerInputMode")]
        public void OnShowRibbonPowerInputMode(object sender, object target)
        {
            // The sender is cast to WorkItem, so this action must be executed with a work item as
            // sender; repeated executions reuse the existing power input mode work item under the
            // same ID instead of adding a second one.
            WorkItemHelper<WorkItems.PowerInputModeWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://PowerInputModeWI");
        }
        #endregion Functions of Input Mode
        #endregion Ribbon functions
        #endregion Functions for all
        #endregion Functions
    }
}
