/*
 * Builds the detail screen for one room group and fills it with data. InitDetails sets up the tab
 * workspaces and places one function view in each slot. In offline mode the room-admin functions
 * tab and the component-blink view are left out. LoadData reads the object key from the work
 * item's State and stores one business object per state key for that key. AddAllShowConditions
 * makes the two heat-optimization views depend on the room group's HeatOptProjected flag, and
 * OnGoToLink expands the view named in a GoToLink event that targets a room group.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Views;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.LocationModule.WorkItems
{
    /// <summary>
    /// Within this class we build up the UI for a roomGroup and load all needed data
    /// </summary>
    public sealed class RoomGroupDetailChildWI : DetailBaseTabWorkItem
    {
        #region private memberfields
        /// <summary>
        /// View references are filled by InitDetails. _createRoomGroupView and _componentBlinkView
        /// are only created when CoreService.IsOfflineMode is false, so they stay null offline.
        /// </summary>
        private CreateRoomGroupView _createRoomGroupView;
        private NameDescriptionDetailView _nameDescriptionDetailView;
        private PresetDetailView _presetDetailView;
        private HeatOptimizationView _heatOptimizationView;
        private HeatOffOptimizationView _heatOffOptimizationView;
        private ManualPumpModeView _manualPumpModeView;
        private ExcludeFromGlobalView _excludeFromGlobalView;
        private OverdriveView _overdriveView;
        private ComponentBlinkView _componentBlinkView;
        private WeekProfileCentralView _centralWeekProfileView;
        private AttendanceView _attendance;
        private AbsentView _absent;
        private EditDayNightEndView _dayNightEnd;
        private TemperatureLevelView _temperatureLevel;
        private WeekProfileView _weekProfileView;
        private CopyConfigurationView _copyConfigurationView;
        private ShowDiagramView _showDiagramView;
        private ExcludeFromCoolingView _excludeFromCoolingView;
        /// <summary>
        /// Owned by this work item: it is only replaced through RoomGroupItem, whose setter
        /// disposes the previous instance.
        /// </summary>
        private RoomGroup _roomGroupItem;
        private SystemState _systemState;
        #endregion

        #region public memberfields

        /// <summary>
        /// Get the current RoomGroup
        /// </summary>
        public RoomGroup RoomGroupItem
        {
            get { return _roomGroupItem; }
            // Replacing the room group disposes the instance held so far, so a reload in LoadData
            // does not leave the old object undisposed. Assigning null disposes the current item
            // and clears the field.
            set
            {
                if (_roomGroupItem != null)
                    _roomGroupItem.Dispose();
                _roomGroupItem = value;
            }
        }

        /// <summary>
        /// Follows the same dispose-on-replace rule as RoomGroupItem. IsHeatOnOptPossible treats a
        /// null value here as "no data yet".
        /// </summary>
        public SystemState SystemState
        {
            get { return _systemState; }
            set
            {
                if (_systemState != null)
                    _systemState.Dispose();
                _systemState = value;
            }
        }

        #endregion

        protected override void InitDetails()
        {
            // Inside this class, SystemState.Get() binds to the static Get of the SystemState
            // type, not to this property. This is the C# rule for a member named like its type. It
            // is set first, so the show condition sees a non-null state once setup has run,
            // provided Get returns an object.
            SystemState = SystemState.Get();

            // A workspace must be added here before views are shown into it through the
            // TabWorkspaces indexer further down.
            AddTabWorkspace(TabWorkspace.HeatFunctions, Resources.TabHeatingFunctionsTitle);
            AddTabWorkspace(TabWorkspace.HeatWeekProfile, Resources.TabHeatingWeekprofileTitle);
            AddTabWorkspace(TabWorkspace.HeatSettings, Resources.TabHeatingSettingsTitle);
            AddTabWorkspace(TabWorkspace.HeatCopy, Resources.TabHeatingCopyTitle);

            // The room-admin functions tab is only added online. The view shown into it further
            // down sits behind the same IsOfflineMode check, so both stay consistent.
            if (!CoreService.IsOfflineMode)
                AddTabWorkspace(TabWorkspace.RoomAdminFunctions, Resources.TabRoomAdminFunctionsTitle);
            AddTabWorkspace(TabWorkspace.RoomAdminNameDesc, Resources.TabRoomAdminNameDescTitle);

            AddTabWorkspace(TabWorkspace.ServiceFunctions, Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.ServiceDiagrams, Resources.TabServiceDiagramsTitle);

            // Each block below follows one pattern: build the layout info (display type, size,
            // title, optional icon), get or create the view under a fixed name in this work item,
            // adjust it, then show it in its tab.
            FlowSmartPartInfo spInfo = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny)
             { Title = Resources.LocationModuleCentralOverdriveName, Image = Resources._091112_Eingriff_Zentral_16t };
            _overdriveView = SmartPartHelper<OverdriveView>.GetOrCreateSmartPart(this, "SmartPartName://OverdriveView");
            // The tooltip is set for the room-group object type because these views are shared
            // with other object types.
            _overdriveView.SetToolTipText(DataObjectType.RoomGroup);
            TabWorkspaces[TabWorkspace.HeatFunctions].Show(_overdriveView, spInfo);

            FlowSmartPartInfo spInfo2 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny)
             { Title = Resources.CentralPresentTitle, Image = Resources._091112_Anwesenheit_Zentral_16t };
            _attendance = SmartPartHelper<AttendanceView>.GetOrCreateSmartPart(this, "SmartPartName://AttendanceView");
            _attendance.SetToolTipText(DataObjectType.RoomGroup);
            TabWorkspaces[TabWorkspace.HeatFunctions].Show(_attendance, spInfo2);

            FlowSmartPartInfo spInfo3 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny)
            {
                Title = Resources.CentralAbsentTitle,
                Image = Resources._091112_Abwesenheit_Zentral_16t
            };
            _absent = SmartPartHelper<AbsentView>.GetOrCreateSmartPart(this, "SmartPartName://AbsentView");
            _absent.SetToolTipText(DataObjectType.RoomGroup);
            TabWorkspaces[TabWorkspace.HeatFunctions].Show(_absent, spInfo3);

            // The central week profile only displays in the functions tab. The editable week
            // profile below goes into its own tab with a fixed-size layout.
            FlowSmartPartInfo spInfo4 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleCentralScheduleName, Image = Resources.I007_Wochenprofil_zentral_PBS_16 };
            _centralWeekProfileView = SmartPartHelper<WeekProfileCentralView>.GetOrCreateSmartPart(this, "SmartPartName://CentralWeekTimeProfileView");
            TabWorkspaces[TabWorkspace.HeatFunctions].Show(_centralWeekProfileView, spInfo4);

            // FixedSize is used for the larger editors (week profile, copy, name/description,
            // diagram), while the small toggles use WholeRow.
            FlowSmartPartInfo spinfo5 = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Tiny) { Title = Resources.LocationModuleChangeCentralScheduleName, Image = Resources.I007_Wochenprofil_zentral_PBS_16 };
            _weekProfileView = SmartPartHelper<WeekProfileView>.GetOrCreateSmartPart(this, "SmartPartName://WeekTimeProfileView");
            TabWorkspaces[TabWorkspace.HeatWeekProfile].Show(_weekProfileView, spinfo5);

            FlowSmartPartInfo spinfo6 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleTemperatureLevelTitle, Image = Resources._091005_Temperatursensor_16t };
            _temperatureLevel = SmartPartHelper<TemperatureLevelView>.GetOrCreateSmartPart(this, "SmartPartName://TemperatureLevelView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_temperatureLevel, spinfo6);

            FlowSmartPartInfo spInfo7 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.DayNightTitle };
            _dayNightEnd = SmartPartHelper<EditDayNightEndView>.GetOrCreateSmartPart(this, "SmartPartName://EditDayNightEndView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_dayNightEnd, spInfo7);

            FlowSmartPartInfo spInfo8 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWIHeatOptimizationOnOffTitle };
            _heatOptimizationView = SmartPartHelper<HeatOptimizationView>.GetOrCreateSmartPart(this, "SmartPartName://HeatOptimizationView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_heatOptimizationView, spInfo8);

            FlowSmartPartInfo spInfo9 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWIHeatOffOptimizationOnOffTitle };
            _heatOffOptimizationView = SmartPartHelper<HeatOffOptimizationView>.GetOrCreateSmartPart(this, "SmartPartName://HeatOffOptimizationView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_heatOffOptimizationView, spInfo9);

            FlowSmartPartInfo spinfo10 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny)
            {
                Title = Resources.LocationModuleWIGlobalExcludeTitle
            };
            _excludeFromGlobalView = SmartPartHelper<ExcludeFromGlobalView>.GetOrCreateSmartPart(this, "SmartPartName://ExcludeFromGlobalView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_excludeFromGlobalView, spinfo10);

            FlowSmartPartInfo spinfo11 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWICoolingExcludeTitle };
            _excludeFromCoolingView = SmartPartHelper<ExcludeFromCoolingView>.GetOrCreateSmartPart(this, "SmartPartName://ExcludeFromCoolingView");
            //switch view to room group
            _excludeFromCoolingView.IsRoomGroup = true;
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_excludeFromCoolingView, spinfo11);

            // The layout info takes its title from a resource named for going back to "present".
            FlowSmartPartInfo spinfo12 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWIBackToPresentViewTitle };
            _presetDetailView = SmartPartHelper<PresetDetailView>.GetOrCreateSmartPart(this, "SmartPartName://PresetDetailView");
            TabWorkspaces[TabWorkspace.HeatSettings].Show(_presetDetailView, spinfo12);

            FlowSmartPartInfo spinfo13 = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Tiny) { Title = Resources.CopyConfigurationsTitle };
            _copyConfigurationView = SmartPartHelper<CopyConfigurationView>.GetOrCreateSmartPart(this, "SmartPartName://CopyConfigurationView");
            _copyConfigurationView.SetToolTipText(DataObjectType.RoomGroup);
            TabWorkspaces[TabWorkspace.HeatCopy].Show(_copyConfigurationView, spinfo13);

            // The create-room-group view depends on the online-only tab added above. Showing it
            // offline would target a workspace that was never added.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo spinfo14 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWINewRoomGroupTitle };
                _createRoomGroupView = SmartPartHelper<CreateRoomGroupView>.GetOrCreateSmartPart(this, "SmartPart://CreateRoomGroupView");
                TabWorkspaces[TabWorkspace.RoomAdminFunctions].Show(_createRoomGroupView, spinfo14);
            }

            FlowSmartPartInfo spinfo15 = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Tiny) { Title = Resources.LocationModuleWINameDescriptionTitle };
            _nameDescriptionDetailView = SmartPartHelper<NameDescriptionDetailView>.GetOrCreateSmartPart(this, "SmartPartName://NameDescriptionView");
            TabWorkspaces[TabWorkspace.RoomAdminNameDesc].Show(_nameDescriptionDetailView, spinfo15);

            FlowSmartPartInfo spinfo16 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWIManualPumpModeActiveTitle, Image = Resources.I068_Drehzahl_PBS_16 };
            _manualPumpModeView = SmartPartHelper<ManualPumpModeView>.GetOrCreateSmartPart(this, "SmartPartName://PumpManualModeView");
            // The manual pump view gets an extra button text on top of its title, using the same
            // resource string.
            _manualPumpModeView.SetButtonInfoText(Resources.LocationModuleWIManualPumpModeActiveTitle);
            _manualPumpModeView.SetToolTipText(DataObjectType.RoomGroup);
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_manualPumpModeView, spinfo16);

            // Component blink is only offered online, so _componentBlinkView stays null in offline
            // mode.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo spinfo17 = new FlowSmartPartInfo(FlowDisplayTypes.WholeRow, SmartPartSize.Tiny) { Title = Resources.LocationModuleWIComponentBlinkTitle, Image = Resources.I077_Komponmente_blinkt_PBS_16 };
                _componentBlinkView = SmartPartHelper<ComponentBlinkView>.GetOrCreateSmartPart(this, "SmartPartName://ComponentBlinkView");
                TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_componentBlinkView, spinfo17);
            }

            // This layout info is built without a SmartPartSize argument, so it uses the
            // constructor's default size, unlike the other views.
            FlowSmartPartInfo spinfo18 = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize) { Title = Resources.LocationModuleWIDiagramTitle, Image = Resources._091005_Diagramme_ansehen_16t };
            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            TabWorkspaces[TabWorkspace.ServiceDiagrams].Show(_showDiagramView, spinfo18);
        }

        /// <summary>
        /// Resolves the key of the room group being shown and publishes every related business
        /// object under its state key. Any exception, including a missing or null ObjectKey entry
        /// (ToString on null throws), stops the remaining assignments. Entries already assigned
        /// stay in place, and the error is only logged.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();

                // RoomGroupItem holds its own instance from a separate Get call. It is used by
                // IsHeatOnOptPossible, and assigning it disposes any instance from an earlier
                // load.
                RoomGroupItem = RoomGroup.Get(ObjectKey);

                AssignObjectToState("State://ConfigurationCopy", SettingsItem.Get(ObjectKey));

                AssignObjectToState("State://TemperatureLevelItem", TemperatureLevel.Get(ObjectKey));

                AssignObjectToState("State://DayNightEndTime", DayNightTime.Get(ObjectKey));

                // RoomGroup.Get is called again for the state entry, so this entry and
                // RoomGroupItem come from different Get calls.
                AssignObjectToState("State://RoomGroupItem", RoomGroup.Get(ObjectKey));

                AssignObjectToState("State://PumpManualModeItem", Pridenia.PBS.Core.BusinessObjects.PumpManualMode.Get(ObjectKey));

                AssignObjectToState("State://NameDescriptionItem", Pridenia.PBS.Core.BusinessObjects.NameDescription.Get(ObjectKey));

                AssignObjectToState("State://PresetLocationItem", Pridenia.PBS.Core.BusinessObjects.PresetLocation.Get(ObjectKey));

                AssignObjectToState("State://HeatOptimizationItem", Pridenia.PBS.Core.BusinessObjects.HeatOptimization.Get(ObjectKey));

                AssignObjectToState("State://HeatOffOptimizationItem", Pridenia.PBS.Core.BusinessObjects.HeatOffOptimization.Get(ObjectKey));

                AssignObjectToState("State://ExcludeFromGlobalItem", CentralExclution.Get(ObjectKey));

                AssignObjectToState("State://OverdriveItem", Pridenia.PBS.Core.BusinessObjects.Overdrive.Get(ObjectKey));

                // The component-blink entry is also fed with the room group itself rather than a
                // separate business object.
                AssignObjectToState("State://ComponentBlinkItem", Pridenia.PBS.Core.BusinessObjects.RoomGroup.Get(ObjectKey));

                AssignObjectToState("State://AbsentItem", Pridenia.PBS.Core.BusinessObjects.Absent.Get(ObjectKey));

                AssignObjectToState("State://AttendanceItem", Pridenia.PBS.Core.BusinessObjects.Present.Get(ObjectKey));

                // The central and the editable week profile each get their own WeekProfile.Get
                // result for the same key.
                AssignObjectToState("State://WeekProfileCentralItem", Pridenia.PBS.Core.BusinessObjects.WeekProfile.Get(ObjectKey));

                AssignObjectToState("State://WeekProfileItem", Pridenia.PBS.Core.BusinessObjects.WeekProfile.Get(ObjectKey));

                AssignObjectToState("State://ExcludeFromCoolingItem", CoolingExclution.Get(ObjectKey));


            }
            catch (Exception ex)
            {
                // ObjectKey in the message is whatever was last assigned. If the failure came from
                // reading the key, it still holds the previous value.
                Logging.LogError(string.Format(LoggingStrings.RoomModuleWIErrorWhileGetRoomGroup, ObjectKey), ex, typeof(RoomGroupDetailChildWI));
            }
        }

        /// <summary>
        /// Both optimization views are shown in HeatSettings only while IsHeatOnOptPossible returns
        /// true, so one flag, HeatOptProjected, controls both.
        /// </summary>
        protected override void AddAllShowConditions()
        {
            AddShowCondition(_heatOptimizationView, IsHeatOnOptPossible, TabWorkspace.HeatSettings);
            AddShowCondition(_heatOffOptimizationView, IsHeatOnOptPossible, TabWorkspace.HeatSettings);
        }

        /// <summary>
        /// The event broker delivers this on the UI thread, so the view can be expanded directly.
        /// </summary>
        [EventSubscription("EventTopic://GoToLink", ThreadOption.UserInterface)]
        public void OnGoToLink(object sender, GoToLinkEventArgs e)
        {
            // Other detail work items can receive the same topic. Only links for room groups are
            // handled here.
            if (e.DataObjectType != DataObjectType.RoomGroup) return;

            // The view is looked up by the name carried in the event. If the name is unknown, or
            // the view is not a FunctionBoxTypeBase, the cast yields null and nothing happens.
            FunctionBoxTypeBase smartpart = SmartParts.Get(e.SmartPartName) as FunctionBoxTypeBase;
            if (smartpart != null) smartpart.SetExpanded(true);
        }

        /// <summary>
        /// Gets the status of the heat on opt.
        /// </summary>
        /// <returns>true, if heat on optimization is possible</returns>
        private bool IsHeatOnOptPossible()
        {
            // Until both RoomGroupItem and SystemState are loaded, the views stay visible.
            // Example: before LoadData, RoomGroupItem is null, so the result is true. Afterwards,
            // a room group with HeatOptProjected false hides both optimization views.
            if (RoomGroupItem == null || SystemState == null)
                return true;
            else
                return RoomGroupItem.HeatOptProjected;
        }
    }
}
