/*
 * Builds the compact detail panel for one pump in a single flow layout workspace. The panel holds
 * a name view, child work items for commissioning status and function label, the LED status view
 * and the untaught component view. Visibility is registered per UI context. The name and status
 * items are registered for both room assignment and commissioning, the rest only for
 * commissioning, and all of them are tied to IsTeachedIn. LoadData loads the pump and its related
 * objects by the key in State. A SerialNo or IsTeachedIn change on the pump reloads them and
 * defers disposal of the replaced pump in the same way as the tab detail work item.
 */
using System;
using System.ComponentModel;

using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    // Details for a Pump
    public sealed class PumpDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        /// <summary>
        /// Child work item that receives only the object key in its own State, not a loaded object.
        /// </summary>
        private PumpIbnStatusInfoMiddleWI _pumpIbnStatusInfoMiddleWI;
        private FunctionLabelWI _functionLabelWI;
        private DetailInfoNameView _detailInfoNameView;
        private LEDStatusView _pumpLed;
        private UnTeachComponentView _unTeachComponentView;

        /// <summary>
        /// Pump-Item
        /// </summary>
        public Pump PumpItem
        {
            get { return _pumpItem; }
            set
            {
                // The old pump is unhooked before disposal; during a reload it is the event
                // sender, so its disposal is handed to DisposeWhenIdle.
                if (_pumpItem != null)
                {
                    _pumpItem.PropertyChanged -= OnPumpItem_PropertyChanged;
                    if (_deferPumpDispose)
                        PumpNTCSensorDetailMiddleChildWI.DisposeWhenIdle(_pumpItem);
                    else
                        _pumpItem.Dispose();
                }

                _pumpItem = value;

                if (_pumpItem != null)
                {
                    _pumpItem.PropertyChanged += OnPumpItem_PropertyChanged;
                }
            }
        }

        private Pump _pumpItem;
        /// <summary>
        /// True only while OnPumpItem_PropertyChanged runs LoadData.
        /// </summary>
        private bool _deferPumpDispose;

        protected override void InitDetails()
        {
            // DetailsInfoName View - Icon and displayname
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces[@"Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            // Ibn-Status
            _pumpIbnStatusInfoMiddleWI = WorkItemHelper<PumpIbnStatusInfoMiddleWI>.GetOrCreateWorkItem(this, "WorkItem://PumpIbnStatusInfoMiddleWI");
            _pumpIbnStatusInfoMiddleWI.Show(Workspaces[@"Workspace://DetailFlowLayoutWS"]);

            // Function-Label
            _functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
            _functionLabelWI.Show(Workspaces[@"Workspace://DetailFlowLayoutWS"]);

            #region LED
            FlowSmartPartInfo ledInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
            ledInfo.Title = Properties.Resources.PumpModuleWILEDTitle;
            ledInfo.Image = Properties.Resources._091005_LED_aus_16t;

            _pumpLed = SmartPartHelper<LEDStatusView>.GetOrCreateSmartPart(this, "SmartPart://PumpLedStatusDetailView");
            Workspaces[@"Workspace://DetailFlowLayoutWS"].Show(_pumpLed, ledInfo);
            #endregion

            #region Faulty or Untaught Comonents
            FlowSmartPartInfo untaughtInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
            untaughtInfo.Title = Properties.Resources.UnTeachComponentViewTitle;

            _unTeachComponentView = SmartPartHelper<UnTeachComponentView>.GetOrCreateSmartPart(this, "SmartPart://UnTeachComponentView");
            Workspaces[@"Workspace://DetailFlowLayoutWS"].Show(_unTeachComponentView, untaughtInfo);
            #endregion
        }

        /// <summary>
        /// Add Conditions to smartpart
        /// </summary>
        protected override void AddAllContextInformation()
        {
            // Name and commissioning status are registered for both room assignment and
            // commissioning contexts, each also under IsTeachedIn.
            AddContextInformation(_detailInfoNameView, IsTeachedIn, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
            AddContextInformation(_pumpIbnStatusInfoMiddleWI, IsTeachedIn, UIContext.RoomAssignment, UIContext.ComponentCommissioning);

            // The remaining items are registered for the commissioning context only.
            AddContextInformation(_functionLabelWI, IsTeachedIn, UIContext.ComponentCommissioning);
            AddContextInformation(_pumpLed, IsTeachedIn, UIContext.ComponentCommissioning);
            AddContextInformation(_unTeachComponentView, IsTeachedIn, UIContext.ComponentCommissioning);
        }

        /// <summary>
        /// Loads all data from BO to data item
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                PumpItem = Pump.Get(ObjectKey);

                // Assign to State
                _pumpIbnStatusInfoMiddleWI.State["StateName://ObjectKey"] = ObjectKey;
                AssignObjectToState(@"State://LEDItem", LedFlash.Get(ObjectKey));
                // The untaught component view's item is an Initiation loaded by the same key.
                AssignObjectToState(@"State://ComponetToUnAssignItem", Initiation.Get(ObjectKey));
                // The pump itself backs the name info view.
                AssignObjectToState(@"State://NameInfoItem", PumpItem);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so assignments made before the failure stay
                // in place.
                Logging.LogError(
                                string.Format(Properties.LoggingStrings.PumpModuleErrorWhileGetPump, ObjectKey),
                                ex,
                                typeof(PumpDetailChildWI));
            }
        }

        // SerialNo of Pump changed -> Reload data
        private void OnPumpItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SerialNo" || e.PropertyName == "IsTeachedIn")
            {
                // LoadData replaces the pump currently raising this event and disposes it once the
                // event has finished.
                _deferPumpDispose = true;
                try
                {
                    LoadData();
                }
                finally
                {
                    // Cleared even if LoadData throws, so later PumpItem assignments dispose
                    // immediately.
                    _deferPumpDispose = false;
                }
                ShowItems();
            }
        }

        private bool IsTeachedIn()
        {
            // False while no pump is loaded, which makes every registered condition false.
            return PumpItem != null ? PumpItem.IsTeachedIn : false;
        }

        protected override void Dispose(bool disposing)
        {
            if (PumpItem != null)
            {
                // The setter unsubscribes and disposes the pump before base disposal.
                PumpItem = null;
            }

            base.Dispose(disposing);
        }
    }
}
