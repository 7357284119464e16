using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.TrendAnalyzerModule.WorkItems;

namespace Pridenia.PBS.TrendAnalyzerModule
{    
    public class ModuleRootWI : BaseWorkItem
    {
        #region Fields (1)

        /// <summary>
        /// The Trendanalyzer-WorkItem. 
        /// </summary>
        private TrendAnalyzerWI _trendAnalyzerWI;

        #endregion Fields (1)

        /// <summary>
        /// Only defers to the base class; children are created on server connection, not at run
        /// start.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
        }

        /// <summary>
        /// The base call terminates all child work items, including the trend analyzer work item if
        /// it still exists.
        /// </summary>
        public override void OnTearingDown()
        {
            // Terminate all child workitems:
            base.OnTearingDown();
        }

        #region Event Subscription Methods (2) 

        /// <summary>
        /// Called as soon as the module is connected to the server.
        /// </summary>
        /// <param name="sender">Source of the method call (Publisher).</param>
        /// <param name="e">Always empty.</param>
        [EventSubscription("EventTopic://ConnectedToServer", ThreadOption = ThreadOption.UserInterface)]
        public void OnConnectedToServer(Object sender, EventArgs e)
        {
            // A failure while creating the work item is logged as fatal and not rethrown, so the
            // connection event continues for other subscribers and _trendAnalyzerWI keeps its
            // previous value.
            try
            {
                // The publisher is expected to be the connected work item; the new trend analyzer
                // work item is created under it.
                var newWorkItem = sender as WorkItem;

                // GetOrCreate with the fixed id keeps a repeated connection event from adding a
                // duplicate work item.
                _trendAnalyzerWI = WorkItemHelper<TrendAnalyzerWI>.GetOrCreateWorkItem(newWorkItem, "WorkItem://TrendAnalyzerWI");
            }
            catch (Exception ex)
            {
                // A fatal exception has occured.
                Logging.LogFatal(Properties.LoggingStrings.TrendAnalyzerModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
        }

        /// <summary>
        /// Called as soon as the module gets disconnected from the server:
        /// </summary>
        /// <param name="sender">Source of the method call (Publisher).</param>
        /// <param name="e">Always empty.</param>
        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption = ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(Object sender, EventArgs e)
        {
            // The publisher is the work item that owns the trend analyzer work item, so the child
            // is removed from that same collection.
            var leavingWorkItem = sender as WorkItem;

            // Remove workitems to root workitem and terminate:
            if (_trendAnalyzerWI != null)
            {
                _trendAnalyzerWI.Terminate();
                leavingWorkItem.WorkItems.Remove(_trendAnalyzerWI);
            }

            // Cleared in every case so the next connection creates a fresh work item.
            _trendAnalyzerWI = null;
        }
        #endregion Event Subscription Methods
    }
}
