/*
 * Root work item of the server module that wires the module's actions into the action catalog and
 * answers event broker topics. When it starts, it adds a ModuleActions instance to its Items and
 * registers a condition for each action name; tear-down removes that instance and every condition
 * again. When a server connection is reported, it executes the actions that open the server, log,
 * error and settings work items, plus commissioning when not offline. Detail and list handlers add
 * work items or smart parts to the sender, in guarded groups, so a failure in one group is logged
 * without stopping the next.
 */
#region Using directives

using System;
using System.Collections.Generic;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.Contract;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.ActionConditions;
#endregion Using directives

namespace Pridenia.PBS.ServerModule
{
    public class ModuleRootWI : BaseWorkItem
    {
        #region Vars

        /// <summary>
        /// Kept so tear-down can remove the same instance that OnRunStarted added.
        /// </summary>
        private ModuleActions _moduleActions;
        #endregion Vars

        #region Startup and Shutdown

        /// <summary>
        /// Each RegisterSpecificCondition call here has a matching RemoveSpecificActionCondition in
        /// OnTearingDown, so adding an action name needs both.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Add module actions 
            _moduleActions = Items.AddNew<ModuleActions>();

            // ServerIo
            ActionCatalogService.RegisterSpecificCondition("Action://AddServerIoWI", 
                new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()));

            // An OrCondition with a single operand only allows the action when
            // LorrobexServiceCondition holds; ServiceCondition alone is not enough.
            ActionCatalogService.RegisterSpecificCondition("Action://AddServerLogWI",
              new OrCondition(new LorrobexServiceCondition()));

            // This uses the same two-operand condition as AddServerIoWI.
            ActionCatalogService.RegisterSpecificCondition("Action://AddErrorInfoWI",
              new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()));

            ActionCatalogService.RegisterSpecificCondition("Action://AddErrorServerLogWI",
              new OrCondition(new LorrobexServiceCondition()));

            // AddDataPointEditor and AddGpfAnalyze have no handler in ModuleActions, but their
            // conditions are registered and removed here like the others.
            ActionCatalogService.RegisterSpecificCondition("Action://AddDataPointEditor",
              new OrCondition(new LorrobexServiceCondition()));

            ActionCatalogService.RegisterSpecificCondition("Action://SystemSettingsWI",
                  new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()) );

            ActionCatalogService.RegisterSpecificCondition("Action://AddCommissioningWIs",
               new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()));

            // GpfConfig related
            ActionCatalogService.RegisterSpecificCondition("Action://AddGpfAnalyze",
                new OrCondition(new LorrobexServiceCondition()));
        }

        /// <summary>
        /// The handlers are removed first, then the eight conditions registered in OnRunStarted,
        /// each by the same name string.
        /// </summary>
        public override void OnTearingDown()
        {
            base.OnTearingDown();

            // Remove Module actions
            Items.Remove(_moduleActions);

            // ServerIo
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddServerIoWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddServerLogWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddErrorInfoWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddErrorServerLogWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddDataPointEditor");
            ActionCatalogService.RemoveSpecificActionCondition("Action://SystemSettingsWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddCommissioningWIs");

            // GpfConfig related
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddGpfAnalyze");
        }

        #endregion Startup and Shutdown

        #region Detail View Handlers
        /// <summary>
        /// Adds the right-hand detail work items to the sender work item, keyed by DataObjectType
        /// names such as HeaterList.
        /// </summary>
        [EventSubscription("EventTopic://AddRightDetailWI", ThreadOption.UserInterface)]
        public void OnAddRightDetailWI(object sender, EventArgs eventArgs)
        {
            // Add the detail work items to the parent work item.
            try
            {
                // A failure inside this block skips the rest of the block: for example, an error
                // on ServerChildDetailWI stops the GSD and heater work items from being created.
                WorkItemHelper<WorkItems.ServerChildDetailWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.ChildEditDetail.ToString());
                WorkItemHelper<WorkItems.GSDDetailChildWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.GSDChildDetail.ToString());
                WorkItemHelper<WorkItems.HeaterDetailChildWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.HeaterList.ToString());

            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleMCErrorWhileAdd, ex, typeof(ModuleController));
            }

            // This is a separate try, so the heater circuit detail work item is still attempted
            // when the first block failed, and its error is logged with its own message.
            try
            {
                WorkItemHelper<WorkItems.HeaterCircuitChildWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.HeaterCircuitList.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.HeaterCircuitModuleErrorWhileAddDetailWI, ex, typeof(ModuleController));
            }
        }

        /// <summary>
        /// These are the middle variants of the same work items. The Middle suffix gives different
        /// keys, for example HeaterListMiddle next to HeaterList, so both kinds can exist under one
        /// parent.
        /// </summary>
        [EventSubscription("EventTopic://AddMiddleDetailWI", ThreadOption.UserInterface)]
        public void OnAddMiddleDetailWI(object sender, EventArgs eventArgs)
        {
            // Add the middle detail work items to the parent work item.
            try
            {
                WorkItemHelper<WorkItems.ServerChildDetailMiddleWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.ChildEditDetail.ToString() + "Middle");
                WorkItemHelper<WorkItems.GSDDetailMiddleChildWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.GSDChildDetail.ToString() + "Middle");
                WorkItemHelper<WorkItems.HeaterDetailMiddleChildWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.HeaterList.ToString() + "Middle");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleMCErrorWhileAdd, ex, typeof(ModuleController));
            }

            try
            {
                WorkItemHelper<WorkItems.HeaterCircuitMiddleChildWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.HeaterCircuitList.ToString() + "Middle");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.HeaterCircuitModuleErrorWhileAddDetailWI, ex, typeof(ModuleController));
            }
        }

        [EventSubscription("EventTopic://AddDetailServerIoWI", ThreadOption.UserInterface)]
        public void OnAddDetailServerIoWI(object sender, EventArgs eventArgs)
        {
            // Add the server in/out detail work item to the parent work item.
            try
            {
                // A sender that is not a WorkItem fails the cast here, and the exception is logged
                // instead of thrown.
                WorkItemHelper<WorkItems.ServerInOutChildDetailWI>.GetOrCreateWorkItem((WorkItem)sender, DataObjectType.ServerIo.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleMCErrorWhileAdd, ex, typeof(ModuleController));
            }
        }
        #endregion Detail View Handlers

        #region Initialize Work Item

        [EventSubscription("EventTopic://ConnectedToServer", ThreadOption.UserInterface)]
        public void OnConnectedToServer(object sender, EventArgs e)
        {
            try
            {
                // The as operator gives null for a sender that is not a WorkItem, and that null is
                // passed on to every Execute call.
                var workItem = sender as WorkItem;

                // The same work item is passed in all three positions of each Execute call. One
                // try covers all the calls, so an exception from any action skips the ones after
                // it.
                ActionCatalogService.Execute("Action://AddServerIoWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://AddErrorInfoWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://AddErrorServerLogWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://AddServerLogWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://SystemSettingsWI", workItem, workItem, workItem);

                // The commissioning and assignment work items are only opened when the core
                // service is not in offline mode; the other work items open in both modes.
                if (!CoreService.IsOfflineMode)
                {
                    ActionCatalogService.Execute("Action://AddCommissioningWIs", workItem, workItem, workItem);
                }

            }
            catch (Exception ex)
            {
                // The exception is logged as fatal and not rethrown, so the event publisher sees
                // no exception.
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleMCErrorWhileTabLayoutAdded, ex, typeof(ModuleController));
            }
        }
        #endregion Initialize WorkItem

        #region AddList

        /// <summary>
        /// Published to the event broker; each call announces one list by its DataObjectType,
        /// display name and an integer argument.
        /// </summary>
        [EventPublication("EventTopic://AddListToCombo")]
        public event EventHandler<EventArgs<DataObjectType, string, int>> AddListToCombo;

        /// <summary>
        /// Each list view is created under the sender before it is announced, keyed by the same
        /// DataObjectType name that the event carries, for example Component.
        /// </summary>
        [EventSubscription("EventTopic://AddList", ThreadOption.UserInterface)]
        public void OnAddList(object sender, EventArgs e)
        {
            try
            {
                var workItem = sender as WorkItem;
                SmartPartHelper<ComponentListView>.GetOrCreateSmartPart(workItem, DataObjectType.Component.ToString());
                AddListToCombo(workItem, new EventArgs<DataObjectType, string, int>(DataObjectType.Component, Pridenia.PBS.ServerModule.Properties.Resources.ModuleControllerListNameComponenten, 0));

                SmartPartHelper<WindowContactListView>.GetOrCreateSmartPart(workItem, DataObjectType.WindowContactList.ToString());
                AddListToCombo(workItem, new EventArgs<DataObjectType, string, int>(DataObjectType.WindowContactList, Pridenia.PBS.ServerModule.Properties.Resources.ModuleControllerListNameWindowContacts, 0));

            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ErrorWhileAddList, ex, typeof(ModuleController));
            }

            // This is a separate try, so the heater circuit list is still added when the component
            // or window contact list failed.
            try
            {
                var workItem = sender as WorkItem;
                SmartPartHelper<HeaterCircuitListView>.GetOrCreateSmartPart(workItem, DataObjectType.HeaterCircuitList.ToString());
                AddListToCombo(workItem, new EventArgs<DataObjectType, string, int>(DataObjectType.HeaterCircuitList, Pridenia.PBS.ServerModule.Properties.Resources.ModuleControllerListNameHeaterCircuit, 2));
            }
            catch (Exception ex)
            {
                Logging.LogFatal(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ErrorWhileAddList, ex, typeof(ModuleController));
            }
        }
        #endregion AddList
    }
}
