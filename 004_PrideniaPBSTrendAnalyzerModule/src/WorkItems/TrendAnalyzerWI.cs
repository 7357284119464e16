/*
 * Loads the measured values and opens a diagram window for each ShowDiagram event. Each request
 * reloads the values into state and maps the selected item to a room key where its type calls for
 * it. It then creates a ShowDiagramWI under a fresh unique name, so several diagram windows can be
 * open at once, and each receives the same measured-values entry through its state. A RefreshData
 * event forces a transfer while online; otherwise a transfer runs only when the values have no
 * data.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using EventArgs = System.EventArgs;

namespace Pridenia.PBS.TrendAnalyzerModule.WorkItems
{
    public class TrendAnalyzerWI : BaseWorkItem
    {
        #region Member

        /// <summary>
        /// Injected by the framework; LoadData reads its online status.
        /// </summary>
        [ServiceDependency]
        public MainService MainService { get; set; }

        #endregion Member

        #region ActivityBase - Overrides

        protected override void OnActivated()
        {
            base.OnActivated();
            GC.Collect();
        }

        /// <summary>
        /// Called, when a workitem is started
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
        }

        /// <summary>
        /// is called, when a workitem is terminating
        /// </summary>
        protected override void OnTerminating()
        {
            base.OnTerminating();
        }
        #endregion ActivityBase-Overrides
        #region customized eventhandlers
        [EventSubscription("Eventtopic://RefreshData", ThreadOption.UserInterface)]
        public void OnReloadData(object sender, EventArgs eventArgs)
        { 
            // Passing true forces the progress-backed transfer while online, even if data is
            // already present.
            LoadData(true);
        }
        
        [EventSubscription("Eventtopic://ShowDiagram", ThreadOption.UserInterface)]
        public void OnShowDiagram(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            LoadData(false);
            // If this item has been terminated by the time loading returns, no window is opened.
            if (this.Status == WorkItemStatus.Terminated)
            {
                return;
            }

            string diagramItemKey = GetDiagramItemKey(eventArgs);

            // A new GUID makes each name unique, so each request gets its own work item and
            // window.
            ShowDiagramWI showDiagramWI = WorkItemHelper<ShowDiagramWI>.GetOrCreateWorkItem(this, "WorkItem://ShowDiagramWI" + Guid.NewGuid().ToString());
            showDiagramWI.ObjectKey = diagramItemKey;
            // The key and measured values are set before Show, because Show loads data from
            // ObjectKey.
            showDiagramWI.State["StateName://MeasuredValuesItem"] = this.State["StateName://MeasuredValuesItem"];

            showDiagramWI.Show(Workspaces["WorkspaceNames://ModalWindows"]);
            // Each deactivation of the diagram item triggers a garbage collection.
            showDiagramWI.Deactivated += new EventHandler(_showDiagramWI_Deactivated);
        }
        #endregion
        #region customized eventhandlers

        private void _showDiagramWI_Deactivated(object sender, EventArgs e)
        {
            GC.Collect();
        }

        #endregion
        #region private functions

        private void LoadData(bool reload)
        {
            try
            {
                MeasuredValues items = MeasuredValues.Get();
                State["StateName://MeasuredValuesItem"] = items;

                // A transfer runs only while online and when the values are empty or a reload was
                // requested; for example, online with data and reload false skips it, and the
                // non-short-circuit | evaluates both operands.
                if (MainService.CurrentGSDStatus == GSDStatus.Online && (items.HasNoData | reload))
                {
                    ShowProgressHelper4.ShowFileTransferProgress(this, Resources.LoadMeasuredValuesProgress, items);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers carry on; if Get threw, the state
                // entry keeps its previous value.
                Logging.LogError(LoggingStrings.WhileGetDataForCharts, ex, typeof(TrendAnalyzerWI));
            }
            GC.Collect();
        }

        static private string GetDiagramItemKey(EventArgs<string, DataObjectType> eventArgs)
        {
            // Rooms, objects and any type not listed keep the selected key unchanged; the listed
            // device and sensor types are mapped to the key of their room.
            string diagramItemKey = eventArgs.FirstData;
            if (eventArgs.SecondData == DataObjectType.pump)
            {
                diagramItemKey = GetRoomKeyFromPump(eventArgs.FirstData);
            }
            else if (eventArgs.SecondData == DataObjectType.RUI)
            {
                diagramItemKey = GetRoomKeyFromRui(eventArgs.FirstData);
            }
            else if (eventArgs.SecondData == DataObjectType.WindowContactSensor)
            {
                // Sensor-type window contacts go parent, then RUI, then room, while WP window
                // contacts and both NTC sensor types go parent, then pump, then room.
                diagramItemKey = GetRoomKeyFromRui(GetParentKeyFromWindowContact(eventArgs.FirstData));
            }
            else if (eventArgs.SecondData == DataObjectType.WindowContactWP)
            {
                diagramItemKey = GetRoomKeyFromPump(GetParentKeyFromWindowContact(eventArgs.FirstData)); 
            }
            else if (eventArgs.SecondData == DataObjectType.NtcSensorRetour || eventArgs.SecondData == DataObjectType.NtcSensorVorKes)
            {
                diagramItemKey = GetRoomKeyFromPump(GetParentKeyFromNtcSensor(eventArgs.FirstData)); 
            }
            return diagramItemKey;
        }

        static private string GetParentKeyFromWindowContact(string windowContactKey)
        {
            WindowContact windowContact = WindowContact.Get(windowContactKey);
            windowContact.Dispose();
            return windowContact.ParentKey;
        }

        static private string GetParentKeyFromNtcSensor(string ntcSensoKey)
        {
            NtcSensor windowContact = NtcSensor.Get(ntcSensoKey);
            windowContact.Dispose();
            return windowContact.ParentKey;
        }

        static private string GetRoomKeyFromPump(string pumpKey)
        {
            Pump pump = Pump.Get(pumpKey);
            pump.Dispose();
            // The room key is built from the pump's room reference id.
            return Key.Get(DataObjectType.Room, pump.RoomRefId);
        }

        static private string GetRoomKeyFromRui(string ruiKey)
        {
            RUI rui = RUI.Get(ruiKey);
            rui.Dispose();
            // RoomRefId is cast to uint to build the room key the same way as for pumps.
            return Key.Get(DataObjectType.Room, (uint)rui.RoomRefId);
        }
        #endregion private functions
    }
}
