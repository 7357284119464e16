namespace Pridenia.PBS.ServerModule.WorkItems
{
    using System;

    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Library.UI;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;

    /// <summary>
    /// This not-visible work-item subscribes to the events of other modules navigation views,
    /// raised if they want to update the details view.
    /// </summary>
    internal class DetailServerIoWI : BaseWorkItem
    {
        /// <summary>
        /// Keeps the most recent selection arguments; it is overwritten on every ItemSelected
        /// event.
        /// </summary>
        private EventArgs<string, DataObjectType> _lastEvent;

        #region events
        /// <summary>
        /// Event raised when the active view request this work item to load its own sub views.
        /// </summary>
        [EventPublication("EventTopic://AddDetailServerIoWI")]
        public event EventHandler<EventArgs> AddDetailServerIoWI;
        #endregion events

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // Publishes the setting key into state when the work item starts, for child work items
            // to read.
            State["StateName://SettingKey"] = this.SettingKey;
        }

        #region subscriptions
        /// <summary>
        /// This subscription will be published if for example the user selects 
        /// the server in the in the location tree.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="eventArgs">The object key for the server and the action detail page</param>
        [EventSubscription("EventTopic://ItemSelected", ThreadOption = ThreadOption.UserInterface)]
        public void OnItemSelected(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            _lastEvent = eventArgs;
            // The child work item is looked up by the DataObjectType name, so child ids must match
            // those names. When no match is found the selection is ignored.
            WorkItem selectedWI = WorkItems.Get<WorkItem>(eventArgs.SecondData.ToString());

            if (selectedWI != null)
            {
                // The object key must be in the child's state before Show, because the child's
                // LoadData reads it.
                selectedWI.State["StateName://ObjectKey"] = eventArgs.FirstData;
                ((IChildWorkItem)selectedWI).Show(Workspaces["WorkspaceNames://TabWorkspaceRightWS"]);
            }
        }

        /// <summary>
        /// Runs on the UI thread because the handler that answers this event creates views.
        /// </summary>
        [EventSubscription("EventTopic://AfterConnectedToServer", ThreadOption = ThreadOption.UserInterface)]
        public void OnAfterConnectedToServer(object sender, EventArgs e)
        {
            // publish a request that a new server detail view has to be loaded since
            // it can not be loaded at another time than now (during program start)
            AddDetailServerIoWI(this, new EventArgs());
        }
        #endregion subscriptions
    }
}
