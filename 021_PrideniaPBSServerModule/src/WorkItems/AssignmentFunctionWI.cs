/*
 * Runs the room-assignment function area. On start it loads the component tree into state, then
 * shows a tab layout, an assignment tree layout, two tree views (projected and not-taught
 * components) and an empty child work item for the right-hand detail pane. Tree selections send
 * the right pane to a child work item named after the selected object type plus "Assign", or to
 * the empty work item if none exists. While room assignment is on, clicks on pumps, RUIs or
 * gateways load an Initiation into state. For a component not yet taught in, they also start
 * teach-in and open a modal assignment window.
 */
#region Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using EventArgs = System.EventArgs;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

#endregion


namespace Pridenia.PBS.ServerModule.WorkItems
{
    public class AssignmentFunctionWI : BaseWorkItem
    {
        #region Fields

        CommonModule.TabWorkspaceView _tabLayout;
        AssignmentTreeWorkspaceView _treeLayout;
        TreeView _projectedTreeView;
        TreeView _notTeachedTreeView;
        /// <summary>
        /// Shown in the right tab workspace whenever room assignment is off or no type-specific
        /// assign work item matches the selection.
        /// </summary>
        private EmptyChildWI _emptyWI;

        private SystemState _systemStateItem;

        /// <summary>
        /// Starts as a Room selection with its key, so the first EnableAssignment with assignment
        /// on has something to select. Every selection and click handler overwrites it, so later
        /// state changes replay the latest event.
        /// </summary>
        private EventArgs<String, DataObjectType> _currentEventArgs = new EventArgs<String, DataObjectType>(
            Key.Get(DataObjectType.Room), DataObjectType.Room);

        #endregion


        #region EventHandling

        /// <summary>
        /// Raised from OnAfterConnectedToServer each time the server connection is made.
        /// </summary>
        [EventPublication("EventTopic://AddAssignDetailWI")]
        public event EventHandler<EventArgs> AddAssignDetailWI;

        #endregion

        public AssignmentFunctionWI()
        {
            // The subscription added here lives for the whole work item and is removed in
            // OnTerminating.
            _systemStateItem = SystemState.Get();

            _systemStateItem.PropertyChanged += SystemStateItemPropertyChanged;
        }

        void SystemStateItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only RoomAssignMent changes matter; the property name is compared as a literal
            // string.
            if (e.PropertyName == "RoomAssignMent")
            {
                EnableAssignment();

                // The replay uses the no-teach-in path, which reloads the component into state
                // without starting teach-in or opening the modal window.
                if (_systemStateItem.RoomAssignmentVisible && _systemStateItem.RoomAssignMent && _currentEventArgs != null)
                {
                    OnItemClicked_NoTeachIn(this, _currentEventArgs);
                }
            }
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            LoadData();

            _tabLayout = SmartPartHelper<CommonModule.TabWorkspaceView>.GetOrCreateSmartPart(this, "SmartPartName://TreeTabWorkspaceView");

            Workspaces["Workspace://CommissioningFunctionWS"].Show(_tabLayout);

            _treeLayout = SmartPartHelper<AssignmentTreeWorkspaceView>.GetOrCreateSmartPart(this, "SmartPart://AssignmentTreeWorkspaceView");

            Workspaces["WorkspaceNames://TabWorkspaceLeftWS"].Show(_treeLayout);

            _projectedTreeView = SmartPartHelper<CommonModule.TreeView>.GetOrCreateSmartPart(this, "SmartPart://ProjectedTreeView");

            _projectedTreeView.PaddingTop = 5;
            _projectedTreeView.SetTreeConfig(TreeConfig.ProjectedComponents);

            Workspaces["Workspace://AssignmentProjectedTreeWS"].Show(_projectedTreeView);

            _notTeachedTreeView = SmartPartHelper<CommonModule.TreeView>.GetOrCreateSmartPart(this, "SmartPart://NotTeachedTreeView");
            
            _notTeachedTreeView.PaddingTop = 5;
            _notTeachedTreeView.SetTreeConfig(TreeConfig.NotTeachedComponents);

            Workspaces["Workspace://AssignmentNotTeachedreeWS"].Show(_notTeachedTreeView);

            // EnableAssignment runs last because it uses both _treeLayout and _emptyWI, which must
            // already exist.
            _emptyWI = WorkItemHelper<EmptyChildWI>.GetOrCreateWorkItem(this, "WorkItem://EmptyDetailWI");

            EnableAssignment();
        }

        protected override void OnTerminating()
        {
            _systemStateItem.PropertyChanged -= SystemStateItemPropertyChanged;

            base.OnTerminating();
        }

        /// <summary>
        /// Relies on _tabLayout, which is only assigned in OnRunStarted.
        /// </summary>
        public void Show(IWorkspace workSpace)
        {
            workSpace.Show(_tabLayout);
        }

        private void LoadData()
        {
            try
            {
                // A failure is logged and swallowed, so the views are still built without
                // component tree state.
                AssignObjectToState("State://ComponentTree", ComponentTreeItems.Get());
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.HomeModuleErrorWhileGetComponents, ex, typeof(AssignmentWI));
            }
        }

        /// <summary>
        /// Enables the assignment tree only while RoomAssignMent is set. With it on, the last event
        /// is re-selected to restore the matching detail view. With it off, the right pane is
        /// replaced by the empty work item.
        /// </summary>
        private void EnableAssignment()
        {
            _treeLayout.Enabled = _systemStateItem.RoomAssignMent;

            if (_systemStateItem.RoomAssignMent)
            {
                OnItemSelected(this, _currentEventArgs);
            }
            else
            {
                _emptyWI.Show(Workspaces["WorkspaceNames://TabWorkspaceRightWS"]);
            }
        }

        [EventSubscription("EventTopic://AfterConnectedToServer", ThreadOption.UserInterface)]
        public void OnAfterConnectedToServer(object sender, EventArgs e)
        {
            AddAssignDetailWI(this, EventArgs.Empty);
        }

        [EventSubscription("EventTopic://TreeItemSelected", ThreadOption.UserInterface)]
        public void OnItemSelected(object sender, EventArgs<String, DataObjectType> eventArgs)
        {
            _currentEventArgs = eventArgs;

            // The lookup key is the enum name plus "Assign", so a Pump selection looks for
            // "PumpAssign" and a Room selection for "RoomAssign".
            WorkItem workItemAssign = WorkItems.Get<WorkItem>(eventArgs.SecondData.ToString() + "Assign");

            if (workItemAssign != null)
            {
                // The object key is put into the child's state before Show, so the child can read
                // it when it displays.
                workItemAssign.State["StateName://ObjectKey"] = eventArgs.FirstData;
                ((IChildWorkItem) workItemAssign).Show(Workspaces["WorkspaceNames://TabWorkspaceRightWS"]);
                return;
            }

            // Alle anderen Ansichten schließen
            _emptyWI.Show(Workspaces["WorkspaceNames://TabWorkspaceRightWS"]);
        }


        public void OnItemClicked_NoTeachIn(object sender, EventArgs<String, DataObjectType> eventArgs)
        {
            _currentEventArgs = eventArgs;

            if (!_systemStateItem.RoomAssignMent)
            {
                return;
            }

            // Only pumps and RUIs are accepted here; gateways are accepted only by OnItemClicked.
            if (DataObjectType.Pump != eventArgs.SecondData && DataObjectType.RUI != eventArgs.SecondData)
            {
                return;
            }

            Initiation objectToAssign = Initiation.Get(eventArgs.FirstData);
            AssignObjectToState("State://ComponetToAssign", objectToAssign);
        }

        [EventSubscription("EventTopic://SelectedItemClicked", ThreadOption.UserInterface)]
        public void OnItemClicked(object sender, EventArgs<String, DataObjectType> eventArgs)
        {
            _currentEventArgs = eventArgs;
            
            // A room click first updates the right pane as a selection would. It then ends at the
            // type check below, because Room is not an assignable type.
            if (eventArgs.SecondData == DataObjectType.Room)
            {
                OnItemSelected(sender, eventArgs);
            }

            if (!_systemStateItem.RoomAssignMent)
            {
                return;
            }

            if (DataObjectType.Pump != eventArgs.SecondData && DataObjectType.RUI != eventArgs.SecondData && DataObjectType.Gateway != eventArgs.SecondData)
            {
                return;
            }

            Initiation objectToAssign = Initiation.Get(eventArgs.FirstData);
            AssignObjectToState("State://ComponetToAssign", objectToAssign);

            // Teach-in and the modal window run only for components not yet taught in; taught-in
            // ones are just placed in state.
            if (!objectToAssign.IsTeachIn)
            {
                TestAssignComponent(objectToAssign);
            }
        }

        /// <summary>
        /// Two gates come before the modal window. TeachInPossible must be true, and InitTeachIn,
        /// run under a wait cursor, must succeed. Either failure shows an error box and returns
        /// without opening the window.
        /// </summary>
        private void TestAssignComponent(Initiation componentToInit)
        {
            if (!componentToInit.TeachInPossible)
            {
                MessageBoxService.Show(
                    Resources.LocationModuleMCErrorWhileInitTeachIn,
                    Resources.ServerModuleError,
                    MessageBoxButtonsEx.OK,
                    MessageBoxIconEx.Error);
                return;
            }
              
            using (new WaitCursor())
            {
                if (!componentToInit.InitTeachIn())
                {
                    MessageBoxService.Show(
                        Resources.LocationModuleMCErrorWhileInitialiseInitTeachIn,
                        Resources.ServerModuleError,
                        MessageBoxButtonsEx.OK,
                        MessageBoxIconEx.Error);
                    return;
                }
            }

            AssignComponent();
        }

        private void AssignComponent()
        {
            // The same named view is reused if it is still registered; the cleanup at the end
            // removes it.
            RoomAssignView assignComponent = SmartPartHelper<RoomAssignView>.GetOrCreateSmartPart(this, "SmartPart://RoomAssignView");
            
            WindowSmartPartInfo info = new WindowSmartPartInfo();
            info.Modal = true;
            info.Title = Resources.LocationModuleComponentsTeachInHeader;
            info.MaximizeBox = false;
            info.MinimizeBox = false;
            info.ControlBox = false;
            // Registers the view's cancel button as the window's CancelButton, since the control
            // box is hidden.
            info.Keys.Add(new KeyValuePair<string, object>("CancelButton", assignComponent.ubCancel));
            // The window is modal, so the cleanup below runs after the dialog is dismissed.
            Workspaces["WorkspaceNames://ModalWindows"].Show(assignComponent, info);

            if (Workspaces["WorkspaceNames://ModalWindows"].SmartParts.Contains(assignComponent))
            {
                Workspaces["WorkspaceNames://ModalWindows"].Close(assignComponent);
            }

            // Unregisters the view from this work item so it is not kept after the dialog.
            if (SmartParts.ContainsObject(assignComponent))
            {
                SmartParts.Remove(assignComponent);
            }
        }
    }
}
