/*
 * Loads the component tree into shared work-item state, shows a tree view in the sub-content
 * selection workspace, and forwards tree selections as a global item-selected topic. Show and Hide
 * let a parent switch the view on and off once OnRunStarted has created it. Activate is exposed
 * through IMainWorkItem.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.HomeModule.WorkItems
{
	public class TreeTabMainWI : BaseWorkItem, IMainWorkItem
	{
		#region Fields (1) 

        private TreeView _treeView;

		#endregion Fields 

		#region Methods (4) 
		// Overrides (1) 

        protected override void OnRunStarted()
		{
			base.OnRunStarted();

            SettingKey = "TreeSettings";
            // The setting key is copied into State so that parts created below can read it.
            State["StateName://SettingKey"] = SettingKey;

            LoadData();

            _treeView = SmartPartHelper<TreeView>.GetOrCreateSmartPart(this, "SmartPartName://TreeView");
            Workspaces["Workspace://SubContentSelectionWS"].Show(_treeView);
		}

		// Implements IMainWorkItem (2) 

        public void Show()
        {
            // Before OnRunStarted the view is null, so Show and Hide do nothing.
            if(null != _treeView)
            Workspaces["Workspace://SubContentSelectionWS"].Show(_treeView);
        }

        public void Hide()
        {
            // Hides only while the workspace still holds the view.
            if (null != _treeView && Workspaces["Workspace://SubContentSelectionWS"].SmartParts.Contains(_treeView))
                Workspaces["Workspace://SubContentSelectionWS"].Hide(_treeView);
        }

		// Methods (1) 

        private void LoadData()
        {
            try
            {
                AssignObjectToState("State://ComponentTree", ComponentTreeItems.Get());
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.HomeModuleErrorWhileGetComponents, ex, typeof(TreeTabMainWI));
            }
        }

        #endregion Methods 

        #region Events

        [EventPublication("EventTopic://ItemSelected", PublicationScope.Global)]
        public event EventHandler<EventArgs<string, DataObjectType>> ItemSelectedChanged;

        [EventSubscription("EventTopic://TreeItemSelected", ThreadOption.UserInterface)]
        public void OnTreeItemSelected(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            // Republishes the selection under the global ItemSelected topic with the original
            // sender and arguments.
            if (ItemSelectedChanged != null)
                ItemSelectedChanged(sender, eventArgs);
        }

        #endregion Events


        #region Implementation of IMainWorkItem

        void IMainWorkItem.Activate()
        {
            // Explicit interface member that forwards to the work item's own Activate.
            Activate();
        }

        #endregion
    }
}
