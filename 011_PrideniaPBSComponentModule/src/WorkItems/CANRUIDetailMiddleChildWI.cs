/*
 * Builds the compact middle-panel detail for a CAN room unit in a flow layout workspace: a name
 * view, a nested status-info work item, a function label work item and two backlight groups, the
 * second marked as RTS. AddAllContextInformation limits each part to UI contexts and adds
 * predicates on CanRui.RuiType to the two backlight groups, so at most one of them applies.
 * LoadData fetches the unit, hands the object key to the nested work item through its State, and
 * publishes the device check item and the unit itself. A RuiType change on the unit repeats
 * LoadData and ShowItems, and the CanRui setter releases every instance it replaces.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    public sealed class CANRuiDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        /// <summary>
        /// All views and child work items stay null until InitDetails runs;
        /// AddAllContextInformation and LoadData dereference them.
        /// </summary>
        private CanRUIIbnStatusInfoMiddleWI _ruiIbnStatusInfoWI;
        private FunctionLabelWI _functionLabelWI;
        private DetailInfoNameView _detailInfoNameView;
        private BackLightStatusView _ruiBackLight;
        private BackLightStatusView _rtsLed;
        private CanRUI _canRui;

        /// <summary>
        /// The setter unsubscribes and disposes the previous unit before storing and subscribing to
        /// the new one; null only releases the old one.
        /// </summary>
        public CanRUI CanRui
        {
            get { return _canRui; }
            set
            {
                if (_canRui != null)
                {
                    _canRui.PropertyChanged -= OnRui_PropertyChanged;
                    _canRui.Dispose();
                }
                _canRui = value;
                if (_canRui != null)
                {
                    _canRui.PropertyChanged += OnRui_PropertyChanged;
                }
            }
        }

        /// <summary>
        ///     Init all SmartParts in Tab and set to Workspace.
        /// </summary>
        protected override void InitDetails()
        {
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            _ruiIbnStatusInfoWI = WorkItemHelper<CanRUIIbnStatusInfoMiddleWI>.GetOrCreateWorkItem(this, "WorkItem://CanRuiIbnStatusInfoMiddleWI");
            _ruiIbnStatusInfoWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);

            _functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
            _functionLabelWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);

            // Both backlight groups are placed in the workspace; the predicates in
            // AddAllContextInformation decide which one applies, not this method.
            FlowSmartPartInfo smartInfoRUIBackLight = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
            smartInfoRUIBackLight.Title = Properties.Resources.RUIModuleWIRTSBackLightTitle;
            smartInfoRUIBackLight.Image = Properties.Resources.I077_Komponmente_blinkt_PBS_16;
            _ruiBackLight = SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://BackLightStatusView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_ruiBackLight, smartInfoRUIBackLight);

            FlowSmartPartInfo smartInfoRtsLed = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
            smartInfoRtsLed.Title = Properties.Resources.RUIModuleWIRTSLedTitle;
            _rtsLed = SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://RtsLedStatusView");
            // Marks this second instance as the RTS variant, while the first keeps the default.
            _rtsLed.IsRts = true;
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_rtsLed, smartInfoRtsLed);
        }

        protected override void AddAllContextInformation()
        {
            AddContextInformation(_detailInfoNameView, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
            AddContextInformation(_ruiIbnStatusInfoWI, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
            AddContextInformation(_functionLabelWI, UIContext.ComponentCommissioning);
       
            // In commissioning the RTS LED applies only to RtsRui units and the backlight only to
            // other set types; with RuiType NotSet neither applies.
            AddContextInformation(_rtsLed, IsRtsObject, UIContext.ComponentCommissioning);
            AddContextInformation(_ruiBackLight, IsNoRtsObject, UIContext.ComponentCommissioning);
        }


        /// <summary>
        ///     Load data from BusinessObject depens on object key in State.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Fetched first because the setter subscribes to it and the name item below reuses
                // this same instance.
                CanRui = CanRUI.Get(ObjectKey);

                // Raises the child's StateChanged so it loads its own data for this key; this
                // throws, and the error is logged, if InitDetails has not run.
                _ruiIbnStatusInfoWI.State["StateName://ObjectKey"] = ObjectKey;
                AssignObjectToState("State://BackLightStatusItem", RuiDeviceCheck.Get(ObjectKey));
                AssignObjectToState("State://NameInfoItem", CanRui);
            }
            catch (Exception exp)
            {
                Logging.LogError(String.Format(Properties.LoggingStrings.RUIModuleWIErrorWhileGetRUI, ObjectKey), exp, typeof(CANRuiDetailChildWI));
            }
        }

        /// <summary>
        /// LoadData fetches a new unit, so the sender is unsubscribed and disposed, and ShowItems
        /// reruns the predicates against the new one.
        /// </summary>
        private void OnRui_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RuiType")
            {
                LoadData();
                ShowItems();
            }
        }

        /// <summary>
        /// With RuiType RtsRui this returns true and IsNoRtsObject returns false; any other set
        /// type reverses that, and NotSet makes both false.
        /// </summary>
        private bool IsRtsObject()
        {
            return (CanRui.RuiType != RUIType.NotSet) && (CanRui.RuiType == RUIType.RtsRui);
        }

        private bool IsNoRtsObject()
        {
            return (CanRui.RuiType != RUIType.NotSet) && !(CanRui.RuiType == RUIType.RtsRui);
        }

        /// <summary>
        /// Clearing through the property removes the event subscription and disposes the unit
        /// before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (CanRui != null)
            {
                CanRui = null;
            }
            base.Dispose(disposing);
        }
    }
}
