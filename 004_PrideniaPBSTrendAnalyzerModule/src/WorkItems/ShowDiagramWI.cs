/*
 * Runs one non-modal diagram window for a selected item: a list of charts, a
 * selection-and-functions panel and an optional additional-data window. A room selection event
 * tears down every shown chart and rebuilds the set for the new room or object. Each shown chart
 * is recorded in _visibleCharts, the shared list that the PDF export, the CSV export and the
 * unsaved-comment check all walk. Closing the window, disconnecting or changing the selection
 * first asks about unsaved chart comments, and the user can cancel. OnRunStarted must run before
 * Show, and disposal of the list view terminates the work item, which unhooks its handlers.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule;
using Pridenia.PBS.TrendAnalyzerModule.Controls;
using Pridenia.PBS.TrendAnalyzerModule.Helper;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Csla;
using Infragistics.Win.  UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using EventArgs = System.EventArgs;
using Helpers = Pridenia.PBS.CommonModule. Helpers;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.TrendAnalyzerModule.WorkItems
{
    internal class ShowDiagramWI : BaseWorkItem 
    {
        #region Member

        private string _objectKey;
        /// <summary>
        /// Window settings are built once in OnRunStarted and reused by Show.
        /// </summary>
        private WindowSmartPartInfo _windowSmartPartInfo;
        private SmartPartInfo _objectTemperatureChartViewInfo;
        private DiagramListView _diagramListView;
        private SelectionAndFunctionsView _selectionAndFunctionView;
        /// <summary>
        /// Child work item for the additional-data window, kept so that only one live instance is
        /// opened and so that termination can close it.
        /// </summary>
        private AdditionalDataWI _additionalDataWI;
        /// <summary>
        /// Last text received from the title event, used for the child window title, the default
        /// PDF file name and the unsaved-comment dialog; it is empty until the event fires, so the
        /// default file name would then be just ".pdf".
        /// </summary>
        private string _currentWindowTitleItemName = string.Empty;
        /// <summary>
        /// Every chart currently shown in the diagram list workspace, in the order the Add methods
        /// showed them, and emptied by RemoveAllCharts.
        /// </summary>
        private List<ChartBaseView> _visibleCharts = new List<ChartBaseView>();
        /// <summary>
        /// Key of the most recent room selection, possibly empty; the PDF export loads additional
        /// data for this key rather than for ObjectKey.
        /// </summary>
        private string _lastSelectedKey = string.Empty;

        #endregion Member

        #region Properties

        public string ObjectKey
        {
            get { return _objectKey; }
            set { _objectKey = value; }
        }

        #endregion Properties
        
        #region ActivityBase-Overrides

        /// <summary>
        /// Called, when a workitem is started
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            _diagramListView = SmartPartHelper<DiagramListView>.GetOrCreateSmartPart(this, "SmartPart://DiagramListView");
            _selectionAndFunctionView = SmartPartHelper<SelectionAndFunctionsView>.GetOrCreateSmartPart(this, "SmartPart://SelectionAndFunctionView"); 
            // The panel is shown as soon as the run starts, while the diagram list waits for Show.
            Workspaces["WorkspaceNames://SelectionAndFunctionWS"].Show(_selectionAndFunctionView);
            _windowSmartPartInfo = new WindowSmartPartInfo();
            _windowSmartPartInfo.Modal = false;
            _windowSmartPartInfo.ShowInTaskbar = true;
            _windowSmartPartInfo.MaximizeBox = true;
            _windowSmartPartInfo.MinimizeBox = true;
            _windowSmartPartInfo.DontSaveLoadSizes = true;
            _windowSmartPartInfo.StartPosition = FormStartPosition.WindowsDefaultLocation;
            _windowSmartPartInfo.Icon = Pridenia.PBS.TrendAnalyzerModule.Properties.Resources.Pridenia_App_Icon;
            _windowSmartPartInfo.ControlBox = true;
            // When the list view is disposed, the handler below ends this work item.
            _diagramListView.Disposed += new EventHandler(_diagramListView_Disposed);
            // Close requests from the shared modal-windows workspace are routed here, so the user
            // can keep the window open while chart comments are unsaved.
            Workspaces["WorkspaceNames://ModalWindows"].SmartPartClosing += new EventHandler<WorkspaceCancelEventArgs>(ShowDiagramWI_SmartPartClosing);
        }


        protected override void OnTerminating()
        {
            // Both handlers are detached before base termination, so no further close or disposal
            // callbacks reach a terminating item.
            _diagramListView.Disposed -= new EventHandler(_diagramListView_Disposed);
            Workspaces["WorkspaceNames://ModalWindows"].SmartPartClosing -= new EventHandler<WorkspaceCancelEventArgs>(ShowDiagramWI_SmartPartClosing);
            // The child window is terminated only if it exists and is not already terminated.
            if (_additionalDataWI!= null && _additionalDataWI.Status != WorkItemStatus.Terminated)
            {
                _additionalDataWI.Terminate();
            }
            base.OnTerminating();
            GC.Collect();
        }
        #endregion ActivityBase-Overrides

        #region customized eventhandlers

        private void ShowDiagramWI_SmartPartClosing(object sender, WorkspaceCancelEventArgs e)
        {
           // The workspace is shared with other windows, so only a close of this item's list view
           // triggers the prompt; setting Cancel to true keeps the window open.
           if (e.SmartPart == _diagramListView)
            {
                e.Cancel = CheckIfUnsavedCommentsExists();    
            }
           GC.Collect();
        }

        /// <summary>
        /// This is necessary, because when the diagramview is closed manually it is no longer in dispose state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _diagramListView_Disposed(object sender, EventArgs e)
        {
            // Terminating here runs OnTerminating, which detaches both handlers and closes the
            // additional-data window.
            this.Terminate(); 
        }

        #endregion

        #region public functions

        public void Show(IWorkspace workSpace)
        {
            using(new WaitCursor())
            {
                // LoadData hands ObjectKey to the panel, so ObjectKey must be set before Show is
                // called.
                LoadData();
            }
            workSpace.Show(_diagramListView, _windowSmartPartInfo);
        }

        [EventSubscription("Eventtopic://ShowAdditionalDataWindow", ThreadOption.UserInterface)]
        public void OnShowAdditionalData(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            // A new additional-data window opens only when none exists or the previous one was
            // terminated; while one is open, further requests are ignored, even for a different
            // key.
            if (_additionalDataWI == null || _additionalDataWI.Status == WorkItemStatus.Terminated)

            {
                _additionalDataWI = WorkItemHelper<AdditionalDataWI>.GetOrCreateWorkItem(this, "WorkItem://AdditionalDataWI");
                // The key is passed in through the child's state, and the title is copied at this
                // moment, so later title changes do not reach an open window.
                _additionalDataWI.State["StateName://ObjectKey"] = eventArgs.FirstData;
                _additionalDataWI.WindowTitleItemName = _currentWindowTitleItemName;
                _additionalDataWI.Show(Workspaces["WorkspaceNames://ModalWindows"]);
            }
        }

        [EventSubscription("Eventtopic://WindowTitleItemNameChanged", ThreadOption.UserInterface)]
        public void OnWindowTitleItemNameChanged(object sender, EventArgs<string> e)
        {
            _currentWindowTitleItemName = e.Data;
        }
  
        [EventSubscription("Eventtopic://RoomSelectionChanged", ThreadOption.UserInterface)]
        public void OnRoomSelectionChanged(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
           // The key is stored even when it is empty, so a later PDF export follows the current
           // selection.
           _lastSelectedKey = eventArgs.FirstData;
            // Old charts are always removed first, so an empty or null key leaves the list blank.
            RemoveAllCharts();
            if (!string.IsNullOrEmpty(eventArgs.FirstData))
            {
                AddCharts(eventArgs);
            }
        }

        [EventSubscription("EventTopic://DisConnectingFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectingFromServer(object sender, CancelEventArgs e)
        {
            // A cancel already set by another subscriber is kept and the prompt is skipped;
            // otherwise the user's answer decides.
            if (!e.Cancel)
            {
                e.Cancel = CheckIfUnsavedCommentsExists();
            }

        }

        [EventSubscription("Eventtopic://ExportDiagramToPDF", ThreadOption.UserInterface)]
        public void OnExportDiagramToPDF(object sender, EventArgs eventArgs)
        {
            // Check for current details info item with name and equipmentId in the title
            string commentHeaderItem = ShowSaveAsPdfCommentHelper.ShowSaveAsPdfComment(this, _currentWindowTitleItemName);
            // user canceled the export
            if (commentHeaderItem == null)
            {
                return;
            }

            // standard save file dialog   
            SaveFileDialog savefile = new SaveFileDialog();
            // set filters
            savefile.Filter = "PDF (*.pdf)|*.pdf";
            savefile.FileName = _currentWindowTitleItemName + ".pdf";

            if (savefile.ShowDialog(_diagramListView) != DialogResult.OK)
            {
                return;
            }
            // Check if file exists and is writable
            string filename = savefile.FileName;
            // An existing file is opened for writing and closed at once as a probe; a lock or
            // permission error shows a message and stops before any export work, while new files
            // are not probed.
            if (File.Exists(filename))
            {
                try
                {
                    File.OpenWrite(filename).Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(Resources.SaveAsPdfNotPossibleErrorMessage, filename, ex.Message),
                            Resources.SaveNotPossbileTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Additional data is included only for users in the AdmObExpertLevel role; for anyone
            // else the exporter receives null.
            AdditionalDataWI additionalDataWI = null;
            //In this case a client, has no rights to have this information already (It started without login)
            if (ConnectionInterface.Instance.LorrobexPrincipal.IsInRole(UserRole.AdmObExpertLevel))
            {
                // A name different from the one used for the visible window is passed, so this
                // temporary item is loaded for _lastSelectedKey without touching the open child
                // window.
                additionalDataWI =
                WorkItemHelper<AdditionalDataWI>.GetOrCreateWorkItem(this, "AdditionalDataWIForExport");
                additionalDataWI.State["StateName://ObjectKey"] = _lastSelectedKey;
                additionalDataWI.LoadData();
            }

            AdditionalDataView additionalDataView = additionalDataWI != null ? additionalDataWI.AdditionalDataView : null;
            try
            {
                using (new WaitCursor())
                {
                    // All visible charts are handed over in the order they were shown.
                    PdfExporter.ExportToPDF(filename, additionalDataView, _visibleCharts, commentHeaderItem, _currentWindowTitleItemName);
                }

            }
            catch (Exception ex)
            {
                string message = string.Format(Resources.SaveAsPdfFailedErrorMessage, ex.Message);
                MessageBox.Show(_diagramListView, message,
                                                Resources.SaveFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (additionalDataWI != null)
                {
                    // The temporary item is terminated whether the export succeeds or throws.
                    additionalDataWI.Terminate();
                }
            }

        }

        [EventSubscription("Eventtopic://ExportDataToCSV", ThreadOption.UserInterface)]
        public void OnExportDataToCSV(object sender, ExportDataEventArgs eventArgs)
        {
            // Groups the component ids of the shown charts by object type; for example, two charts
            // of type A with ids 2 and 3 and one of type B with id 7 give A→[2,3] and B→[7].
            Dictionary<DataObjectType, List<int>> visibleObjects = new Dictionary<DataObjectType, List<int>>();

            foreach (ChartBaseView chart in _visibleCharts)
            {
                DataObjectType currentDataObjectType = chart.ObjectType;
                List<int> componentIds;
                // The first chart of a type creates its list, and later charts of that type append
                // to it.
                if (!visibleObjects.TryGetValue(currentDataObjectType, out componentIds))
                {
                    componentIds = new List<int>();
                    visibleObjects.Add(currentDataObjectType, componentIds);
                }

                // If two charts share a type and id, the id is listed twice.
                componentIds.Add((int)chart.ObjectComponentId);
            }

            // The file name and time range come from the event, and the data is restricted to the
            // grouped ids.
            Pridenia.PBS.Core.BusinessObjects.MeasuredValues.Get().ExportFilteredDataToFile(eventArgs.Filename, visibleObjects, eventArgs.TimeRangeMin, eventArgs.TimeRangeMax);
         }

        [EventSubscription("Eventtopic://BeforeRoomSelectionChanges", ThreadOption.UserInterface)]
        public void OnBeforeRoomSelectionChanges(object sender, CancelEventArgs e)
        {
            // As with disconnecting, an earlier cancel is kept; otherwise a cancel from the prompt
            // stops the selection change.
            if (!e.Cancel)
            {
                e.Cancel = CheckIfUnsavedCommentsExists();
            }
        }


        #endregion public functions

        #region private functions
        private void LoadData()
        {

            // Show calls this under the wait cursor before the window appears.
            _selectionAndFunctionView.SetDiagramTargetItemKey(ObjectKey);
        }


        private void RemoveAllCharts()
        {
            foreach (ChartBaseView chart in _visibleCharts)
            {
                // Each chart is closed in the diagram list workspace and removed from this item's
                // smart-part collection, so its name can be used again on the next selection.
                Workspaces["WorkspaceNames://DiagramListWS"].Close(chart);
                SmartParts.Remove(chart);
            }

            _visibleCharts.Clear();
        }

        private void AddCharts(EventArgs<string, DataObjectType> eventArgs)
        {
            // Only room and object types add charts; any other type leaves the list empty after
            // the removal in OnRoomSelectionChanged.
            if (eventArgs.SecondData == DataObjectType.Room)
            {
                AddRoomCharts(eventArgs);
            }
            else if(eventArgs.SecondData == DataObjectType.Object)
            {
                AddObjectCharts();
            }
        }

        private void AddObjectCharts()
        {
            // An object selection shows one object temperature chart, then a chart for each heater
            // circuit, because a null filter lets every circuit through.
            _objectTemperatureChartViewInfo = new SmartPartInfo();
            _objectTemperatureChartViewInfo.Title = Resources.LocationModuleWIObjectTempChartTitle;
            _objectTemperatureChartViewInfo.Description = Resources.LocationModuleWIObjectTempChartDescription;
            ObjectTemperatureChartView objectTemperatureChartView = SmartPartHelper<ObjectTemperatureChartView>.GetOrCreateSmartPart(this, "SmartPart://ObjectTemperatureChartView");
            Workspaces["WorkspaceNames://DiagramListWS"].Show(objectTemperatureChartView, _objectTemperatureChartViewInfo);
            _visibleCharts.Add(objectTemperatureChartView);

            AddHeaterCircuitCharts(null);
        }

        private void AddRoomCharts(EventArgs<string, DataObjectType> eventArgs)
        {
            // The room is fetched by the selected key, and its used heater circuits filter which
            // circuit charts appear.
            Room room = Room.Get(eventArgs.FirstData);

            SmartPartInfo roomTemperatureChartViewInfo = new SmartPartInfo();
            roomTemperatureChartViewInfo.Title = Resources.RoomModuleWIRoomTemperatureChartTitle;
            roomTemperatureChartViewInfo.Description = Resources.LocationModuleWIRoomTemperatureChartDescription;
            RoomTemperatureChartView roomTemperatureChartView = SmartPartHelper<RoomTemperatureChartView>.GetOrCreateSmartPart(this, "SmartPart://RoomTemperatureChartView");
            roomTemperatureChartView.SetCurrent(room);
            Workspaces["WorkspaceNames://DiagramListWS"].Show(roomTemperatureChartView, roomTemperatureChartViewInfo);
            _visibleCharts.Add(roomTemperatureChartView);

            LorrobexPrincipal principal = ConnectionInterface.Instance.LorrobexPrincipal;
            AddHeaterCircuitCharts(room.UsedHeaterCircuits);
            // Check role for expert user 
            if (principal.IsInRole(UserRole.ExpUserRole))
            {
                // Users in ExpUserRole leave here, so pump charts are added only for users not in
                // that role.
                return;
            }

            AddPumpCharts(eventArgs);
        }

        private void AddPumpCharts(EventArgs<string, DataObjectType> eventArgs)
        {
            // Pumps whose parent is the selected room key.
            Pumps pumps = Pumps.GetByParent(DataObjectType.Pumps, eventArgs.FirstData);
            pumps.Dispose();

            for (int i = 0; i < pumps.Count; i++)
            {
                // Names carry the loop index, such as PumpChartView0 and PumpChartView1, so each
                // pump gets its own view, and the same names come back on the next selection.
                string name = "SmartPart://PumpChartView" + i.ToString();
                PumpChartView pumpChartView = SmartPartHelper<PumpChartView>.GetOrCreateSmartPart(this, name);
                pumpChartView.SetCurrent(pumps[i]);
                _visibleCharts.Add(pumpChartView);
                FlowSmartPartInfo chartSmartPartInfo1 = new FlowSmartPartInfo(FlowDisplayTypes.NoWrap);
                chartSmartPartInfo1.Title = string.Format(Resources.LocationModuleWITemperatureChartTitle, pumps[i].Name);
                chartSmartPartInfo1.Description = string.Format(Resources.LocationModuleWITemperatureChartDescription, pumps[i].Name);
                Workspaces["WorkspaceNames://DiagramListWS"].Show(pumpChartView, chartSmartPartInfo1);
            }
        }

        /// <summary>
        /// A null filter shows every circuit, a list shows only circuits whose ComponentId is in
        /// it, and an empty list shows none.
        /// </summary>
        private void AddHeaterCircuitCharts(List<uint> heaterCircuitFilter)
        {
            HeaterCircuits heaterCircuits = HeaterCircuits.Get();
            heaterCircuits.Dispose();

            for (int i = 0; i < heaterCircuits.Count; i++)
            {
                HeaterCircuit heaterCircuit = heaterCircuits[i];
                if (heaterCircuitFilter == null || heaterCircuitFilter.Contains(heaterCircuit.ComponentId))
                {
                    // The index counts all circuits, not just the matching ones, so names can have
                    // gaps; matches at positions 0 and 2 give HeaterCircuitChartView0 and
                    // HeaterCircuitChartView2.
                    string name = "SmartPart://HeaterCircuitChartView" + i.ToString();
                    HeaterCircuitChartView heaterCircuitChartView = SmartPartHelper<HeaterCircuitChartView>.GetOrCreateSmartPart(this, name);
                    heaterCircuitChartView.SetCurrent(heaterCircuit);
                    _visibleCharts.Add(heaterCircuitChartView);
                    FlowSmartPartInfo chartSmartPartInfo1 = new FlowSmartPartInfo(FlowDisplayTypes.NoWrap);
                    chartSmartPartInfo1.Title = string.Format(Resources.ModuleFormat, heaterCircuit.Name);
                    chartSmartPartInfo1.Description = Resources.LocationModuleWIShowHeaterCircuitDiagramdescription;
                    Workspaces["WorkspaceNames://DiagramListWS"].Show(heaterCircuitChartView, chartSmartPartInfo1);
                }
            }
        }
        /// <summary>
        /// This method checks if the user has unsaved comments for the current charts. If there are such comments a dialog will be shown
        /// </summary>
        /// <returns>True if the user cancels the dialog. False if the user does not cancel</returns>
        private bool CheckIfUnsavedCommentsExists()
        {
            // With no unsaved comments, no dialog is shown and false is returned at once.
            if (DoesUnsavedCommentChangesExists())
            {
                UnsavedChartCommentDialog dialog = new UnsavedChartCommentDialog(_currentWindowTitleItemName);
                DialogResult dialogResult = dialog.ShowDialog(_diagramListView);
                if (dialogResult == DialogResult.Cancel)
                {
                    // Cancel returns true, which callers put into their cancel flag to stop the
                    // close, disconnect or selection change.
                    return true;
                }

                else if (dialogResult == DialogResult.Yes)
                {
                    //Export Diagram to PDF-MenuItem-Click-Eventhandler
                    this.OnExportDiagramToPDF(this, EventArgs.Empty);
                }
                else
                {
                    // Any other answer discards the changes: the flags are cleared, so the same
                    // charts do not prompt again.
                    foreach (ChartBaseView chart in _visibleCharts)
                    {
                        chart.UnsavedCommentChanges = false;
                    }
                }

            }
            // Reached after Yes, whatever the export's outcome, after any other non-cancel answer,
            // or when nothing is unsaved; in each case the caller goes ahead.
            return false;
        }

        private bool DoesUnsavedCommentChangesExists()
        {
            // Returns true at the first shown chart with unsaved comment changes; an empty list
            // gives false.
            foreach (ChartBaseView chart in _visibleCharts)
            {
                if (chart.UnsavedCommentChanges)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion private functions
    }
}
