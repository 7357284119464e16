/*
 * Builds the service-functions tab of the CAN room unit detail view, where at most one of two
 * backlight status views is visible depending on the unit type. InitDetails creates two
 * BackLightStatusView instances under different names and marks the second as RTS.
 * AddAllShowConditions binds each one to a predicate on CanRui.RuiType. LoadData fetches the unit
 * and its device check item by the object key from State. When RuiType changes on the unit, the
 * data is reloaded and ShowItems reapplies the conditions.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    public sealed class CANRuiDetailChildWI : DetailBaseTabWorkItem
    {

        BackLightStatusView               _ruiBackLight;
        BackLightStatusView               _rtsLed;
        private CanRUI _canRui;

        /// <summary>
        /// Owns the current unit: the setter detaches the handler from the old instance and
        /// disposes it before storing the new one, so only one instance is subscribed at a time;
        /// assigning null just releases the old one.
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
            AddTabWorkspace(TabWorkspace.ServiceFunctions, Resources.TabServiceFunctionsTitle);

            FlowSmartPartInfo smartInfoRUIBackLight =
                new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
            smartInfoRUIBackLight.Title = Resources.RUIModuleWIRTSBackLightTitle;
            smartInfoRUIBackLight.Image = Resources.I077_Komponmente_blinkt_PBS_16;
            _ruiBackLight =
                SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://BackLightStatusView");
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_ruiBackLight, smartInfoRUIBackLight);

            FlowSmartPartInfo smartInfoRtsLed = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
            smartInfoRtsLed.Title = Resources.RUIModuleWIRTSLedTitle;
            // Same view type as the backlight group but a separate instance under its own name;
            // IsRts marks it as the RTS variant.
            _rtsLed =
                SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this,
                                                                          "SmartPartName://RtsLedStatusView");
            _rtsLed.IsRts = true;
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_rtsLed, smartInfoRtsLed);
        }

        protected override void AddAllShowConditions()
        {
            // Both views are added to the tab, and these conditions decide which one is visible;
            // the predicates read CanRui, so they depend on LoadData having set it.
            AddShowCondition(_rtsLed, IsRtsObject, TabWorkspace.ServiceFunctions);
            AddShowCondition(_ruiBackLight, IsNoRtsObject, TabWorkspace.ServiceFunctions);

        }

        /// <summary>
        ///     Load data from BusinessObject depens on object key in State.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Assigning through the property disposes the previous unit and subscribes to the
                // new one.
                CanRui = CanRUI.Get(ObjectKey);
                AssignObjectToState("State://BackLightStatusItem", RuiDeviceCheck.Get(ObjectKey));
            }
            catch (Exception exp)
            {
                Logging.LogError(String.Format(LoggingStrings.RUIModuleWIErrorWhileGetRUI, ObjectKey), exp,
                                 typeof (CANRuiDetailChildWI));
            }
        }

        private void OnRui_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only RuiType matters, since it decides which view the show conditions pick; LoadData
            // replaces CanRui, so the object that raised this event is unsubscribed and disposed
            // and a fresh one is fetched before ShowItems reruns the conditions.
            if (e.PropertyName == "RuiType")
            {
                LoadData();
                ShowItems();

            }
        }

        /// <summary>
        /// True only for RtsRui; with RuiType NotSet both this and IsNoRtsObject return false, so
        /// neither view is shown. Example: RtsRui gives true here and false in IsNoRtsObject, and
        /// any other set type gives the reverse.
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
        /// Setting CanRui to null runs the setter, which unsubscribes and disposes the unit before
        /// the base class disposes the rest.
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
