/*
 * Module root work item that wires the service ribbon actions and follows the server connection.
 * When it starts running, it adds a ModuleActions instance and gives each of six ribbon action
 * names an OR of ServiceCondition and LorrobexServiceCondition. On teardown it removes the
 * ModuleActions instance and the six conditions. On connect it prepares the MainService from the
 * root's services and gets or creates a MainInstanceWI under the sender. On disconnect it
 * terminates and removes that instance. It also opens the all-elements list view on request.
 * Exceptions in the connect and list handlers are logged as fatal and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Constants;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.CommonModule.Services;
using Infragistics.Win.UltraWinToolbars;
using Pridenia.PBS.Infrastructure.Interface.ActionConditions;
using Pridenia.PBS.HomeModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Actions = Pridenia.PBS.HomeModule.Constants.ActionNames;


namespace Pridenia.PBS.HomeModule
{
    public class ModuleRootWI : BaseWorkItem
    {
        private ModuleActions _moduleActions;
        private MainInstanceWI _mainInstanceWI;

        #region On MainAppIsRunning
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // AddNew builds the object inside this work item, which injects its WorkItem property;
            // the field keeps it so teardown can remove the same instance.
            _moduleActions = Items.AddNew<ModuleActions>();

            // Each ribbon action is allowed only if ServiceCondition or LorrobexServiceCondition
            // holds. Any action registered here also needs a removal in OnTearingDown.
            base.ActionCatalogService.RegisterSpecificCondition(Actions.AddServiceRibbon,new OrCondition(new ServiceCondition(),new LorrobexServiceCondition()));
            // Every registration creates new condition objects, so no condition instance is shared
            // between action names.
            base.ActionCatalogService.RegisterSpecificCondition(Actions.AddCommissioningFunctionGroup,new OrCondition(new ServiceCondition(),new LorrobexServiceCondition()));
            base.ActionCatalogService.RegisterSpecificCondition(Actions.AddMonitoringFunktionenGroup,new OrCondition(new ServiceCondition(),new LorrobexServiceCondition()));
            base.ActionCatalogService.RegisterSpecificCondition(Actions.AddTestGroup,new OrCondition(new ServiceCondition(),new LorrobexServiceCondition()));
            base.ActionCatalogService.RegisterSpecificCondition(Actions.AddPrideniaServiceGroup,new OrCondition(new ServiceCondition(),new LorrobexServiceCondition()));
            base.ActionCatalogService.RegisterSpecificCondition(Actions.AddServiceDocumentationGroup , new OrCondition( new ServiceCondition() , new LorrobexServiceCondition() ) );
        }

        public override void OnTearingDown()
        {
            base.OnTearingDown();
            
            // Removes the ModuleActions instance that OnRunStarted added to Items.
            Items.Remove(_moduleActions);

            // These six removals match the six registrations in OnRunStarted one for one; an
            // action added there without a removal here keeps its condition after teardown.
            base.ActionCatalogService.RemoveSpecificActionCondition(Actions.AddServiceRibbon);
            base.ActionCatalogService.RemoveSpecificActionCondition(Actions.AddCommissioningFunctionGroup);
            base.ActionCatalogService.RemoveSpecificActionCondition(Actions.AddMonitoringFunktionenGroup);
            base.ActionCatalogService.RemoveSpecificActionCondition(Actions.AddTestGroup);
            base.ActionCatalogService.RemoveSpecificActionCondition(Actions.AddPrideniaServiceGroup);
            base.ActionCatalogService.RemoveSpecificActionCondition(Actions.AddServiceDocumentationGroup);

        
        }

        #endregion

        #region Check for ChangedInstances

        [EventSubscription(Constants.EventTopicNames.ConnectingToServer, ThreadOption = ThreadOption.UserInterface)]
        public void OnConnectingToServer(object sender, EventArgs e)
        {
            try
            {
                // The MainService is taken from the root work item's services, where
                // Module.AddServices registered it, not from this work item.
                MainService mainService = (MainService)RootWorkItem.Services.Get(typeof(MainService));
                mainService.Initialize();
                // Initialize is called before ConnectedToServer on every connect event.
                mainService.ConnectedToServer();
                
                // hier abfragen und holen
                WorkItem WI = sender as WorkItem;
                // The reference is kept so OnDisConnectedFromServer can terminate and remove
                // exactly this instance.
                _mainInstanceWI = WorkItemHelper<MainInstanceWI>.GetOrCreateWorkItem(WI, "WorkItem://MainInstanceWI");

            }
            catch (Exception ex)
            {
                // A failure is logged and swallowed; if it happens before the assignment above,
                // _mainInstanceWI keeps its previous value.
                Logging.LogFatal(LoggingStrings.HomeModuleErrorWhileLoggedIn, ex, typeof(ModuleController));
            }
        }
        

        
        [EventSubscription(Constants.EventTopicNames.DisConnectedFromServer, ThreadOption = ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, EventArgs e)
        {
            
            WorkItem WI = sender as WorkItem;

            // This is null when no connect reached the assignment or a disconnect already ran; in
            // that case nothing is removed.
            if (_mainInstanceWI != null)
            {
                _mainInstanceWI.Terminate();
                // Removal uses the disconnect sender's WorkItems, so it matches the collection the
                // instance was created in only when the same work item sends both events.
                WI.WorkItems.Remove(_mainInstanceWI);
            }

            // Clearing the reference lets the next connect get or create a fresh instance.
            _mainInstanceWI = null;
        }
        #endregion

        #region EventHandlers
        [EventSubscription(Constants.EventTopicNames.AddList, ThreadOption = ThreadOption.UserInterface)]
        public void OnAddList(object sender, EventArgs e)
        {
            try
            {
                WorkItem WI = sender as WorkItem;

                // Keyed by the All name that the list view shows for "all elements", so repeated
                // requests reuse the open list instead of creating another.
                SmartPartHelper<AllTreeElementsListView>.GetOrCreateSmartPart(WI, DataObjectType.All.ToString());

            }
            catch (Exception ex)
            {
                // A failure while opening the list is logged as fatal and swallowed, so the
                // publisher of AddList sees no exception.
                Logging.LogFatal(LoggingStrings.ModuleControllerErrorWhileAddingList, ex, this.GetType());
            }
        }
        #endregion
    }
}
