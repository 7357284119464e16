/*
 * Presenter for a component tree view. It binds the view to the ComponentTreeItems held in the
 * work item's shared state, and it rebinds whenever that state entry changes. It turns the view's
 * selection, click and mouse-over reports into event-broker publications. It also keeps several
 * trees in step by subscribing to the same synchronisation topics it publishes, using two flags to
 * suppress echoes. What it publishes and reacts to depends on TreeConfig: Plant trees sync with a
 * list, and the two assignment trees deselect each other.
 */
using System;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Constants;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule
{
    public class TreeViewPresenter : BasePresenter<ITreeView>
    {
        #region Fields
        /// <summary>
        /// True while this presenter itself selects or deselects in the view in response to a sync
        /// event, so SelectedValueChanged ignores any selection report raised during that call
        /// instead of publishing it again.
        /// </summary>
        bool _synchronise;
        /// <summary>
        /// True while SelectedValueChanged is publishing, so OnSynchroniseTreeAndList ignores sync
        /// events that arrive during this presenter's own publication.
        /// </summary>
        private bool _doSelection = false;

        private ComponentTreeItems _treeItem;
        #endregion

        /// <summary>
        /// Decides which synchronisation topics this presenter publishes and reacts to.
        /// </summary>
        internal TreeConfig TreeConfig { get; set; } 

        #region Events
        [EventPublication(EventTopicNames.TreeItemSelected, PublicationScope.Descendants)]
        public event System.EventHandler<EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType>> TreeItemSelected;

        [EventPublication("EventTopic://SelectedItemClicked", PublicationScope.Descendants)]
        public event System.EventHandler<EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType>> SelectedTreeItemClicked;

        [EventPublication(EventTopicNames.SynchroniseTreeAndList, PublicationScope.Global)]
        public event System.EventHandler<EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType, SynchroniseTreeAndListDirections>> SynchroniseTreeAndList;

        [EventPublication(EventTopicNames.SynchroniseAssignmentTrees, PublicationScope.Descendants)]
        public event System.EventHandler<EventArgs> SynchroniseAssignmentTrees;

        [EventPublication(EventTopicNames.TreeItemMouseOver, PublicationScope.Global)]
        public event System.EventHandler<EventArgs<string, DataObjectType>> TreeItemMouseOver;
        #endregion

        #region State
        [State(UIExtensionSiteSharedStateKeys.ComponentTree)]
        public ComponentTreeItems TreeItem
        {
            get { return _treeItem; }
            set { _treeItem = value; }
        }
        #endregion
        #region Initialisation
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Hooked here and unhooked in Dispose, so a replaced ComponentTree state entry
            // triggers a rebind.
            WorkItem.State.StateChanged += new System.EventHandler<Microsoft.Practices.CompositeUI.StateChangedEventArgs>(State_StateChanged);
            
        }

        public override void OnViewReady()
        {
            // here all subscriptions for events are done: in baseclass
            // So all publications that come out of the databind can be catched
            base.OnViewReady();

            Bind();

        }

        public void OnCloseView()
        {
            CloseView();
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Only the ComponentTree key matters. The new value replaces TreeItem and the view is
        /// rebound to it.
        /// </summary>
        void State_StateChanged(object sender, Microsoft.Practices.CompositeUI.StateChangedEventArgs e)
        {
                if (e.Key == UIExtensionSiteSharedStateKeys.ComponentTree)
                {
                    TreeItem = (ComponentTreeItems)e.NewValue;
                    Bind();
                }
        }  


        /// <summary>
        /// A binding failure is logged and swallowed, so the view stays up with whatever it showed
        /// before.
        /// </summary>
        private void Bind()
        {
            try
            {
                View.Bind(TreeItem);
            }
            catch(Exception ex)
            {
                Logging.LogError(LoggingStrings.HomeModuleDatabindingFailed, ex, typeof(TreeViewPresenter));
            }
        }

        /// <summary>
        /// Publishing happens in a fixed order. For example, with TreeConfig Plant and key "k", the
        /// presenter first raises SynchroniseTreeAndList(k, type, ToList) and then
        /// TreeItemSelected(k, type). With an assignment config, it first tells the other
        /// assignment trees to deselect. Nothing is published when no one subscribes to
        /// TreeItemSelected.
        /// </summary>
        public void SelectedValueChanged(string key, Pridenia.PBS.Core.Contract.DataObjectType type)
        {
            if (_synchronise)
                return;

            if (TreeItemSelected == null)
                return;

            _doSelection = true;

            using (new Pridenia.PBS.Infrastructure.Interface.AppUtils.WaitCursor())
            {
                try
                {
                    if (TreeConfig == PBS.CommonModule.TreeConfig.Plant)
                    {
                        SynchroniseTreeAndList(this, new EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType, Constants.SynchroniseTreeAndListDirections>(key, type, SynchroniseTreeAndListDirections.ToList));
                    }

                    if (TreeConfig == PBS.CommonModule.TreeConfig.AssignmentNotTeached ||  TreeConfig == TreeConfig.AssignmentProjected)
                    {
                        SynchroniseAssignmentTrees(this, EventArgs.Empty);
                    }

                    TreeItemSelected(this, new EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType>(key, type));
                }
                catch (Exception ex)
                {
                    Logging.LogError(string.Format(LoggingStrings.HomeModuleErrorLoadDetailView, key, type), ex, typeof(TreeViewPresenter));
                }
            }

            // Reached even when a handler throws, because the exception is caught and logged
            // inside the using block.
            _doSelection = false;
        }

        public void SelectedItemClickedChanged(string key, Pridenia.PBS.Core.Contract.DataObjectType type)
        {
            if (SelectedTreeItemClicked == null)
                return;

            using (new Pridenia.PBS.Infrastructure.Interface.AppUtils.WaitCursor())
            {
                try
                {
                    SelectedTreeItemClicked(this, new EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType>(key, type));
                }
                catch (Exception ex)
                {
                    Logging.LogError(string.Format(LoggingStrings.HomeModuleErrorSelectedItemClicked, key, type), ex, typeof(TreeViewPresenter));
                }
            }
        }

        public void MouseOverItemChanged(string key, Pridenia.PBS.Core.Contract.DataObjectType type)
        {
            if (TreeItemMouseOver == null)
                return;

            // A failing mouse-over subscriber raises EventTopicException, which is ignored because
            // hover notifications are not essential.
            try
            {
                TreeItemMouseOver(this, new EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType>(key, type));
            }
            catch (EventTopicException)
            {
            }
        }

        public void CurrentSelectionLost()
        {
            // Falls back to selecting the item whose key is built from DataObjectType.Plant and 1.
            View.Select(Key.Get(Pridenia.PBS.Core.Contract.DataObjectType.Plant, 1));
        }
        #endregion

        #region Subscription Handling
        [EventSubscription(EventTopicNames.SynchroniseTreeAndList, ThreadOption.UserInterface)]
        public void OnSynchroniseTreeAndList(object sender, EventArgs<string, Pridenia.PBS.Core.Contract.DataObjectType, SynchroniseTreeAndListDirections> e)
        {
            if (TreeConfig != PBS.CommonModule.TreeConfig.Plant)
                return;

            // Only ToTree requests are applied, and only when this presenter is not in the middle
            // of its own selection.
            if (e != null && !_doSelection)
            {
                if (e.ThirdData == SynchroniseTreeAndListDirections.ToTree )
                {
                    _synchronise = true;
                    View.Select(e.FirstData);
                    _synchronise = false;
                }
            }
        }

        [EventSubscription(EventTopicNames.SynchroniseAssignmentTrees, ThreadOption.UserInterface)]
        public void OnSynchroniseAssignmentTrees(object sender, EventArgs e)
        {
            if (TreeConfig != PBS.CommonModule.TreeConfig.AssignmentNotTeached && TreeConfig != PBS.CommonModule.TreeConfig.AssignmentProjected)
                return;

            // The presenter subscribes to the topic it publishes, so its own event would otherwise
            // clear the selection just made.
            if (sender == this)
                return;

            // Clearing the selection in every other assignment tree leaves the publishing tree as
            // the only one with a selection.
            _synchronise = true;
            View.Deselect();
            _synchronise = false;
        }

        [EventSubscription(EventTopicNames.SetContext, ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<Infrastructure.Interface.UIContext> e)
        {
            try
            {
                // Validating and Undefined contexts leave the view unchanged.
                if (e.Data == UIContext.Validating || e.Data == UIContext.Undefined)
                    return;

                View.SetContext(e.Data);
            }
            catch (Exception ex)
            {
                Logging.LogFatal("OnSetContext Error", ex, this.GetType());
                // Unlike the other handlers, this one rethrows after logging, so a failed context
                // change reaches the event broker.
                throw;
            }
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            // The presenter owns the tree items and disposes them together with itself.
            if (TreeItem != null)
            {
                TreeItem.Dispose();
                TreeItem = null;
            }

            if (WorkItem != null)
            {
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                WorkItem.State.StateChanged -= new System.EventHandler<Microsoft.Practices.CompositeUI.StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);
        }

    }
}
