/*
 * Base work item controller that receives its work item, logging and core services by injection
 * and offers helpers to place views in named workspaces of that work item. Run is an empty hook
 * for subclasses.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// 
    /// Base for all WorkItemController<br/>
    /// 
    /// </summary>
    public abstract class WorkItemController : IWorkItemController
    {
        #region Overridable Services, WorkItem

        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        [ServiceDependency]
        public ILoggingService Logging
        {
            get { return _logging; }
            set { _logging = value; }
        }

        [ServiceDependency]
        public ICoreService CoreService { get; set; }

        #endregion

        #region Fields
        private WorkItem _workItem;
        private ILoggingService _logging;

        #endregion

        #region Properties
        public IActionCatalogService ActionCatalogService
        {
            // Looked up in the work item's services on each access, so WorkItem must be injected
            // first.
            get { return _workItem.Services.Get<IActionCatalogService>(); }
        }
        #endregion

        #region Methods

        public virtual void Run() {}

        /// <summary>
        /// Shows the given view in a given workspace.
        /// </summary>
        protected virtual TView ShowViewInWorkspace<TView>(string workspaceName)
        {
            // Always creates a new unnamed smart part, so each call adds another view even when
            // one of the type already exists.
            TView view = WorkItem.SmartParts.AddNew<TView>();
            // The workspace is looked up by name and must be registered under workspaceName.
            WorkItem.Workspaces[workspaceName].Show(view);

            return view;
        }

        /// <summary>
        /// Shows the given view in a given workspace.
        /// </summary>
        protected virtual TView ShowViewInWorkspace<TView>(string viewId, string workspaceName)
        {
            TView view = default(TView); 

            // Reuses the smart part registered under viewId when present, so repeated calls show
            // the same view; otherwise it creates one under that id.
            if (WorkItem.SmartParts.Contains(viewId))
            {
                view = WorkItem.SmartParts.Get<TView>(viewId);
            }
            else
            {
                view = WorkItem.SmartParts.AddNew<TView>(viewId);
            }

            WorkItem.Workspaces[workspaceName].Show(view);
            
            return view;
        }
        #endregion
    }
}
