/*
 * Builds a room's detail screen from up to eight tabs of views, decides which views are visible,
 * and loads the room's data objects that those views read. InitDetails fetches the system state,
 * creates the tabs, and places each view into its tab. AddAllShowConditions then ties some of
 * those views to predicates, so it needs InitDetails to have run first or it would register null
 * views. LoadData reads the object key from State, fetches one business object per feature, and
 * stores each under a named state entry. Changes on the watched room or system state call
 * ShowItems, which re-evaluates the predicates against the current room and operation mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Pridenia.PBS.LocationModule.WorkItems
{
    using Infrastructure.Library.UI;
    using StartModule;
    using Properties;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Infrastructure.Interface;
    using CommonModule;
    using CommonModule.WorkItems;
    using Core.BusinessObjects;
    using Core.Contract;
    using Core.BusinessObjects.CslaBase;
    using Views;

    /// <summary>
    /// Tab workspaces are opened and filled in InitDetails. Visibility is driven by the room's
    /// cooling and heat-optimization flags and by the system operation mode.
    /// </summary>
    public sealed class RoomDetailChildWI : DetailBaseTabWorkItem
    {
        #region fields

        /// <summary>
        /// The views are kept in fields so that AddAllShowConditions can refer to the same
        /// instances. In offline mode, _moveRoomView and _componentBlinkView stay null, because
        /// their creation is skipped.
        /// </summary>
        private MoveRoomView _moveRoomView;
        private NameDescriptionDetailView _nameDescriptionDetailView;
        private AbsentView _absentView;
        private ExcludeFromGlobalView _excludeFromGlobalView;

        private OverdriveView _overdriveView;
        private PresetDetailView _presetDetailView;
        private HeatOptimizationView _heatOptimizationView;
        private HeatOffOptimizationView _heatOffOptimizationView;
        private ManualPumpModeView _manualPumpModeView;
        private ComponentBlinkView _componentBlinkView;
        private ShowDiagramView _showDiagramView;
        private AttendanceView _attendance;
        private EditDayNightEndView _dayNightEnd;
        private TemperatureLevelView _temperatureLevel;
        private FlowTempOptimizationView _flowTempOptimizationView;
        private WeekProfileView _weekProfileView;
        private CopyConfigurationView _copyConfigurationView;
        private ExcludeFromCoolingView _excludeFromCoolingView;
        /// <summary>
        /// This view is shown in the overdrive slot on Tab1 when overdrive is not possible. Its
        /// condition is the opposite of _overdriveView's condition.
        /// </summary>
        private FunctionNotAvailableView _overdriveNotPossibleView;

        /// <summary>
        /// This work item owns the room. The RoomItem setter disposes the old room when it is
        /// replaced, and Dispose clears the property.
        /// </summary>
        private Room _roomItem;
        private SystemState _systemState;
        #endregion

        public Room RoomItem
        {
            get { return _roomItem; }
            // The setter moves the change subscription from the old room to the new one. It also
            // disposes the old room, so a caller must not assign a room it still needs elsewhere.
            // Assigning null only detaches and disposes the current room.
            set 
            {
                if (_roomItem != null)
                {
                    _roomItem.PropertyChanged -= RoomItem_PropertyChanged;
                    _roomItem.Dispose();
                }
                _roomItem = value; 
                if (_roomItem != null)
                {
                    _roomItem.PropertyChanged += RoomItem_PropertyChanged;
                }
            }
        }

        public SystemState SystemState
        {
            get { return _systemState; }
            set
            {
                // The old state object is only unsubscribed: it is the shared instance, whose
                // disposal would stop its updates for every view. The new one is watched for
                // operation mode changes.
                if (_systemState != null)
                {
                    _systemState.PropertyChanged -= SystemState_PropertyChanged;
                }
                _systemState = value;
                if (_systemState != null)
                {
                    _systemState.PropertyChanged += SystemState_PropertyChanged;
                }
            }
        }

        #region Methods

        protected override void InitDetails()
        {
            // SystemState is assigned through the property rather than the field, so the
            // operation-mode subscription is attached at the same time. Until this runs, every
            // predicate below returns true.
            SystemState = SystemState.Get();

            #region Create tabs

            AddTabWorkspace(TabWorkspace.Tab1, Resources.TabHeatingFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Tab2, Resources.TabHeatingWeekprofileTitle);
            AddTabWorkspace(TabWorkspace.Tab3, Resources.TabHeatingSettingsTitle);
            AddTabWorkspace(TabWorkspace.Tab4, Resources.TabHeatingCopyTitle);
            // The admin-functions tab exists only online. The block under TAB 5 checks the same
            // flag, so no view is ever shown into a tab that was not added.
            if (!CoreService.IsOfflineMode)
            {
                AddTabWorkspace(TabWorkspace.Tab5, Resources.TabRoomAdminFunctionsTitle);
            }
            AddTabWorkspace(TabWorkspace.Tab6, Resources.TabRoomAdminNameDescTitle);
            AddTabWorkspace(TabWorkspace.Tab7, Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Tab8, Resources.TabServiceDiagramsTitle);
            
            #endregion

            #region TAB 1

            // p11 is used for both overdrive views. The two views take the same title and image,
            // and their show conditions decide which one is visible.
            var p11 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleOverdriveName,
                              Image = Resources._091005_Handbetrieb_16t
                          };

            _overdriveView = SmartPartHelper<OverdriveView>.GetOrCreateSmartPart(this, "SmartPartName://OverdriveView");
            _overdriveView.SetToolTipText(DataObjectType.Location);
            TabWorkspaces[TabWorkspace.Tab1].Show(_overdriveView, p11);

            // Overdrive is not possible in this case, so this view fills the slot with an
            // explanatory text instead of an empty space.
            _overdriveNotPossibleView = SmartPartHelper<FunctionNotAvailableView>.GetOrCreateSmartPart(this, "SmartPartName://OverdriveNotPossibleView");
            _overdriveNotPossibleView.NotUseableInfoText = Resources.OverdriveInRoomNotPossible;
            TabWorkspaces[TabWorkspace.Tab1].Show(_overdriveNotPossibleView, p11);

            var p12 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIPresent,
                              Image = Resources._091112_Anwesenheit_16t
                          };

            _attendance = SmartPartHelper<AttendanceView>.GetOrCreateSmartPart(this, "SmartPartName://AttendanceView");
            _attendance.SetToolTipText(DataObjectType.Location);
            TabWorkspaces[TabWorkspace.Tab1].Show(_attendance, p12);

            var p13 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIAbsentTitle,
                              Image = Resources._091112_Abwesenheit_16t
                          };

            _absentView = SmartPartHelper<AbsentView>.GetOrCreateSmartPart(this, "SmartPartName://AbsentView");
            _absentView.SetToolTipText(DataObjectType.Location);
            TabWorkspaces[TabWorkspace.Tab1].Show(_absentView, p13);
            #endregion

            #region TAB 2

            var p21 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyWeb, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleChangeScheduleName,
                              Image = Resources.I006_Wochenprofil_PBS_16
                          };

            // This smart part name differs from the field name. The string, not the type,
            // identifies the part passed to GetOrCreateSmartPart.
            _weekProfileView = SmartPartHelper<WeekProfileView>.GetOrCreateSmartPart(this, "SmartPartName://WeekTimeProfileView");
            TabWorkspaces[TabWorkspace.Tab2].Show(_weekProfileView, p21);

            #endregion

            #region TAB 3

            var p31 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleTemperatureLevelTitle,
                              Image = Resources._091005_Temperatursensor_16t
                          };

            _temperatureLevel = SmartPartHelper<TemperatureLevelView>.GetOrCreateSmartPart(this, "SmartPartName://TemperatureLevelView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_temperatureLevel, p31);

            var p32 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.DayNightTitle
                          };
            
            _dayNightEnd = SmartPartHelper<EditDayNightEndView>.GetOrCreateSmartPart(this, "SmartPartName://EditDayNightEndView");
            // p32 to p37 set no image, so those entries show only their titles.
            TabWorkspaces[TabWorkspace.Tab3].Show(_dayNightEnd, p32);

            var p33 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIHeatOptimizationOnOffTitle
                          };

            _heatOptimizationView = SmartPartHelper<HeatOptimizationView>.GetOrCreateSmartPart(this, "SmartPartName://HeatOptimizationView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_heatOptimizationView, p33);

            var p34 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIHeatOffOptimizationOnOffTitle
                                  
                          };

            // The heat-off view is placed in the same tab as the heat-on view.
            // AddAllShowConditions gives both views the same predicate.
            _heatOffOptimizationView = SmartPartHelper<HeatOffOptimizationView>.GetOrCreateSmartPart(this, "SmartPartName://HeatOffOptimizationView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_heatOffOptimizationView, p34);

            var p35 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIFlowTempOptimizationOnOffTitle
                          };

            _flowTempOptimizationView = SmartPartHelper<FlowTempOptimizationView>.GetOrCreateSmartPart(this, "SmartPart://FlowTempOptimizationView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_flowTempOptimizationView, p35);

            var p36 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIGlobalExcludeTitle
                          };

            _excludeFromGlobalView = SmartPartHelper<ExcludeFromGlobalView>.GetOrCreateSmartPart(this, "SmartPartName://ExcludeFromGlobalView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_excludeFromGlobalView, p36);

            var p361 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWICoolingExcludeTitle
                          };

            _excludeFromCoolingView = SmartPartHelper<ExcludeFromCoolingView>.GetOrCreateSmartPart(this, "SmartPartName://ExcludeFromCoolingView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_excludeFromCoolingView, p361);

            var p37 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIBackToPresentViewTitle
                          };

            _presetDetailView = SmartPartHelper<PresetDetailView>.GetOrCreateSmartPart(this, "SmartPartName://PresetDetailView");
            TabWorkspaces[TabWorkspace.Tab3].Show(_presetDetailView, p37);

            #endregion

            #region TAB 4

            var p41 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyWeb, SmartPartSize.Normal)
                          {
                              Title = Resources.CopyConfigurationsTitle
                          };

            _copyConfigurationView = SmartPartHelper<CopyConfigurationView>.GetOrCreateSmartPart(this, "SmartPartName://CopyConfigurationView");
            _copyConfigurationView.SetToolTipText(DataObjectType.Location);
            TabWorkspaces[TabWorkspace.Tab4].Show(_copyConfigurationView, p41);
            #endregion

            #region TAB 5

            if (!CoreService.IsOfflineMode)
            {
                // Moving a room is offered only online, which matches the tab that was created
                // conditionally in InitDetails.
                var p51 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                              {
                                  Title = Resources.LocationModuleMoveRoomTitle
                              };

                _moveRoomView = SmartPartHelper<MoveRoomView>.GetOrCreateSmartPart(this, "SmartPart://MoveRoomView");
                TabWorkspaces[TabWorkspace.Tab5].Show(_moveRoomView, p51);
            }
            #endregion

            #region TAB 6

            var p61 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyWeb, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWINameDescriptionTitle
                          };

            _nameDescriptionDetailView = SmartPartHelper<NameDescriptionDetailView>.GetOrCreateSmartPart(this, "SmartPartName://NameDescriptionView");
            TabWorkspaces[TabWorkspace.Tab6].Show(_nameDescriptionDetailView, p61);

            #endregion

            #region TAB 7

            var p71 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                          {
                              Title = Resources.LocationModuleWIManualPumpModeActiveTitle,
                              Image = Resources.I068_Drehzahl_PBS_16
                          };

            _manualPumpModeView = SmartPartHelper<ManualPumpModeView>.GetOrCreateSmartPart(this, "SmartPartName://PumpManualModeView");
            _manualPumpModeView.SetButtonInfoText(Resources.LocationModuleWIManualPumpModeActiveTitle);
            _manualPumpModeView.SetToolTipText(DataObjectType.Location);
            TabWorkspaces[TabWorkspace.Tab7].Show(_manualPumpModeView, p71);

            // Component blink is also hidden offline. This check leaves _componentBlinkView null,
            // which AddAllShowConditions never references.
            if (!CoreService.IsOfflineMode)
            {
                var p72 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyculDevice, SmartPartSize.Normal)
                              {
                                  Title = Resources.LocationModuleWIComponentBlinkTitle,
                                  Image = Resources.I077_Komponmente_blinkt_PBS_16
                              };

                _componentBlinkView = SmartPartHelper<ComponentBlinkView>.GetOrCreateSmartPart(this, "SmartPartName://ComponentBlinkView");
                TabWorkspaces[TabWorkspace.Tab7].Show(_componentBlinkView, p72);
            }
            #endregion

            #region TAB 8

            // p81 uses the constructor overload without a SmartPartSize, unlike every other entry
            // here.
            var p81 = new FlowSmartPartInfo(FlowDisplayTypes.OnlyWeb)
                          {
                              Title = Resources.LocationModuleWIDiagramTitle,
                              Image = Resources._091005_Diagramme_ansehen_16t
                          };

            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            _showDiagramView.ToolTipText = Resources.ShowRoomDiagramToolTipText;
            TabWorkspaces[TabWorkspace.Tab8].Show(_showDiagramView, p81);
            #endregion
        }
        
        /// <summary>
        /// Only five views get conditions. All other views stay visible whenever their tab is
        /// shown.
        /// </summary>
        protected override void AddAllShowConditions()
        {
            AddShowCondition(_overdriveView, IsOverdrivePossible, TabWorkspace.Tab1);
            // The two overdrive entries use complementary predicates, so at any moment exactly one
            // of them evaluates true.
            AddShowCondition(_overdriveNotPossibleView, IsOverdriveNotPossible, TabWorkspace.Tab1);

            AddShowCondition(_excludeFromCoolingView, IsCoolingPossible, TabWorkspace.Tab3);
            AddShowCondition(_heatOptimizationView, IsHeatOnOptPossible, TabWorkspace.Tab3);
            // The heat-off view reuses IsHeatOnOptPossible, so both optimization views appear or
            // disappear together.
            AddShowCondition(_heatOffOptimizationView, IsHeatOnOptPossible, TabWorkspace.Tab3);
        }

        /// <summary>
        /// Any exception stops the remaining steps. The state entries assigned before the failure
        /// remain, and the later ones are left unset.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                // A missing entry makes ToString throw. The catch below then logs it, and RoomItem
                // keeps its previous value.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // RoomItem is assigned through the property, which disposes any previously loaded
                // room and subscribes to the new one. From then on, the predicates use real room
                // flags instead of defaulting to true.
                RoomItem = Room.Get(ObjectKey);

                // Each state name is a plain string, so renaming one here requires the same change
                // wherever that name is read.
                AssignObjectToState("State://ConfigurationCopy", SettingsItem.Get(ObjectKey));
                AssignObjectToState("State://TemperatureLevelItem", TemperatureLevel.Get(ObjectKey));
                AssignObjectToState("State://DayNightEndTime", DayNightTime.Get(ObjectKey));
                // The watched room instance is stored twice, here and under the diagram entry
                // below.
                AssignObjectToState("State://RoomItem", RoomItem);
                AssignObjectToState("State://PumpManualModeItem", PumpManualMode.Get(ObjectKey));
                AssignObjectToState("State://HeatOptimizationItem", HeatOptimization.Get(ObjectKey));
                AssignObjectToState("State://HeatOffOptimizationItem", HeatOffOptimization.Get(ObjectKey));
                AssignObjectToState("State://AbsentItem", Absent.Get(ObjectKey));
                AssignObjectToState("State://NameDescriptionItem", NameDescription.Get(ObjectKey));
                AssignObjectToState("State://PresetLocationItem", PresetLocation.Get(ObjectKey));
                AssignObjectToState("State://ExcludeFromGlobalItem", CentralExclution.Get(ObjectKey));
                AssignObjectToState("State://OverdriveItem", Overdrive.Get(ObjectKey));
                // This entry comes from its own Room.Get call rather than from RoomItem. No
                // handler is attached to it here, so its property changes do not trigger
                // ShowItems.
                AssignObjectToState("State://ComponentBlinkItem", Room.Get(ObjectKey));
                AssignObjectToState("State://AttendanceItem", Present.Get(ObjectKey));
                AssignObjectToState("State://FlowTempOptimizationItem", FlowTempOptimization.Get(ObjectKey));
                AssignObjectToState("State://WeekProfileItem", WeekProfile.Get(ObjectKey));
                AssignObjectToState("State://MoveRoomItem", MoveRoom.Get(ObjectKey));
                AssignObjectToState("State://DiagramItem", RoomItem);
                AssignObjectToState("State://ExcludeFromCoolingItem", CoolingExclution.Get(ObjectKey));
            }
            catch (Exception ex)
            {
                // ObjectKey is formatted into the message. If the failure happened on the first
                // line, ObjectKey still holds whatever value it had before.
                Logging.LogError(string.Format(LoggingStrings.RoomModueErrorWhileGetRoom, ObjectKey), ex, GetType());
            }
        }

        /// <summary>
        /// Only the two cooling flags read by IsOverdrivePossible trigger a refresh.
        /// CoolingPossible and HeatOptProjected are not listed, so a change to them does not re-run
        /// ShowItems through this handler.
        /// </summary>
        private void RoomItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CoolingAvailable" ||
                e.PropertyName == "CoolingCurrentlyDisabled")
            {
                ShowItems();
            }
        }

        /// <summary>
        /// A switch in operation mode can flip the overdrive decision, so the show conditions are
        /// re-evaluated.
        /// </summary>
        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentOperationMode")
            {
                ShowItems();
            }
        }
        
        /// <summary>
        /// With room or state not yet loaded, this returns true, so the regular overdrive view is
        /// the default. Outside cooling mode, overdrive is always allowed. In cooling mode, it
        /// depends on the room. For example, in cooling mode with CoolingAvailable true and
        /// CoolingCurrentlyDisabled true, the result is false, so _overdriveNotPossibleView is the
        /// one shown.
        /// </summary>
        private bool IsOverdrivePossible()
        {
            if (RoomItem == null || SystemState == null)
            {
                return true;
            }

            if (SystemState.CurrentOperationMode != OperationModes.Cooling)
            {
                return true;
            }

            // Control only reaches this point in cooling mode, so the final mode comparison is
            // already known to be true here. Only the two room flags decide the result.
            return RoomItem.CoolingAvailable && !RoomItem.CoolingCurrentlyDisabled &&
                   SystemState.CurrentOperationMode == OperationModes.Cooling;
        }

        /// <summary>
        /// This is defined as a negation so that the two Tab1 conditions can never both be true or
        /// both be false.
        /// </summary>
        private bool IsOverdriveNotPossible()
        {
            return !IsOverdrivePossible();
        }
        
        /// <summary>
        /// This returns true until both objects are loaded, then follows the room's CoolingPossible
        /// flag. The SystemState null check only affects this default, since the operation mode is
        /// not read here.
        /// </summary>
        private bool IsCoolingPossible()
        {
            if (RoomItem == null || SystemState == null)
            {
                return true;
            }

            return RoomItem.CoolingPossible;
        }

        /// <summary>
        /// This follows the same default as IsCoolingPossible and then returns HeatOptProjected.
        /// Both optimization views depend on this one value.
        /// </summary>
        private bool IsHeatOnOptPossible()
        {
            if (RoomItem == null || SystemState == null)
            {
                return true;
            }

            return RoomItem.HeatOptProjected;
        }

        /// <summary>
        /// Clearing the properties goes through their setters: the room is unsubscribed and
        /// disposed, and the system state is only unsubscribed. This happens before base.Dispose,
        /// so neither handler can call ShowItems on a work item that is being torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            RoomItem = null;
            SystemState = null;
            base.Dispose(disposing);
        }

        #endregion
    }
}
