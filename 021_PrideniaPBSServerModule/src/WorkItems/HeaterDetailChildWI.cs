/*
 * Builds the right-hand detail tabs for a heater and keeps the heater-circuit view in step with
 * the loaded heater. InitDetails places manual-mode, chimney-sweep, summer/winter and
 * heater-circuit views in the service-functions tab and a diagram view in the diagrams tab, adding
 * chimney sweep and summer/winter only when not offline. LoadData fetches the heater by its object
 * key, keeps it in HeaterItem and puts the related items in state. A PropertyChanged subscription
 * on the heater reloads the circuit item when HasHeaterCircuitControl changes, and
 * AddAllShowConditions ties the circuit view's display to that same flag.
 */
namespace Pridenia.PBS.ServerModule.WorkItems
{
    using System.ComponentModel;

    using Pridenia.PBS.CommonModule;
    using Pridenia.PBS.CommonModule.WorkItems;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Library.UI;
    using Pridenia.PBS.ServerModule.Properties;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;

    /// <summary>
    ///   Represents a child layout containing right side information elements for the
    ///   <See cref="HeaterWI"/> 
    /// </summary>
    public sealed class HeaterDetailChildWI : DetailBaseTabWorkItem
    {

        #region private vars
        private ManualModeHeaterView _manualModeHeaterView;
        private ChimneySweepView _chimneySweepView;
        private SummerWinterModeView _summerWinterModeView;
        private ManualModeHeaterCircuitView _manualModeHccView;
        private ShowDiagramView _showDiagramView;
        /// <summary>
        /// Owned by this work item: replacing or clearing it through HeaterItem unsubscribes and
        /// disposes the previous instance.
        /// </summary>
        private Heater _heaterItem;
        #endregion

        public Heater HeaterItem
        {
            get { return _heaterItem; }
            // Assigning a new heater first detaches the handler from the old one and disposes it,
            // then attaches the handler to the new one; assigning null just releases the old
            // heater.
            set
            {
                // dispose old data
                if (_heaterItem != null)
                {
                    _heaterItem.PropertyChanged -= new PropertyChangedEventHandler(OnHeaterItem_PropertyChanged);
                    _heaterItem.Dispose();
                }

                _heaterItem = value;

                // add registration after assignment so we can use unmodified heater without
                // always entering this function
                if (_heaterItem != null)
                {
                    _heaterItem.PropertyChanged += new PropertyChangedEventHandler(OnHeaterItem_PropertyChanged);
                }
            }
        }

        #region DetailBaseTabStackWorkItem implementation
        /// <summary>
        ///     Adds all <see cref="TabWorkspace"/>s of this WorkItem to the device tab
        /// </summary>
        protected override void InitDetails()
        {
            AddTabWorkspace(TabWorkspace.Svct, Properties.Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Svcg, Properties.Resources.TabServiceDiagramsTitle);

            FlowSmartPartInfo manualModeSpi = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
            manualModeSpi.Title = Properties.Resources.ServerModuleWIManualModeHeaterTitle;

            _manualModeHeaterView =
                SmartPartHelper<ManualModeHeaterView>.GetOrCreateSmartPart(this, "SmartPart://ManualModeHeaterView");
            TabWorkspaces[TabWorkspace.Svct].Show(_manualModeHeaterView, manualModeSpi);


            // Chimney sweep and summer/winter views are created only online, so offline their
            // fields stay null; LoadData still assigns their state items in both modes.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo chimneySweepSpi = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
                chimneySweepSpi.Title = Resources.LocationModuleWIChimneySweepTitle;
                chimneySweepSpi.Image = Properties.Resources._091005_Schornsteinfegermodus_16t;

                _chimneySweepView =
                    SmartPartHelper<ChimneySweepView>.GetOrCreateSmartPart(this, "SmartPart://ChimneySweepView");
                TabWorkspaces[TabWorkspace.Svct].Show(_chimneySweepView, chimneySweepSpi);

                FlowSmartPartInfo summerWinterModeSpi = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
                summerWinterModeSpi.Title = Resources.ServerModuleWISummerWinterModeTitle;

                _summerWinterModeView =
                    SmartPartHelper<SummerWinterModeView>.GetOrCreateSmartPart(this, "SmartPart://SummerWinterModeView");
                TabWorkspaces[TabWorkspace.Svct].Show(_summerWinterModeView, summerWinterModeSpi);
            }

            FlowSmartPartInfo manualModeHccSpi = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
            manualModeHccSpi.Title = Resources.HeaterCircuitModuleWIManualModeHCCTitle;

            _manualModeHccView =
                SmartPartHelper<ManualModeHeaterCircuitView>.GetOrCreateSmartPart(this, "SmartPart://ManualModeHeaterCircuitView");
            TabWorkspaces[TabWorkspace.Svct].Show(_manualModeHccView, manualModeHccSpi);


            FlowSmartPartInfo diagramSpi = new FlowSmartPartInfo(FlowDisplayTypes.FlowLayout);
            diagramSpi.Title = Properties.Resources.LocationModuleWIDiagramTitle;
            diagramSpi.Image = Properties.Resources._091005_Diagramme_ansehen_16t;

            _showDiagramView =
                SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            TabWorkspaces[TabWorkspace.Svcg].Show(_showDiagramView, diagramSpi);
        }

        /// <summary>
        ///     Adds all conditions to the workItem
        ///     If the conditions are fulfilled the view is shown in the layout
        /// </summary>
        protected override void AddAllShowConditions()
        {
            // The circuit view is tied to HasHeaterCircuitControlItemAssigned in the
            // service-functions tab, so whether it is shown follows the heater's
            // HasHeaterCircuitControl flag.
            AddShowCondition(
                _manualModeHccView,
                HasHeaterCircuitControlItemAssigned,
                TabWorkspace.Svct);
        } 
        #endregion

        /// <summary>
        ///     Loads the heater and assigns the heater related items to the state
        ///     of this WorkItem.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                this.ObjectKey = State["StateName://ObjectKey"].ToString();
                // Going through the property disposes any heater from an earlier load and
                // subscribes to the new one, so only the current heater raises change events here.
                this.HeaterItem = Heater.Get(this.ObjectKey);
                
                this.AssignObjectToState("State://SummerWinterItem", SummerWinterDetection.Get());
                this.AssignObjectToState("State://ManualModeHeaterItem", ManualModeHeater.Get());


                this.AssignObjectToState("State://ChimneySweepItem", ChimneySweep.Get());

                // Runs last because it reads the HeaterItem set above. Any exception, including
                // one from here, is logged and LoadData returns normally, leaving earlier
                // assignments in state.
                LoadManualModeHeaterCircuitData(this.ObjectKey);
            }
            catch (System.Exception ex)
            {
                // log all errors while getting the heater
                Logging.LogError(LoggingStrings.ServerModuleWIErrorWhileGetHeater, ex, GetType());
            }
        }

        #region private methods
        private void LoadManualModeHeaterCircuitData(string ObjectKey)
        {
            // Only when the heater has circuit control is the circuit item built and assigned;
            // otherwise nothing is assigned and any circuit item already in state is left as it
            // was.
            if (this.HeaterItem.HasHeaterCircuitControl)
            {
                // The lookup key combines the ManualModeHeaterCircuit data type with the heater's
                // associated circuit-control id, not with this work item's object key.
                string key = Key.Get(DataObjectType.ManualModeHeaterCircuit, HeaterItem.AssoziatedHeaterCircuitControlId);
                this.AssignObjectToState(
                        "State://ManualModeHeaterCircuitItem",
                        ManualModeHeaterCircuit.Get(key));
            }
        }

        /// <summary>
        ///     Handling of raised events
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="e">Arguments of the raised event</param>
        private void OnHeaterItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored; a change of the circuit-control flag reloads the
            // circuit item first and only then calls ShowItems, so the refresh sees the updated
            // state.
            if (e.PropertyName == "HasHeaterCircuitControl")
            {
                LoadManualModeHeaterCircuitData(this.ObjectKey);

                ShowItems();
            }
        }

        private bool HasHeaterCircuitControlItemAssigned()
        {
            // Returns false while no heater is loaded, for example before the first successful
            // LoadData, so the circuit view's condition is not met then.
            if (this.HeaterItem != null && this.HeaterItem.HasHeaterCircuitControl)
                return true;

            return false;
        }
        #endregion


        #region Dispose

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c>
        /// to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Setting HeaterItem to null runs the setter, which unhooks and disposes the heater
            // before the base class disposes the work item.
            if (this.HeaterItem != null)
            {
                this.HeaterItem = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
