/*
 * Base presenter that holds a view and the work item it is injected into, offers hooks for view
 * assignment and readiness, and on explicit disposal removes itself from that work item's Items.
 * CloseView closes the view through whichever workspace the workspace locator finds containing it.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface.Services;


namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// 
    /// Implements a basic <c>Presenter</c><br/>
    /// Base for all Presenter in the CC<br/>
    /// 
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        #region Fields
        private TView _view;
        private Microsoft.Practices.CompositeUI.WorkItem _workItem;
        #endregion

        #region Properties

        public TView View
        {
            get { return _view; }
            set
            {
                // OnViewSet runs after the field is stored, on every assignment, so overrides can
                // read View.
                _view = value;
                OnViewSet();
            }
        }

        [ServiceDependency]
        public Microsoft.Practices.CompositeUI.WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Closes the view that is managed by this Presenter.
        /// </summary>
        /// <remarks>
        /// Derived Presenters can override this to apply specific behaviour.
        /// </remarks>
        protected virtual void CloseView()
        {
            // Needs WorkItem injected and an IWorkspaceLocatorService registered; if no workspace
            // holds the view, nothing is closed.
            IWorkspace parentWorkspace = WorkItem.Services.Get<IWorkspaceLocatorService>().FindContainingWorkspace(WorkItem, View);

            if (parentWorkspace != null)
                parentWorkspace.Close(View);
        }

        public virtual void OnViewReady()
        {
        }

        protected virtual void OnViewSet()
        {
        }
        #endregion

        #region IDisposable Member
        ~Presenter()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);

            // Suppressing finalization after Dispose(true) stops the finalizer from calling
            // Dispose(false) later.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            // Removal runs only on explicit disposal and only when a work item was injected.
            if (_workItem != null)
            {
                _workItem.Items.Remove(this);
            }
        }
        #endregion
    }
}
