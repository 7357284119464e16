/*
 * Builds the tabbed detail screen for one room object and fills it with function-box views and
 * their data. InitDetails loads the system state, creates the tab workspaces and shows each view
 * in its tab, leaving out the tab and views that need a server when CoreService reports offline
 * mode. LoadData reads the object key from work item state, fetches the business objects for it
 * and stores each one in state under its own name. AddAllShowConditions ties both heat
 * optimization views to IsHeatOnOptPossible, which reads the ObjectInfoItem set by LoadData and
 * the SystemState set by InitDetails. OnGoToLink expands a named view when a link event is
 * published for a room.
 */
using System;
using Pridenia.PBS.CommonModule.WorkItems;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule;
using System.Windows.Forms;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Collections;
using Pridenia.PBS.Infrastructure.Interface;
using System.Drawing;

namespace Pridenia.PBS.LocationModule.WorkItems
{
    #region ObjectDetailChildWI class

    /// <summary>
    /// Sealed work item that fills in the InitDetails, LoadData and AddAllShowConditions overrides
    /// of DetailBaseTabWorkItem for the room detail screen.
    /// </summary>
    public sealed class ObjectDetailChildWI : DetailBaseTabWorkItem
    {
        #region Member Variables

        /// <summary>
        /// View references are kept in fields so that AddAllShowConditions can refer to the same
        /// instances that InitDetails showed. The fields guarded by the offline checks stay null
        /// when InitDetails runs in offline mode.
        /// </summary>
        private NameDescriptionDetailView _nameDescriptionDetailView;
        private PresetDetailView _presetDetailView;
        private HeatOptimizationView _heatOptimizationView;
        private HeatOffOptimizationView _heatOffOptimizationView;
        private ManualPumpModeView _manualPumpModeView;
        private ExtendedObjectInfoView _extendedObjectInfoView;
        private OverdriveView _overdriveView;
        private ShowDiagramView _showDiagramView;
        /// <summary>
        /// Set by LoadData and read by IsHeatOnOptPossible. It stays null until LoadData gets past
        /// ObjectInfo.Get, and that null is the case IsHeatOnOptPossible treats as "show".
        /// </summary>
        private ObjectInfo ObjectInfoItem;
        private ComponentBlinkView _componentBlinkView;
        private AllPumpDeaerationView _allPumpDeaerationView;
        private TemperatureLevelView _temperatureLevel;
        private EditDayNightEndView _dayNightEnd;
        private WeekProfileCentralView _centralWeekProfileView;
        private EditDateTimeView _editDateTimeView;
        private SummerWinterModeView _summerWinterModeView;
        private CreateRoomGroupView _createRoomGroupView;
        private AllPumpsOffView _allPumpsOffView;
        private AttendanceView _attendance;
        private AbsentView _absent;
        /// <summary>
        /// A second EditDateTimeView, created under its own smart part name so the server functions
        /// tab holds a separate instance from the one on the heat settings tab.
        /// </summary>
        private EditDateTimeView _editDateTimeServiceView;
        private SummerWinterModeView _summerWinterModeServiceView;
        private WeekProfileView _weekProfileView;
        private PumpsMaxSpeedView _pumpsMaxSpeedView;
        private HeatingCurveView _heatingCurveView;

        /// <summary>
        /// Owned by this work item: the SystemState setter disposes the instance held here before
        /// it stores a new one.
        /// </summary>
        private SystemState _systemState;
        
        #endregion

        #region Properties

        /// <summary>
        /// Wraps the backing field so that a replacement always disposes the previous instance
        /// first. Assigning null disposes the current state and clears the field.
        /// </summary>
        public SystemState SystemState 
        {
            get
            {
                return _systemState;
            }
            set
            {
                // The first assignment finds null here and disposes nothing. Each later assignment
                // disposes the instance it replaces.
                if (_systemState != null)
                    _systemState.Dispose();
                
                _systemState = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs in three stages: the system state, then the tab workspaces, then the views. The
        /// views come after the tabs because each Show call indexes TabWorkspaces by a key that
        /// AddTabWorkspace must already have added.
        /// </summary>
        protected override void InitDetails()
        {
            // Goes through the property, not the field, so that calling InitDetails again disposes
            // the SystemState fetched the previous time.
            SystemState = SystemState.Get();
            AddTabWorkspace(TabWorkspace.Functions,Properties.Resources.TabHeatingFunctionsTitle);
            AddTabWorkspace(TabWorkspace.HeatSchedule,Properties.Resources.TabHeatingWeekprofileTitle);
            AddTabWorkspace(TabWorkspace.HeatSettings, Properties.Resources.TabHeatingSettingsTitle);
            // In offline mode the RoomAdminCentral tab is never added. The create-room-group view
            // further down sits under the same check, so it never indexes a workspace that does
            // not exist.
            if (!CoreService.IsOfflineMode)
                AddTabWorkspace(TabWorkspace.RoomAdminCentral, Properties.Resources.TabRoomAdminFunctionsTitle);
            AddTabWorkspace(TabWorkspace.RoomAdminNameDesc, Properties.Resources.TabRoomAdminNameDescTitle);
            AddTabWorkspace(TabWorkspace.ServerFunctions, Properties.Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.ServerDiagram, Properties.Resources.TabServiceDiagramsTitle);

            // Each view is placed the same way. A FlowSmartPartInfo is built with a display type,
            // size, title and optional image, the view is fetched or created under a smart part
            // name, and it is shown in the chosen tab workspace with that info.
            FlowSmartPartInfo flowSmartPartInfoOverdrive = new FlowSmartPartInfo(FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoOverdrive.Title = Properties.Resources.LocationModuleCentralOverdriveName;
            flowSmartPartInfoOverdrive.Image = Properties.Resources._091112_Eingriff_Zentral_16t;
            _overdriveView = SmartPartHelper<OverdriveView>.GetOrCreateSmartPart(this, "SmartPartName://OverdriveView");
            // Passes DataObjectType.Room, the same type that OnGoToLink filters on, to the
            // overdrive, attendance, absent and manual pump views.
            _overdriveView.SetToolTipText(DataObjectType.Room);
            TabWorkspaces[TabWorkspace.Functions].Show(_overdriveView, flowSmartPartInfoOverdrive);

            FlowSmartPartInfo flowSmartPartInfoShowAbsence = new FlowSmartPartInfo(FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoShowAbsence.Title = Properties.Resources.CentralPresentTitle;
            flowSmartPartInfoShowAbsence.Image = Properties.Resources._091112_Anwesenheit_Zentral_16t;
            _attendance = SmartPartHelper<AttendanceView>.GetOrCreateSmartPart(this, "SmartPartName://AttendanceView");
            _attendance.SetToolTipText(DataObjectType.Room);
            TabWorkspaces[TabWorkspace.Functions].Show(_attendance, flowSmartPartInfoShowAbsence);

            FlowSmartPartInfo flowSmartPartInfoTemporaryAbsence = new FlowSmartPartInfo(FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoTemporaryAbsence.Title = Properties.Resources.CentralAbsentTitle;
            flowSmartPartInfoTemporaryAbsence.Image = Properties.Resources._091112_Abwesenheit_Zentral_16t;
            _absent = SmartPartHelper<AbsentView>.GetOrCreateSmartPart(this, "SmartPartName://AbsentView");
            _absent.SetToolTipText(DataObjectType.Room);
            TabWorkspaces[TabWorkspace.Functions].Show(_absent, flowSmartPartInfoTemporaryAbsence);

            FlowSmartPartInfo flowSmartPartInfoWeekProfileCentral = new FlowSmartPartInfo(FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoWeekProfileCentral.Title = Properties.Resources.LocationModuleCentralScheduleName;
            flowSmartPartInfoWeekProfileCentral.Image = Properties.Resources.I007_Wochenprofil_zentral_PBS_16;
            // The central week profile view goes on the Functions tab. The editable week profile
            // below goes on HeatSchedule with the ComplexFunction display type.
            _centralWeekProfileView = SmartPartHelper<WeekProfileCentralView>.GetOrCreateSmartPart(this, "SmartPartName://CentralWeekTimeProfileView");
            TabWorkspaces[TabWorkspace.Functions].Show(_centralWeekProfileView, flowSmartPartInfoWeekProfileCentral);

            // ComplexFunction is used only for the week profile, name/description and diagram
            // views. Every other view uses Normal.
            FlowSmartPartInfo flowSmartPartInfoWeekProfile = new FlowSmartPartInfo(
                FlowDisplayTypes.ComplexFunction, SmartPartSize.Normal);
            flowSmartPartInfoWeekProfile.Title = Properties.Resources.LocationModuleChangeCentralScheduleName;
            flowSmartPartInfoWeekProfile.Image = Properties.Resources.I007_Wochenprofil_zentral_PBS_16;
            _weekProfileView = SmartPartHelper<WeekProfileView>.GetOrCreateSmartPart(this, "SmartPartName://WeekTimeProfileView");
            TabWorkspaces[TabWorkspace.HeatSchedule].Show(_weekProfileView, flowSmartPartInfoWeekProfile);

            FlowSmartPartInfo temperatureLevelInfo = new FlowSmartPartInfo(FlowDisplayTypes.Normal, SmartPartSize.Normal);
            temperatureLevelInfo.Title = Properties.Resources.LocationModuleTemperatureLevelTitle;
            temperatureLevelInfo.Image = Properties.Resources._091005_Temperatursensor_16t;
            _temperatureLevel = SmartPartHelper<TemperatureLevelView>.GetOrCreateSmartPart(this, "SmartPartName://TemperatureLevelView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_temperatureLevel, temperatureLevelInfo);

            // The day/night, heat optimization, extended info, summer/winter, heating curve,
            // preset, room group, pumps-off and max-speed infos get a title but no Image.
            FlowSmartPartInfo flowSmartPartInfoDayNightEnd = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoDayNightEnd.Title = Properties.Resources.DayNightTitle;
            _dayNightEnd = SmartPartHelper<EditDayNightEndView>.GetOrCreateSmartPart(this, "SmartPartName://EditDayNightEndView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_dayNightEnd, flowSmartPartInfoDayNightEnd);

            FlowSmartPartInfo flowSmartPartInfoHeatOptimization = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoHeatOptimization.Title = Properties.Resources.LocationModuleWIHeatOptimizationOnOffTitle;
            _heatOptimizationView = SmartPartHelper<HeatOptimizationView>.GetOrCreateSmartPart(this, "SmartPartName://HeatOptimizationView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_heatOptimizationView, flowSmartPartInfoHeatOptimization);

            FlowSmartPartInfo flowSmartPartInfoHeatOffOptimization = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoHeatOffOptimization.Title = Properties.Resources.LocationModuleWIHeatOffOptimizationOnOffTitle;
            _heatOffOptimizationView = SmartPartHelper<HeatOffOptimizationView>.GetOrCreateSmartPart(this, "SmartPartName://HeatOffOptimizationView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_heatOffOptimizationView, flowSmartPartInfoHeatOffOptimization);

            FlowSmartPartInfo flowSmartPartInfoExtObjInfo = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoExtObjInfo.Title = Properties.Resources.LocationModuleWIExtendedObjectTitle;
            _extendedObjectInfoView = SmartPartHelper<ExtendedObjectInfoView>.GetOrCreateSmartPart(this, "SmartPart://ExtendedObjectInfoView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_extendedObjectInfoView, flowSmartPartInfoExtObjInfo);

            // Both the date/time view and the summer/winter view on the heat settings tab are
            // created only when not in offline mode. Offline, their fields stay null.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo flowSmartPartInfoServerTimeSettings = new FlowSmartPartInfo(
                    FlowDisplayTypes.Normal, SmartPartSize.Normal);
                flowSmartPartInfoServerTimeSettings.Title = Properties.Resources.ServerModuleWIEditDateTimeTitle;
                flowSmartPartInfoServerTimeSettings.Image = Properties.Resources._091005_Server_Uhrzeit_einstellen_16t;
                _editDateTimeView = SmartPartHelper<EditDateTimeView>.GetOrCreateSmartPart(this, "SmartPart://EditDateTimeView");
                TabWorkspaces[TabWorkspace.HeatSettings].Show(_editDateTimeView, flowSmartPartInfoServerTimeSettings);
            }

            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo flowSmartPartInfoSummerWinterSettings = new FlowSmartPartInfo(
                    FlowDisplayTypes.Normal, SmartPartSize.Normal);
                flowSmartPartInfoSummerWinterSettings.Title = Properties.Resources.ServerModuleWISummerWinterModeTitle;
                _summerWinterModeView = SmartPartHelper<SummerWinterModeView>.GetOrCreateSmartPart(this, "SmartPart://SummerWinterModeView");
                TabWorkspaces[TabWorkspace.HeatSettings].Show(_summerWinterModeView, flowSmartPartInfoSummerWinterSettings);
            }

            // Sets Title with an object initializer. Apart from that syntax it is built like the
            // other infos.
            var flowSmartPartInfoHeatingCurve = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal)
                                                {Title = Properties.Resources.HeatingCurveViewTitle};
            _heatingCurveView = SmartPartHelper<HeatingCurveView>.GetOrCreateSmartPart(this, "SmartPart://HeatingCurveView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_heatingCurveView, flowSmartPartInfoHeatingCurve);

            FlowSmartPartInfo flowSmartPartInfoPresetSettings = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoPresetSettings.Title = Properties.Resources.LocationModuleWIBackToPresentViewTitle;
           _presetDetailView = SmartPartHelper<PresetDetailView>.GetOrCreateSmartPart(this, "SmartPartName://PresetDetailView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_presetDetailView, flowSmartPartInfoPresetSettings);

            // Guarded by the same offline check that decides whether the RoomAdminCentral tab
            // exists.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo createRoomGroupInfo = new FlowSmartPartInfo(FlowDisplayTypes.Normal, SmartPartSize.Normal);
                createRoomGroupInfo.Title = Properties.Resources.LocationModuleWINewRoomGroupTitle;
                _createRoomGroupView = SmartPartHelper<CreateRoomGroupView>.GetOrCreateSmartPart(this, "SmartPart://CreateRoomGroupView");
                TabWorkspaces[TabWorkspace.RoomAdminCentral].Show(_createRoomGroupView, createRoomGroupInfo);
            }

            FlowSmartPartInfo flowSmartPartInfoNameDescription = new FlowSmartPartInfo(
                FlowDisplayTypes.ComplexFunction, SmartPartSize.Normal);
            flowSmartPartInfoNameDescription.Title = Properties.Resources.LocationModuleWINameDescriptionTitle;
            _nameDescriptionDetailView = SmartPartHelper<NameDescriptionDetailView>.GetOrCreateSmartPart(this, "SmartPartName://NameDescriptionView");
            TabWorkspaces[TabWorkspace.RoomAdminNameDesc].Show(_nameDescriptionDetailView, flowSmartPartInfoNameDescription);

            // Component blink and all-pump deaeration appear on the server functions tab only when
            // not in offline mode. Manual pump mode, all pumps off and pump max speed appear there
            // in every mode.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo flowSmartPartInfoComponentBlink = new FlowSmartPartInfo(
                    FlowDisplayTypes.Normal, SmartPartSize.Normal);
                flowSmartPartInfoComponentBlink.Title = Properties.Resources.LocationModuleWIComponentBlinkTitle;
                flowSmartPartInfoComponentBlink.Image = Properties.Resources.I077_Komponmente_blinkt_PBS_16;
                _componentBlinkView = SmartPartHelper<ComponentBlinkView>.GetOrCreateSmartPart(this, "SmartPartName://ComponentBlinkView");
                TabWorkspaces[TabWorkspace.ServerFunctions].Show(_componentBlinkView, flowSmartPartInfoComponentBlink);
            }

            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo flowSmartPartInfoDeaeration = new FlowSmartPartInfo(
                    FlowDisplayTypes.Normal, SmartPartSize.Normal);
                flowSmartPartInfoDeaeration.Title = Properties.Resources.LocationModuleAllPumpDeaerationViewTitle;
                flowSmartPartInfoDeaeration.Image = Properties.Resources.I069_Pumpenentlueftung_PBS_16;
                _allPumpDeaerationView = SmartPartHelper<AllPumpDeaerationView>.GetOrCreateSmartPart(this, "SmartPart://AllPumpDeaerationView");
                TabWorkspaces[TabWorkspace.ServerFunctions].Show(_allPumpDeaerationView, flowSmartPartInfoDeaeration);
            }

            FlowSmartPartInfo flowSmartPartInfoManualPump = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoManualPump.Title = Properties.Resources.LocationModuleWIManualPumpModeActiveTitle;
            flowSmartPartInfoManualPump.Image = Properties.Resources.I068_Drehzahl_PBS_16;
            _manualPumpModeView = SmartPartHelper<ManualPumpModeView>.GetOrCreateSmartPart(this, "SmartPartName://PumpManualModeView");
            // Only the manual pump mode view also gets a button info text, and it reuses its own
            // title resource for it.
            _manualPumpModeView.SetButtonInfoText(Properties.Resources.LocationModuleWIManualPumpModeActiveTitle);
            _manualPumpModeView.SetToolTipText(DataObjectType.Room);
            TabWorkspaces[TabWorkspace.ServerFunctions].Show(_manualPumpModeView, flowSmartPartInfoManualPump);

            FlowSmartPartInfo flowSmartPartInfoAllPumpsOffView = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoAllPumpsOffView.Title = Properties.Resources.ServerModuleWIAllPumpsOffTitle;
            _allPumpsOffView = SmartPartHelper<AllPumpsOffView>.GetOrCreateSmartPart(this, "SmartPart://AllPumpsOffView");
            TabWorkspaces[TabWorkspace.ServerFunctions].Show(_allPumpsOffView, flowSmartPartInfoAllPumpsOffView);

            // The date/time and summer/winter views are created again under "…ServiceView" names
            // for the server functions tab. Reusing the heat settings names would let
            // GetOrCreateSmartPart hand back the instance already shown on the other tab.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo flowSmartPartInfoServerTime= new FlowSmartPartInfo(
                    FlowDisplayTypes.Normal, SmartPartSize.Normal);
                flowSmartPartInfoServerTime.Title = Properties.Resources.ServerModuleWIEditDateTimeTitle;
                flowSmartPartInfoServerTime.Image = Properties.Resources._091005_Server_Uhrzeit_einstellen_16t;
                _editDateTimeServiceView = SmartPartHelper<EditDateTimeView>.GetOrCreateSmartPart(this, "SmartPart://EditDateTimeServiceView");
                TabWorkspaces[TabWorkspace.ServerFunctions].Show(_editDateTimeServiceView, flowSmartPartInfoServerTime);
            }

            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo flowSmartPartInfoSummerWinter = new FlowSmartPartInfo(
                    FlowDisplayTypes.Normal, SmartPartSize.Normal);
                flowSmartPartInfoSummerWinter.Title = Properties.Resources.ServerModuleWISummerWinterModeTitle;
                _summerWinterModeServiceView = SmartPartHelper<SummerWinterModeView>.GetOrCreateSmartPart(this, "SmartPart://SummerWinterModeServiceView");
                TabWorkspaces[TabWorkspace.ServerFunctions].Show(_summerWinterModeServiceView, flowSmartPartInfoSummerWinter);
            }
            
            FlowSmartPartInfo flowSmartPartInfoPumpsMaxSpeedView = new FlowSmartPartInfo(
                FlowDisplayTypes.Normal, SmartPartSize.Normal);
            flowSmartPartInfoPumpsMaxSpeedView.Title = Properties.Resources.ServerModuleWIPumpsMaxSpeedTitle;
            _pumpsMaxSpeedView = SmartPartHelper<PumpsMaxSpeedView>.GetOrCreateSmartPart(this, "SmartPartName://PumpsMaxSpeedView");
            TabWorkspaces[TabWorkspace.ServerFunctions].Show(_pumpsMaxSpeedView, flowSmartPartInfoPumpsMaxSpeedView);

            // Uses the constructor that takes only a display type, so no SmartPartSize is passed
            // here.
            FlowSmartPartInfo flowSmartPartInfoPumpDiagram = new FlowSmartPartInfo(FlowDisplayTypes.ComplexFunction);
            flowSmartPartInfoPumpDiagram.Title = Properties.Resources.LocationModuleWIDiagramTitle;
            flowSmartPartInfoPumpDiagram.Image = Properties.Resources._091005_Diagramme_ansehen_16t;
            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            // The diagram view sets its tooltip from a resource string through the ToolTipText
            // property, not through SetToolTipText with a data object type.
            _showDiagramView.ToolTipText = Properties.Resources.ShowObjectDiagramToolTipText;
            TabWorkspaces[TabWorkspace.ServerDiagram].Show(_showDiagramView, flowSmartPartInfoPumpDiagram);
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Subscribed on the user interface thread so SetExpanded runs on the thread that owns the
        /// controls. Events for any data object type other than Room return at once.
        /// </summary>
        [EventSubscription("EventTopic://GoToLink", ThreadOption.UserInterface)]
        public void OnGoToLink(object sender, GoToLinkEventArgs e)
        {
            if (e.DataObjectType != DataObjectType.Room) return;

            // The "as" cast yields null when the named object is not a FunctionBoxTypeBase, and
            // the null check then skips the expand call.
            FunctionBoxTypeBase smartPart = SmartParts.Get(e.SmartPartName) as FunctionBoxTypeBase;
            if (smartPart != null)
                smartPart.SetExpanded(true);
        }
        #endregion

        #region Data Methods

        /// <summary>
        /// Reads the object key from state, then stores one business object per state name. Most
        /// objects are fetched with that key, while the heating curves, all-pump deaeration,
        /// summer/winter, all-pumps-off and server state objects are fetched without it. The whole
        /// block sits in a single try, so the first failing Get stops all later assignments, and
        /// the names already assigned keep their values.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                // The state entry must be present. If it is missing, the ToString call on a null
                // entry throws, and the catch below logs the error with ObjectKey still holding
                // its previous value.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Assigned to the field before any state is written, so IsHeatOnOptPossible sees
                // the loaded object even if a later Get throws.
                ObjectInfoItem = ObjectInfo.Get(ObjectKey);

                AssignObjectToState("State://TemperatureLevelItem", TemperatureLevel.Get(ObjectKey));
                AssignObjectToState("State://DayNightEndTime", DayNightTime.Get(ObjectKey));
                // The same ObjectInfoItem instance is stored under both ObjectInfoItem and
                // DiagramItem. ComponentBlinkItem gets a separate ObjectInfo.Get call.
                AssignObjectToState("State://ObjectInfoItem", ObjectInfoItem);
                AssignObjectToState("State://BuildingInformationItem", BuildingInformation.Get(ObjectKey));
                AssignObjectToState("State://PumpManualModeItem", PumpManualMode.Get(ObjectKey));
                AssignObjectToState("State://NameDescriptionItem", NameDescription.Get(ObjectKey));
                AssignObjectToState("State://HeaterCircuitHeatingCurvesItem", HeaterCircuitHeatingCurves.Get());
                AssignObjectToState("State://PresetLocationItem", PresetLocation.Get(ObjectKey));
                AssignObjectToState("State://HeatOptimizationItem", HeatOptimization.Get(ObjectKey));
                AssignObjectToState("State://HeatOffOptimizationItem", HeatOffOptimization.Get(ObjectKey));
                AssignObjectToState("State://OverdriveItem", Overdrive.Get(ObjectKey));
                AssignObjectToState("State://ComponentBlinkItem", ObjectInfo.Get(ObjectKey));
                AssignObjectToState("State://AllPumpDeaerationItem", AllPumpDeaeration.Get());
                AssignObjectToState("State://SummerWinterItem", SummerWinterDetection.Get());
                AssignObjectToState("State://AllPumpsOnOffItem", AllPumpsOff.Get());                
                AssignObjectToState("State://AbsentItem", Absent.Get(ObjectKey));
                AssignObjectToState("State://AttendanceItem", Present.Get(ObjectKey));
                // WeekProfile.Get is called twice with the same key, so the central and editable
                // week profile state names receive separately fetched objects.
                AssignObjectToState("State://WeekProfileCentralItem", WeekProfile.Get(ObjectKey));
                AssignObjectToState("State://WeekProfileItem", WeekProfile.Get(ObjectKey));
                AssignObjectToState("State://ServerStateItem", ServerState.Get());
                AssignObjectToState("State://DiagramItem", ObjectInfoItem);
            }
            catch (Exception exc)
            {
                // The error is logged with the object key formatted into the message, and the
                // exception is not rethrown. The screen therefore stays open with whatever state
                // was assigned before the failure.
                Logging.LogError(string.Format(LoggingStrings.LocationModuleWIErrorWhileGetObject, ObjectKey), exc, typeof(ObjectDetailChildWI));
            }
        }
        #endregion
        
        /// <summary>
        /// Both optimization views on the HeatSettings tab use the same predicate, so they are
        /// shown or hidden together. The heat-off view is also tied to IsHeatOnOptPossible.
        /// </summary>
        protected override void AddAllShowConditions()
        {
            AddShowCondition(_heatOptimizationView, IsHeatOnOptPossible, DetailBaseTabWorkItem.TabWorkspace.HeatSettings);
            AddShowCondition(_heatOffOptimizationView, IsHeatOnOptPossible, DetailBaseTabWorkItem.TabWorkspace.HeatSettings);
        }

        /// <summary>
        /// Returns true when either the object info or the system state is missing, so the views
        /// stay visible until data is available. Otherwise it returns HeatOptProjected. For
        /// example, if LoadData stored an ObjectInfo with HeatOptProjected false and InitDetails
        /// has set SystemState, the result is false for both views. If ObjectInfo.Get threw,
        /// ObjectInfoItem is null and the result is true.
        /// </summary>
        private bool IsHeatOnOptPossible()
        {
            if (ObjectInfoItem == null || SystemState == null)
                return true;
            else
                return ObjectInfoItem.HeatOptProjected;
        }
    }
    #endregion
}
