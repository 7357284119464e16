/*
 * Root work item for the module. On run start it adds a ModuleActions item and registers
 * OR-composed service conditions for three action names, and on teardown it removes that item and
 * those three conditions again. While it lives, event broker topics drive it. A server connection
 * runs the power input mode ribbon action unless offline. The right, middle and assign detail
 * events create child work items per device data type under the sending work item. The list event
 * creates list smart parts and publishes entries for a combo. Each group of creations has its own
 * try block, so a failure is logged as fatal and stops only the rest of that group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ComponentModule.Properties;
using Microsoft.Practices.CompositeUI;
using ActionConditions = Pridenia.PBS.Infrastructure.Interface.ActionConditions;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Lives between the series activation and deactivation handled by ModuleController.
    /// </summary>
    public class ModuleRootWI : BaseWorkItem
    {
        private ModuleActions _moduleActions;

        #region Public Methods
        /// <summary>
        /// Called when [run started].
        /// </summary>
        protected override void OnRunStarted()
        {
            // Base start-up runs before the actions and conditions are added.
            base.OnRunStarted();

            _moduleActions = Items.AddNew<ModuleActions>();

            #region Register Conditions
            // Power input mode is offered when either the service condition or the Lorrobex
            // service condition holds.
            ActionCatalogService.RegisterSpecificCondition("Action://AddRibbonPowerInputMode",
                new ActionConditions.OrCondition
                (
                    new ActionConditions.ServiceCondition(),
                    new ActionConditions.LorrobexServiceCondition()
                )
            );

            // An OR with a single operand, so this action depends on the Lorrobex service
            // condition alone.
            ActionCatalogService.RegisterSpecificCondition("Action://ShowInfoForService",
                new ActionConditions.OrCondition
                (
                    new ActionConditions.LorrobexServiceCondition()
                )
            );

            // Same OR of the two service conditions as the power input mode action.
            ActionCatalogService.RegisterSpecificCondition("Action://AddPumpDesignSpeedView",
                new ActionConditions.OrCondition
                (
                    new ActionConditions.ServiceCondition(),
                    new ActionConditions.LorrobexServiceCondition()
                )
            );
            #endregion Register Conditions
        }

        /// <summary>
        /// Undoes OnRunStarted; the three action names removed here must match those registered
        /// there.
        /// </summary>
        public override void OnTearingDown()
        {
            base.OnTearingDown();

            // Pairs with the Items.AddNew in OnRunStarted.
            Items.Remove(_moduleActions);

            #region Remove Conditions
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddRibbonPowerInputMode");
            ActionCatalogService.RemoveSpecificActionCondition("Action://ShowInfoForService");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddPumpDesignSpeedView");
            #endregion Remove Conditions
        }
        #endregion Public Methods

        #region Event Handler
        #region DCC Event Handler
        [EventSubscription("EventTopic://ConnectedToServer", ThreadOption.UserInterface)]
        public void OnConnectedToServer(object sender, EventArgs e)
        {
            try
            {
                // Unlike the (WorkItem)sender casts in the detail handlers, as gives null instead
                // of throwing when the sender is not a WorkItem.
                var wi = sender as WorkItem;

                // In offline mode no ribbon action is run on connection.
                if (!CoreService.IsOfflineMode)
                {


                    // The same work item is passed as both sender and target; ModuleActions uses
                    // the sender as the parent of the power input mode work item.
                    ActionCatalogService.Execute("Action://AddRibbonPowerInputMode", wi, wi, null);
                }

            }
            catch (Exception ex)
            {
                // Any failure of the action is logged as fatal and not rethrown, so the broker's
                // other subscribers still run.
                Logging.LogFatal(LoggingStrings.PumpModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
        }
        #endregion DCC Event Handler

        #region Building Middle
        /// <summary>
        /// Called by broker when [add right detail WI].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        [EventSubscription("EventTopic://AddRightDetailWI", ThreadOption.UserInterface)]
        public void OnAddRightDetailWI(object sender, EventArgs eventArgs)
        {
            #region Add RUIDetailChildWIS
            // RUI group: plain, CAN and window contact detail work items, each keyed by its
            // DataObjectType name, for example "RUI".
            try
            {
                // GetOrCreateWorkItem with an existing key reuses that child, so a repeated event
                // does not duplicate work items.
                WorkItemHelper<WorkItems.RUIDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.RUI.ToString());
                WorkItemHelper<WorkItems.CANRuiDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANRui.ToString());
                WorkItemHelper<WorkItems.WindowContactRUIDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.WindowContact.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.RUIModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
            #endregion Add RUIDetailChildWIS

            #region Add PumpDetailChildWIS
            // Pump group; a failure here does not stop the gateway group below, because each group
            // has its own try block.
            try
            {
                WorkItemHelper<WorkItems.PumpDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.Pump.ToString());
                WorkItemHelper<WorkItems.CANPumpDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANPump.ToString());
                WorkItemHelper<WorkItems.WindowContactPumpDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.WindowContactPump.ToString());
                WorkItemHelper<WorkItems.PumpNtcSensorDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.PDNTCPCB.ToString());
                // The same NTC sensor work item type is created a second time under the PDNTCTS
                // key, giving two separate instances.
                WorkItemHelper<WorkItems.PumpNtcSensorDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.PDNTCTS.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.PumpModuleErrorWhileAddDetail, ex, typeof(ModuleController));
            }
            #endregion Add PumpDetailChildWIS

            #region Gateway
            // Gateway group: plain and CAN gateway detail work items.
            try
            {
                WorkItemHelper<WorkItems.GatewayDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.Gateway.ToString());

                WorkItemHelper<WorkItems.CANGatewayDetailChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANGateway.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.GatewayModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
            #endregion Gateway
        }
        #endregion Building Middle

        #region Begins from here but not with AddRightDetail: building middle
        /// <summary>
        /// Called when [add middle detail WI].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        [EventSubscription("EventTopic://AddMiddleDetailWI", ThreadOption.UserInterface)]
        public void OnAddMiddleDetailWI(object sender, EventArgs eventArgs)
        {
            #region Add RUIDetailMiddleChildWIS
            // Middle work items use the type name plus "Middle", for example "RUIMiddle", so they
            // never share a key with the right-side children.
            try
            {
                WorkItemHelper<WorkItems.RUIDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.RUI.ToString() + "Middle");
                WorkItemHelper<WorkItems.CANRuiDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANRui.ToString() + "Middle");
                WorkItemHelper<WorkItems.WindowContactDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.WindowContact.ToString() + "Middle");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.RUIModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
            #endregion Add RUIDetailMiddleChildWIS

            #region GatewayDetailMiddleChildWI
            // Created between the RUI and pump groups here, unlike the right-side handler where
            // gateways come last.
            try
            {
                WorkItemHelper<WorkItems.GatewayDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.Gateway.ToString() + "Middle");

                WorkItemHelper<WorkItems.CANGatewayDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANGateway.ToString() + "Middle");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.GatewayModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
            #endregion GatewayDetailMiddleChildWI

            #region Add PumpDetailMiddleChildWIS
            try
            {
                WorkItemHelper<WorkItems.PumpDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.Pump.ToString() + "Middle");
                WorkItemHelper<WorkItems.CANPumpDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANPump.ToString() + "Middle");
                // WindowContactDetailMiddleChildWI serves both WindowContact and
                // WindowContactPump, told apart only by key.
                WorkItemHelper<WorkItems.WindowContactDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.WindowContactPump.ToString() + "Middle");
                WorkItemHelper<WorkItems.PumpNTCSensorDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.PDNTCPCB.ToString() + "Middle");
                WorkItemHelper<WorkItems.PumpNTCSensorDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.PDNTCTS.ToString() + "Middle"); 
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.PumpModuleErrorWhileAddDetail, ex, typeof(ModuleController));
            }
            #endregion Add PumpDetailMiddleChildWIS
        }
        #endregion Begins from here but not with AddRightDetail: building middle

        #region Assign
        /// <summary>
        /// Called when [add assign detail WI].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        [EventSubscription("EventTopic://AddAssignDetailWI", ThreadOption.UserInterface)]
        public void OnAddAssignDetailWI(object sender, EventArgs eventArgs)
        {

            #region Add RUIDetailMiddleChildWIS
            // Assign children reuse the Middle work item types with an "Assign" suffix, for
            // example "PumpAssign", and cover only the plain and CAN variants.
            try
            {
                WorkItemHelper<WorkItems.RUIDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.RUI.ToString() + "Assign");
                WorkItemHelper<WorkItems.CANRuiDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANRui.ToString() + "Assign");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.RUIModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
            #endregion Add RUIDetailMiddleChildWIS

            #region Add PumpDetailMiddleChildWIS
            try
            {
                WorkItemHelper<WorkItems.PumpDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.Pump.ToString() + "Assign");
                WorkItemHelper<WorkItems.CANPumpDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANPump.ToString() + "Assign");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.PumpModuleErrorWhileAddDetail, ex, typeof(ModuleController));
            }
            #endregion Add PumpDetailMiddleChildWIS

            #region Add Gateway
            try
            {
                WorkItemHelper<WorkItems.GatewayDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.Gateway.ToString() + "Assign");
                WorkItemHelper<WorkItems.CANGatewayDetailMiddleChildWI>
                    .GetOrCreateWorkItem((WorkItem)sender, DataObjectType.CANGateway.ToString() + "Assign");
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.GatewayModuleErrorWhileAdd, ex, typeof(ModuleController));
            }
            #endregion Add Gateway
        }
        #endregion Assign

        #region SmartParts
        /// <summary>
        /// Each published entry carries a DataObjectType, a display name from resources and an
        /// integer.
        /// </summary>
        [EventPublication("EventTopic://AddListToCombo")]
        public event EventHandler<EventArgs<DataObjectType, string, int>> AddListToCombo;

        [EventSubscription("EventTopic://AddList", ThreadOption.UserInterface)]
        public void OnAddList(object sender, EventArgs e)
        {
            #region Add to list
            try
            {
                #region Right
                var wi = sender as WorkItem;

                // List smart parts are keyed by DataObjectType name; the RTS list view uses the
                // RUS key, which matches the RUS combo entry below.
                SmartPartHelper<RUIListView>
                    .GetOrCreateSmartPart(wi, DataObjectType.RUI.ToString());
                SmartPartHelper<RTSListView>
                    .GetOrCreateSmartPart(wi, DataObjectType.RUS.ToString());
                SmartPartHelper<GatewayListView>
                    .GetOrCreateSmartPart(wi, DataObjectType.Gateway.ToString());
                #endregion Right

                #region Middle
                // The combo entries are raised in the order RUI, RUS, Gateway, and Pump comes last
                // from the second block.
                AddListToCombo(wi, new EventArgs<DataObjectType, string, int>(
                    DataObjectType.RUI,
                    Resources.ModuleControllerListNameRUI,
                    4));

                AddListToCombo(wi, new EventArgs<DataObjectType, string, int>(
                    DataObjectType.RUS,
                    Resources.ModuleControllerListNameRTS,
                    4));

                AddListToCombo(wi, new EventArgs<DataObjectType, string, int>(
                    DataObjectType.Gateway,
                    Resources.ModuleControllerListNameGateways,
                    2));
                #endregion Middle
            }
            catch (Exception ex)
            {
                // A failure in this block skips its remaining views and entries, but the pump
                // block below still runs.
                Logging.LogFatal(LoggingStrings.ModuleControllerErrorWhileAddList, ex, typeof(ModuleController));
            }
            #endregion Add to list

            #region Add to combo
            try
            {
                var wi = sender as WorkItem;

                #region Left
                // The pump list view and its combo entry are in their own try block, separate from
                // the three right-side lists.
                SmartPartHelper<PumpListView>
                    .GetOrCreateSmartPart(wi, DataObjectType.Pump.ToString());
                #endregion Left

                AddListToCombo(wi, new EventArgs<DataObjectType, string, int>(
                    DataObjectType.Pump,
                    Resources.ModuleControllerListNamePumpen,
                    4));
            }
            catch (Exception ex)
            {
                Logging.LogFatal(LoggingStrings.ModuleControllerErrorWhileAddList, ex, typeof(ModuleController));
            }
            #endregion Add to combo
        }
        #endregion SmartParts
        #endregion Event Handler
    }
}
