/*
 * Loads the full tree-element list when the view is ready and hands it to the view for display,
 * then gives the view a post-binding callback. A binding failure is logged rather than thrown, so
 * the view still gets AfterBindToList. Context changes published on the SetContext topic are
 * passed to the view on the UI thread. Disposing the presenter disposes the loaded list.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.HomeModule.Properties;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    public class AllTreeElementsListViewPresenter : BaseListViewPresenter<IAllTreeElementsListView>
    {
        #region public properties

        private TreeElements _treeElementList;
        public TreeElements TreeElementList
        {
            get { return _treeElementList; }
            set { _treeElementList = value; }
        }

        #endregion

        public override void OnViewReady()
        {
            // The list is loaded before Bind so the view gets the fresh collection; Dispose
            // releases it later.
            TreeElementList = TreeElements.Get();

            Bind();
            base.OnViewReady();
            // Runs even when Bind has logged an error, so the view must cope with a list that was
            // not bound.
            View.AfterBindToList();
        }

        private void Bind()
        {
            try
            {
                View.Bind(TreeElementList);
            }
            catch (Exception error)
            {
                Logging.LogError(LoggingStrings.HomeModuleDatabindingFailed, error, typeof (AllTreeElementsListViewPresenter));
            }
        }

        #region overriden methods
        
        /// <summary>
        /// Only the "all elements" choice (All) causes this list to be selected.
        /// </summary>
        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            return (type == DataObjectType.All);
        }

        #endregion

        #region subscriptionmethods


        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> e)
        {
            try
            {
                View.SetContext(e.Data);
            }
            catch (Exception ex)
            {
                Logging.LogFatal("OnSetContext Error", ex, GetType());
                // Rethrows after logging, so the failure still reaches the caller.
                throw;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The field is cleared after the first call, so a second Dispose call skips this
            // block.
            if (TreeElementList != null)
            {
                TreeElementList.Dispose();
                TreeElementList = null;
            }
            base.Dispose(disposing);
        }
    }
}
