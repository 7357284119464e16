/*
 * Holds the handlers for the actions that add the protocol-related child work items. CAB injects
 * the WorkItem. When the action catalog invokes a handler, it calls
 * WorkItemHelper.GetOrCreateWorkItem with the sender as parent and a fixed key. ModuleRootWI
 * creates this object in its Items and executes all five actions once the server connection is
 * made.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ProtocolModule.WorkItems;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.ProtocolModule
{
    /// <summary>
    /// This class contains all Action handlers for this module.
    /// </summary>
    public class ModuleActions
    {
        private WorkItem _workItem;

        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }


        /// <summary>
        /// Resolved from the injected work item's services on every read, so reading it before
        /// WorkItem has been injected throws a NullReferenceException.
        /// </summary>
        public IActionCatalogService ActionCatalogService
        {
            get
            {
                return _workItem.Services.Get<IActionCatalogService>();
            }
        }
 

        [Action("Action://AddSaveUserSettingsWI")]
        public void OnAddSaveUserSettingsWI(object sender, object target)
        {
            // The sender is cast directly to WorkItem, so an invocation with a sender of another
            // type throws InvalidCastException. The other four handlers follow the same pattern.
            WorkItemHelper<SaveUserSettingsWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://SaveUserSettingsWI");
        }

        [Action("Action://AddErrorProtocolWI")]
        public void OnAddErrorProtocolWI(object sender, object target)
        {
            WorkItemHelper<ErrorProtocolWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://ErrorProtocolWI");
        }

        [Action("Action://AddCommissioningProtocolWI")]
        public void OnAddCommissioningProtocolWI(object sender, object target)
        {
            WorkItemHelper<CommissioningProtocolWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://CommissioningProtocolWI");
        }

        [Action("Action://AddServiceProtocolWI")]
        public void OnAddServiceProtocolWI(object sender, object target)
        {
            WorkItemHelper<ServiceProtocolWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://ServiceProtocolWI");
        }

        [Action("Action://AddSystemDocumentationWI")]
        public void OnAddSystemDocumentationWI(object sender, object target)
        {
            WorkItemHelper<SystemDocumentationWI>.GetOrCreateWorkItem((WorkItem)sender, "WorkItem://SystemDocumentationWI");
        }

    }
}
