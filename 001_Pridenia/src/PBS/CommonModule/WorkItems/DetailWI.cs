namespace Pridenia.PBS.CommonModule.WorkItems
{
    using System;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.CommonModule.Constants;

    /// <summary>
    /// Coordinates the middle (information) and right (functions) detail areas for the selected or
    /// hovered item.
    /// </summary>
    public class DetailWI : BaseWorkItem
    {
        /// <summary>
        /// Is set in: DetailWi.OnItemSelected()
        /// </summary>
        private EventArgs<string, DataObjectType> _lastItemSelectedEvent;

        #region General

        [EventPublication("EventTopic://AddMiddleDetailWI")]
        public event EventHandler<System.EventArgs> AddMiddleDetailWI;

        [EventPublication("EventTopic://AddRightDetailWI")]
        public event EventHandler<System.EventArgs> AddRightDetailWI;

        #endregion

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // The setting key must be in state before the child work items are created, since they
            // read it in their own OnRunStarted.
            State["StateName://SettingKey"] = base.SettingKey;

            WorkItemHelper<EmptyChildWI>.GetOrCreateWorkItem(this, "WorkItem://EmptyDetailWIMiddle");

            var emptyChildWi = WorkItemHelper<EmptyChildWI>.GetOrCreateWorkItem(this, "WorkItem://EmptyDetailWI");
            // Only the right-area placeholder shows the top panel; the middle one does not.
            emptyChildWi.ShowTopPanel = true;
        }

        #region General

        [EventSubscription("EventTopic://ItemSelected", ThreadOption.UserInterface)]
        public void OnItemSelected(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            //// Multiple calls for OnItemSelected should be avoided
            if (_lastItemSelectedEvent != null && _lastItemSelectedEvent.FirstData == eventArgs.FirstData)
            {
                return;
            }
            
            _lastItemSelectedEvent = eventArgs;

            this.ShowMiddleWI(eventArgs.FirstData, eventArgs.SecondData, false);
            this.ShowRightWI(eventArgs.FirstData, eventArgs.SecondData);
        }

        [EventSubscription("EventTopic://TreeItemMouseOver", ThreadOption.UserInterface)]
        public void OnTreeItemMouseOver(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            try
            {
                //// if mouse moves away from node, there is no node under mouse (string empty)
                if (eventArgs.SecondData == DataObjectType.None)
                {
                    //// show inforamtion of last item selected
                    if (_lastItemSelectedEvent != null)
                    {
                        // The middle area goes back to the selected item when the hover leaves a
                        // node.
                        this.ShowMiddleWI(_lastItemSelectedEvent.FirstData, _lastItemSelectedEvent.SecondData, false);    
                    }
                }
                else
                {
                    //// _lastItemSelectedEvent == null: Edit All --> detail is never set, selected item is set to null, mouse overs must be shown. 
                    bool isMouseOver = (_lastItemSelectedEvent == null) || (_lastItemSelectedEvent.FirstData != eventArgs.FirstData);

                    this.ShowMiddleWI(eventArgs.FirstData, eventArgs.SecondData, isMouseOver);  
                }
            }
            catch (Exception e)
            {
                this.Logging.LogError("Error on TreeItemMouseOver", e, this.GetType());
                throw;
            }
        }

        private void ShowMiddleWI(string key, DataObjectType dataObjectType, bool isMouseOver)
        {
            // Middle work items are looked up by the object type name plus the suffix "Middle",
            // and right ones by the bare type name. Types without one fall back to the empty
            // placeholder.
            var wi = this.WorkItems.Get<WorkItem>(dataObjectType + "Middle");
            
            var detailBaseFlowWorkItem = wi as DetailBaseFlowWorkItem;

            if (detailBaseFlowWorkItem != null)
            {
                // Highlight is set before the key and Show, so the new content is drawn with the
                // right highlight state.
                detailBaseFlowWorkItem.Highlight(isMouseOver);
            }
            
            if (wi != null)
            {
                // middle area
                wi.State["StateName://ObjectKey"] = key;
                (wi as IChildWorkItem).Show(Workspaces["Workspace://SubContentInformationWS"]);
                return;
            }

            wi = this.WorkItems.Get<WorkItem>("WorkItem://EmptyDetailWIMiddle");
            (wi as IChildWorkItem).Show(Workspaces["Workspace://SubContentInformationWS"]);
        }

        private void ShowRightWI(string key, DataObjectType dataObjectType)
        {
            var wi = this.WorkItems.Get<WorkItem>(dataObjectType.ToString());

            if (wi != null)
            {
                // right area
                wi.State["StateName://ObjectKey"] = key;
                (wi as IChildWorkItem).Show(Workspaces["Workspace://MainContentFunctionWS"]);
                return;
            }

            wi = this.WorkItems.Get<WorkItem>("WorkItem://EmptyDetailWI");
            (wi as IChildWorkItem).Show(Workspaces["Workspace://MainContentFunctionWS"]);
        }

        [EventSubscription("EventTopic://AfterConnectedToServer", ThreadOption.UserInterface)]
        public void OnAfterConnectedToServer(object sender, System.EventArgs e)
        {
            // Both events are raised without a null check, so each needs at least one subscriber
            // or this throws.
            AddMiddleDetailWI(this, new System.EventArgs());
            AddRightDetailWI(this, new System.EventArgs());
        }
        #endregion

        #region GoToLink

        [EventPublication("EventTopic://SynchroniseTreeAndList", PublicationScope.Global)]
        public event EventHandler<EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections>> SynchroniseTreeAndList;

        /// <summary>
        /// Handles the GoToLink event: synchronises tree and list and selects the linked item.
        /// </summary>
        [EventSubscription("EventTopic://GoToLink", ThreadOption.UserInterface)]
        public void OnGoToLink(object sender, GoToLinkEventArgs e)
        {
            if (SynchroniseTreeAndList != null)
            {
                // The list is synchronised before the tree; the selection then runs through
                // OnItemSelected, so a link to the item already selected does nothing.
                SynchroniseTreeAndList(sender, new EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections>(e.Key, e.DataObjectType, SynchroniseTreeAndListDirections.ToList));
                SynchroniseTreeAndList(sender, new EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections>(e.Key, e.DataObjectType, SynchroniseTreeAndListDirections.ToTree));
            }

            this.OnItemSelected(sender, new EventArgs<string, DataObjectType>(e.Key, e.DataObjectType));
        }

        #endregion
    }
}
