/*
 * Builds the detail tabs for one pump. The service functions tab holds the manual mode, LED
 * status, design speed, deaeration and pump off views, with deaeration only when online. A second
 * tab holds the pump diagram. LoadData reads the pump key from State, loads the pump and its
 * related business objects, and assigns them to named State entries. The service functions views
 * are registered with an IsTeachedIn show condition. When the loaded pump reports a change of
 * SerialNo or IsTeachedIn, the data is reloaded and ShowItems runs; the replaced pump is released
 * through the PumpItem setter.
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
    // Details for a selected Pump
    public sealed class PumpDetailChildWI : DetailBaseTabWorkItem
    {
        private LEDStatusView _pumpLed;
        private ManualPumpModeView _manualPumpModeView;
        private ShowDiagramView _showDiagramView;
        private PumpDesignSpeedView _pumpDesignSpeedView;
        private SinglePumpDeaerationView _singlePumpDeaerationView;
        private PumpOffView _pumpOffView;

        /// <summary>
        /// Pump-Item
        /// </summary>
        public Pump PumpItem
        {
            get { return _pumpItem; }
            set
            {
                // Replacing the pump releases the old one: its handler is detached first so it
                // cannot trigger another reload, and then it is disposed.
                if (_pumpItem != null)
                {
                    _pumpItem.PropertyChanged -= OnPumpItem_PropertyChanged;
                    // During a reload started by OnPumpItem_PropertyChanged, the old pump is that
                    // event's sender, so its disposal goes to DisposeWhenIdle instead of running
                    // at once.
                    if (_deferPumpDispose)
                        PumpNTCSensorDetailMiddleChildWI.DisposeWhenIdle(_pumpItem);
                    else
                        _pumpItem.Dispose();
                }

                // Null is accepted; Dispose relies on this to release the current pump.
                _pumpItem = value;

                if (_pumpItem != null)
                {
                    _pumpItem.PropertyChanged += OnPumpItem_PropertyChanged;
                }
            }
        }

        private Pump _pumpItem;
        /// <summary>
        /// Set only for the duration of a reload triggered by the pump's own PropertyChanged.
        /// </summary>
        private bool _deferPumpDispose;

        protected override void InitDetails()
        {
            // Add tab workspaces
            AddTabWorkspace(TabWorkspace.ServiceFunctions, Properties.Resources.TabServiceFunctionsTitle);
            // Every view below goes to service functions except the diagram, which goes to service
            // diagrams; this includes the design speed view added through the action.
            AddTabWorkspace(TabWorkspace.ServiceDiagrams, Properties.Resources.TabServiceDiagramsTitle);

            #region ManualPumpMode
            FlowSmartPartInfo runPumpModeContext = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
            runPumpModeContext.Title = Properties.Resources.PumpModuleWIManualPumpModeTitle;
            runPumpModeContext.Image = Properties.Resources.I068_Drehzahl_PBS_16;

            _manualPumpModeView = SmartPartHelper<ManualPumpModeView>.GetOrCreateSmartPart(this, "SmartPartName://PumpManualModeView");
            _manualPumpModeView.SetButtonInfoText(Properties.Resources.PumpModuleWIManualPumpModeTitle);
            _manualPumpModeView.SetToolTipText(Core.Contract.DataObjectType.Profibuss);

            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_manualPumpModeView, runPumpModeContext);
            #endregion

            #region LED-Status
            FlowSmartPartInfo ledInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
            ledInfo.Title = Properties.Resources.PumpModuleWILEDTitle;
            ledInfo.Image = Properties.Resources._091005_LED_aus_16t;

            _pumpLed = SmartPartHelper<LEDStatusView>.GetOrCreateSmartPart(this, "SmartPart://PumpLedStatusDetailView");
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_pumpLed, ledInfo);
            #endregion

            #region PumpDesignSpeedView

            // Add Pump-Designspeed view Action, because this can be hidden and shown
            ActionCatalogService.Execute("Action://AddPumpDesignSpeedView", this, this, this);
            #endregion

            #region SinglePumpDeaerationView
            // not in Offline Mode
            if (!CoreService.IsOfflineMode)
            {
                // In offline mode the deaeration view is never created and
                // _singlePumpDeaerationView stays null.
                FlowSmartPartInfo singlePumpDeaerationViewInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
                singlePumpDeaerationViewInfo.Title = Properties.Resources.PumpModuleSinglePumpDeaerationViewTitle;
                singlePumpDeaerationViewInfo.Image = Properties.Resources.I069_Pumpenentlueftung_PBS_16;

                _singlePumpDeaerationView = SmartPartHelper<SinglePumpDeaerationView>.GetOrCreateSmartPart(this, "SmartPart://SinglePumpDeaerationView");
                TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_singlePumpDeaerationView, singlePumpDeaerationViewInfo);
            }
            #endregion

            #region PumpOffView
            FlowSmartPartInfo pumpOffViewInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
            pumpOffViewInfo.Title = Properties.Resources.PumpModulePumpOffViewTitle;

            _pumpOffView = SmartPartHelper<PumpOffView>.GetOrCreateSmartPart(this, "SmartPart://PumpOffView");
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_pumpOffView, pumpOffViewInfo);
            #endregion            

            #region DiagramView
            FlowSmartPartInfo ShowRoomDiagramViewInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup);
            ShowRoomDiagramViewInfo.Title = Properties.Resources.PumpModuleWIDiagramTitle;
            ShowRoomDiagramViewInfo.Image = Properties.Resources._091005_Diagramme_ansehen_16t;

            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            _showDiagramView.ToolTipText = Properties.Resources.ShowRoomDiagramToolTipText;
            // The diagram view gets no IsTeachedIn show condition in AddAllShowConditions.
            TabWorkspaces[TabWorkspace.ServiceDiagrams].Show(_showDiagramView, ShowRoomDiagramViewInfo);
            #endregion
        }

        /// <summary>
        /// Add Conditions to smartpart
        /// </summary>
        protected override void AddAllShowConditions()
        {
            // Each registration ties a view to IsTeachedIn, which returns false while no pump is
            // loaded.
            AddShowCondition(_manualPumpModeView, IsTeachedIn, TabWorkspace.ServiceFunctions);
            AddShowCondition(_pumpLed, IsTeachedIn, TabWorkspace.ServiceFunctions);

            // May not be loaded till now
            if (_pumpDesignSpeedView != null)
            {
                // Registered only when the AddPumpDesignSpeedView action has created the view.
                AddShowCondition(_pumpDesignSpeedView, IsTeachedIn, TabWorkspace.ServiceFunctions);
            }

            AddShowCondition(_pumpOffView, IsTeachedIn, TabWorkspace.ServiceFunctions);
            AddShowCondition(_singlePumpDeaerationView, IsTeachedIn, TabWorkspace.ServiceFunctions);
        }

        /// <summary>
        /// Load Data for Pumps
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                // ObjectKey comes from State; if the entry is missing, ToString throws and the
                // catch below logs the failure.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Assigning through the property disposes the previous pump and subscribes to the
                // new one.
                PumpItem = Pump.Get(ObjectKey);

                // Assign to State
                AssignObjectToState(@"State://PumpItem", PumpItem);
                AssignObjectToState(@"State://LEDItem", LedFlash.Get(ObjectKey));
                AssignObjectToState(@"State://PumpManualModeItem", PumpManualMode.Get(ObjectKey));
                AssignObjectToState(@"State://PumpDesignSpeedItem", PumpDesignSpeed.Get(ObjectKey));
                AssignObjectToState(@"State://SinglePumpDeaerationItem", PumpDeaeration.Get(ObjectKey));
                AssignObjectToState(@"State://PumpModeStateItem", PumpModeState.Get(ObjectKey));
                // The same pump object backs both PumpItem and DiagramItem.
                AssignObjectToState(@"State://DiagramItem", PumpItem);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown; entries assigned before the failure keep
                // their new values, and the rest are not reassigned.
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
                // LoadData reassigns PumpItem; the pump raising this event is disposed once the
                // event has finished.
                _deferPumpDispose = true;
                try
                {
                    LoadData();
                }
                finally
                {
                    // Cleared in finally, so a later assignment of PumpItem, such as the one in
                    // Dispose, disposes immediately again.
                    _deferPumpDispose = false;
                }
                // Runs after the flag is cleared, whether or not LoadData succeeded.
                ShowItems();
            }
        }

        private bool IsTeachedIn()
        {
            // False when no pump is loaded, such as before LoadData or after Dispose.
            return PumpItem != null ? PumpItem.IsTeachedIn : false;
        }

        protected override void Dispose(bool disposing)
        {
            if (PumpItem != null)
            {
                // Going through the setter detaches the handler and disposes the pump before the
                // base work item is disposed.
                PumpItem = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Add PumpDesignSpeed view to the existing views
        /// </summary>
        [Pridenia.PBS.Infrastructure.Interface.ActionAttribute("Action://AddPumpDesignSpeedView")]
        public void OnAddPumpDesignSpeedView(object sender, object target)
        {
            // InitDetails executes this action with itself as sender, so the view is attached to
            // that instance; a sender of any other type throws InvalidCastException here.
            PumpDetailChildWI pumpDetailChildWI = (PumpDetailChildWI)sender;

            FlowSmartPartInfo pumpDesignSpeedInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Big);
            pumpDesignSpeedInfo.Title = Properties.Resources.PumpModuleWIPumpDesignSpeedTitle;

            pumpDetailChildWI._pumpDesignSpeedView = SmartPartHelper<PumpDesignSpeedView>.GetOrCreateSmartPart(pumpDetailChildWI, "SmartPart://PumpDesignSpeedView");
            // The created view is stored in the sender's field, which AddAllShowConditions checks
            // for null.
            pumpDetailChildWI.TabWorkspaces[TabWorkspace.ServiceFunctions].Show(pumpDetailChildWI._pumpDesignSpeedView, pumpDesignSpeedInfo);
        }
    }
}
