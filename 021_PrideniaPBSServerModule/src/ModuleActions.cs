/*
 * Action handlers that open this module's work items under whichever work item requests them. Each
 * method is bound by its Action attribute to a name string. ModuleRootWI registers conditions and
 * executes actions under the same strings, so each name must match exactly in both places. The
 * handlers ignore target; they cast the sender to WorkItem and pass it, with a fixed key, to
 * WorkItemHelper.GetOrCreateWorkItem.
 */
using System;
using Microsoft.Practices.CompositeUI;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.ServerModule
{
    public class ModuleActions
    {
        #region Vars

        private WorkItem _workItem;

        #endregion Vars

        #region Properties

        /// <summary>
        /// A reference to the current WorkItem
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            get
            {
                return _workItem;
            }

            set
            {
                _workItem = value;
            }
        }

        /// <summary>
        /// A reference to the action catalog service
        /// </summary>
        public IActionCatalogService ActionCatalogService
        {
            get
            {
                // The service is looked up from the injected WorkItem's services on every access,
                // so WorkItem must be set first.
                return _workItem.Services.Get<IActionCatalogService>();
            }
        }

        #endregion Properties

        #region Actions
        
        /// <summary>
        /// Creates a new ServerIo TestWI
        /// </summary>
        /// <param name="sender">the WorkItem which requests this action</param>
        /// <param name="target">the target object</param>
        [Action("Action://AddServerIoWI")]
        public void OnAddServerIoWI(object sender, object target)
        {
            // This is a direct cast, so a sender that is not a WorkItem throws
            // InvalidCastException here, and the exception goes to the caller.
            WorkItemHelper<WorkItems.ServerIOTestWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://ServerIoWI");
        }

        [Action("Action://AddServerLogWI")]
        public void OnAddServerLogWI(object sender, object target)
        {
            WorkItemHelper<WorkItems.ServerLogWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://ServerLogWI");
        }

        [Action("Action://AddErrorInfoWI")]
        public void OnAddErrorInfoWI(object sender, object target)
        {
            WorkItemHelper<WorkItems.ErrorInfoWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://ErrorInfoWI");
        }

        [Action("Action://AddErrorServerLogWI")]
        public void OnAddErrorServerLogWI(object sender, object target)
        {
            // The key here is ServerErrorLogWI, not the action's ErrorServerLogWI name, so any
            // lookup of this work item must use this exact string.
            WorkItemHelper<WorkItems.ErrorServerLogWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://ServerErrorLogWI");
        }

        [Action("Action://SystemSettingsWI")]
        public void OnAddSystemSettingsWI(object sender, object target)
        {
            // This key uses the WorkItemNames prefix rather than WorkItem, and the prefix is part
            // of the key string.
            WorkItemHelper<WorkItems.SystemSettingsWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItemNames://SystemSettingsWI");
        }

        /// <summary>
        /// Adds the commissioning and assignment work items
        /// </summary>
        /// <param name="sender">The sender work item</param>
        /// <param name="target">The command target</param>
        [Action("Action://AddCommissioningWIs")]
        public void OnAddCommissioningWIs(object sender, object target)
        {
            // One action opens both work items, so a single registered condition gates them
            // together; if the first call throws, the assignment work item is not created.
            WorkItemHelper<WorkItems.CommissioningWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItemNames://CommissioningWI");
            WorkItemHelper<WorkItems.AssignmentWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItemNames://AssignmentWI");
        }

        #endregion Actions
    }
}
