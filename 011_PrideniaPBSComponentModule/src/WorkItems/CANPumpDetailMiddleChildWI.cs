/*
 * Builds the compact middle-panel detail for a CAN pump in a flow layout workspace: a name view, a
 * nested status-info work item, a function label work item and an LED status group.
 * AddAllContextInformation tells the base class in which UI contexts each part applies, with the
 * function label and the LED group limited to component commissioning. LoadData passes the object
 * key to the nested status work item, whose State change handler then loads its own pump data, and
 * publishes the LED and name items in this work item's State.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    public sealed class CANPumpDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        /// <summary>
        /// Set in InitDetails and read in AddAllContextInformation and LoadData; all four stay null
        /// until InitDetails has run.
        /// </summary>
        private CanPumpIbnStatusInfoMIddleWI _canPumpIbnStatusInfoMIddleWI;
        private FunctionLabelWI _functionLabelWI;
        private DetailInfoNameView _detailInfoNameView;
        private LEDStatusView _pumpLed;

        /// <summary>
        ///     Init all SmartParts in Tab and set to Workspace.
        /// </summary>
        protected override void InitDetails()
        {
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            // A child work item rather than a view; its Show places its own sub-layout into this
            // workspace.
            _canPumpIbnStatusInfoMIddleWI = WorkItemHelper<CanPumpIbnStatusInfoMIddleWI>.GetOrCreateWorkItem(this, "WorkItem://CanPumpIbnStatusInfoMiddleWI");
            _canPumpIbnStatusInfoMIddleWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);

            _functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
            _functionLabelWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);

            // A fixed width of 400 is used here instead of SmartPartSize.Small as on the tab.
            FlowSmartPartInfo smartInfoPumpLed = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
            smartInfoPumpLed.Title = Properties.Resources.PumpModuleWILEDTitle;
            smartInfoPumpLed.Image = Properties.Resources._091005_LED_aus_16t;
            _pumpLed = SmartPartHelper<LEDStatusView>.GetOrCreateSmartPart(this, "SmartPart://PumpLedStatusDetailView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_pumpLed, smartInfoPumpLed);
        }

        protected override void AddAllContextInformation()
        {
            // The name and status info parts apply in room assignment and commissioning, while the
            // function label and LED apply only in commissioning.
            AddContextInformation(_detailInfoNameView, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
            AddContextInformation(_canPumpIbnStatusInfoMIddleWI, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
            AddContextInformation(_functionLabelWI, UIContext.ComponentCommissioning);
            AddContextInformation(_pumpLed, UIContext.ComponentCommissioning);
        }


        /// <summary>
        ///     Load data from BusinessObject depens on object key in State.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Writing the key into the child's State raises its StateChanged event, which
                // makes the child fetch the pump and refresh its error view; if InitDetails has
                // not run yet, this line throws and the catch logs it.
                _canPumpIbnStatusInfoMIddleWI.State["StateName://ObjectKey"] = ObjectKey;
                AssignObjectToState("State://LEDItem", LedFlash.Get(ObjectKey));
                // The name view is fed a CanPump fetched here with the same key that the child
                // uses for its own fetch.
                AssignObjectToState("State://NameInfoItem", CanPump.Get(ObjectKey));
            }
            catch (System.Exception exp)
            {
                Logging.LogError(string.Format(Properties.LoggingStrings.PumpModuleErrorWhileGetPump, ObjectKey), exp, typeof(CANPumpDetailChildWI));
            }
        }
    }
}
