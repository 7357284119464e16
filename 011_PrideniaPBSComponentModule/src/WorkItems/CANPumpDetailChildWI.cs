/*
 * Builds the service-functions tab of the CAN pump detail view and fills it with data for one
 * pump. InitDetails creates the tab and places views in it as small expandable groups: LED status,
 * manual pump mode, single pump deaeration (only when the core service is not in offline mode) and
 * pump off. LoadData reads the object key from State, fetches four pump-related business objects
 * by that key and publishes each one in State under its own key.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    public sealed class CANPumpDetailChildWI : DetailBaseTabWorkItem
    {
        /// <summary>
        /// Views are kept after creation; the deaeration field stays null when InitDetails ran in
        /// offline mode.
        /// </summary>
        LEDStatusView _pumpLed;
        ManualPumpModeView _manualPumpModeView;
        PumpOffView _pumpOffView;
        SinglePumpDeaerationView _singlePumpDeaerationView;

        /// <summary>
        ///     Initialize Detail view for Can Pump object.
        /// </summary>
        protected override void InitDetails()
        {
            // Registers the tab that every Show call below indexes, so it has to run before them.
            AddTabWorkspace(TabWorkspace.ServiceFunctions, Resources.TabServiceFunctionsTitle);

            FlowSmartPartInfo smartInfoPumpLed = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
            smartInfoPumpLed.Title = Resources.PumpModuleWILEDTitle;
            smartInfoPumpLed.Image = Resources._091005_LED_aus_16t;

            // The middle detail work item creates its LED view under the same name, each within
            // its own work item.
            _pumpLed = SmartPartHelper<LEDStatusView>.GetOrCreateSmartPart(this, "SmartPart://PumpLedStatusDetailView");
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_pumpLed, smartInfoPumpLed);


            FlowSmartPartInfo smartInfoManualPumpMode = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
            smartInfoManualPumpMode.Title = Resources.PumpModuleWIManualPumpModeTitle;
            smartInfoManualPumpMode.Image = Resources.I068_Drehzahl_PBS_16;
            _manualPumpModeView =
                SmartPartHelper<ManualPumpModeView>.GetOrCreateSmartPart(this,
                                                                         "SmartPartName://PumpManualModeView");
            // The button text reuses the group title, and the tooltip is chosen by the
            // PumpIbnSettings data-object type.
            _manualPumpModeView.SetButtonInfoText(Resources.PumpModuleWIManualPumpModeTitle);
            _manualPumpModeView.SetToolTipText(DataObjectType.PumpIbnSettings);
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_manualPumpModeView, smartInfoManualPumpMode);

            // In offline mode the deaeration group is not created at all, yet LoadData still
            // fetches and stores its item.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo smartInfoSinglePumpDeaeration =
                    new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
                smartInfoSinglePumpDeaeration.Title = Resources.PumpModuleSinglePumpDeaerationViewTitle;
                smartInfoSinglePumpDeaeration.Image =
                    Resources.I069_Pumpenentlueftung_PBS_16;

                _singlePumpDeaerationView =
                    SmartPartHelper<SinglePumpDeaerationView>.GetOrCreateSmartPart(this,
                                                                                   "SmartPart://SinglePumpDeaerationView");
                TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_singlePumpDeaerationView,
                                                                  smartInfoSinglePumpDeaeration);
            }



            // The pump off group gets a title but no image, unlike the groups above.
            FlowSmartPartInfo smartInfoPumpOff = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
            smartInfoPumpOff.Title = Resources.PumpModulePumpOffViewTitle;
            _pumpOffView = SmartPartHelper<PumpOffView>.GetOrCreateSmartPart(this, "SmartPart://PumpOffView");
            TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_pumpOffView, smartInfoPumpOff);
        }

        /// <summary>
        ///     Load data from BusinessObject depens on object key in State.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                // If the key entry is missing, ToString throws, the catch logs it and ObjectKey
                // keeps its previous value.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Every item is fetched with the same key and stored under a separate State key;
                // if one Get throws, the items already stored stay and the remaining ones are
                // skipped.
                AssignObjectToState("State://LEDItem", LedFlash.Get(ObjectKey));
                AssignObjectToState("State://PumpManualModeItem", PumpManualMode.Get(ObjectKey));
                AssignObjectToState("State://PumpModeStateItem", PumpModeState.Get(ObjectKey));
                AssignObjectToState("State://SinglePumpDeaerationItem", PumpDeaeration.Get(ObjectKey));
            }
            catch (Exception exp)
            {
                // The error is logged, not rethrown, so a failed load leaves State holding
                // whatever it held before the failure.
                Logging.LogError(String.Format(LoggingStrings.PumpModuleErrorWhileGetPump, ObjectKey), exp,
                                 typeof (CANPumpDetailChildWI));
            }
        }
    }

}
