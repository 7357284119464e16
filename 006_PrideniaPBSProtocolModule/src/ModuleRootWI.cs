/*
 * Root work item of the module while its series is active. On run it creates ModuleActions,
 * attaches an OR of role conditions to each of the five action names, and registers a
 * ProtocolService on the root work item as IProtocolService; teardown undoes all three. When the
 * server connection event arrives, it executes the five actions for the sending work item, and any
 * exception is logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Services;
using Pridenia.PBS.Infrastructure.Interface.ActionConditions;

namespace Pridenia.PBS.ProtocolModule
{
	public class ModuleRootWI : BaseWorkItem
	{
        ModuleActions _moduleActions;

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Adding through Items lets CAB build the object and inject its WorkItem, which its
            // handlers and its ActionCatalogService property rely on.
            _moduleActions = Items.AddNew<ModuleActions>();
            
            // register a new action and a new condition.
            ActionCatalogService.RegisterSpecificCondition(
                "Action://AddSaveUserSettingsWI", 
                new OrCondition(new FacilityManagerCondition(), new ServiceCondition(), new LorrobexServiceCondition()));
            // The error, service and system documentation actions allow only the two service
            // conditions, while save-settings and commissioning also allow
            // FacilityManagerCondition.
            ActionCatalogService.RegisterSpecificCondition(
                "Action://AddErrorProtocolWI",
                new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()));
            ActionCatalogService.RegisterSpecificCondition(
                "Action://AddServiceProtocolWI",
                new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()));
            ActionCatalogService.RegisterSpecificCondition(
                "Action://AddSystemDocumentationWI",
                new OrCondition(new ServiceCondition(), new LorrobexServiceCondition()));
            ActionCatalogService.RegisterSpecificCondition(
                "Action://AddCommissioningProtocolWI",
                new OrCondition(new FacilityManagerCondition(), new ServiceCondition(), new LorrobexServiceCondition()));

            // Added to the root work item rather than to this one, so work items elsewhere, such
            // as CommissioningProtocolWI through its ServiceDependency, can resolve the service.
            this.RootWorkItem.Services.Add(typeof(IProtocolService), new ProtocolService(Logging));
        }

        public override void OnTearingDown()
        {
            base.OnTearingDown();
            Items.Remove(_moduleActions);
            // These action names must match the ones registered in OnRunStarted; an action missing
            // here would keep its condition after teardown.
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddSaveUserSettingsWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddErrorProtocolWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddCommissioningProtocolWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddServiceProtocolWI");
            ActionCatalogService.RemoveSpecificActionCondition("Action://AddSystemDocumentationWI");
            this.RootWorkItem.Services.Remove(typeof(IProtocolService));
        }

        /// <summary>
        /// Handler for the ConnectedToServer published event
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        [EventSubscription("EventTopic://ConnectedToServer", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnConnectedToServer(object sender, EventArgs e)
        {
            try
            {
                // Because of the as cast, a sender that is not a WorkItem becomes null, and that
                // null is passed to every action.
                WorkItem workItem = sender as WorkItem;
                // Add save settings command.
                ActionCatalogService.Execute("Action://AddSaveUserSettingsWI", workItem, workItem, workItem);
                // Add protocols.
                ActionCatalogService.Execute("Action://AddErrorProtocolWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://AddCommissioningProtocolWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://AddServiceProtocolWI", workItem, workItem, workItem);
                ActionCatalogService.Execute("Action://AddSystemDocumentationWI", workItem, workItem, workItem);
            }
            catch (Exception ex)
            {
                // An exception from any Execute call skips the remaining actions in the sequence.
                Logging.LogFatal(Properties.LoggingStrings.ProtocolModuleErrorWhileTabLayoutAdded, ex, typeof(ModuleController));
            }
        }
    }
}
