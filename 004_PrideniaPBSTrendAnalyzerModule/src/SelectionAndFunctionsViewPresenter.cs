/*
 * Drives the trend analyzer's selection and functions view: it fills a bindable list with one
 * object-wide entry followed by the room groups, lets the user pick a group and then a room, and
 * turns each choice into event-broker publications that diagram, additional-data and window-title
 * subscribers react to. Before a selection change it publishes BeforeRoomSelectionChanges, and if
 * a subscriber sets Cancel it pushes the view back to the previous item. Its property setters move
 * event subscriptions from the old object to the new one, so the group list, selected room and
 * measured-values item keep the view current. OnViewSet hooks state and server-time listeners,
 * OnViewReady builds the list and applies any preselection, and Dispose unhooks and releases
 * everything.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Services;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// Presenter that mediates between the view's selection and button callbacks and the published
    /// event topics.
    /// </summary>
    public class SelectionAndFunctionsViewPresenter : BasePresenter<ISelectionAndFunctionsView>
    {
        #region private members

        /// <summary>
        /// Set by OnBeforeReloadData and cleared by OnAfterReloadData, then passed to View.EnableUI
        /// so the view can reflect a reload in progress.
        /// </summary>
        private bool _reloadDataInProgress = false;

        /// <summary>
        /// A change to its CurrentTime re-runs UpdateUI, so the staleness check follows the server
        /// clock and not just data arrival.
        /// </summary>
        private TimeOfDay _serverTime = TimeOfDay.ServerTime;

        private MeasuredValues _measuredValuesItem = null;

        private RoomGroups _roomGroups = null;
        private Room _selectedRoom = null;
        private Rooms _chooseAbleRooms = null;

        /// <summary>
        /// Index 0 always holds _objectInfoEntry and the room groups follow in RoomGroups order, so
        /// RoomGroups index i is _grouplist index i + 1.
        /// </summary>
        private BindingList<Pridenia.PBS.Core.BusinessObjects.ILocationInfo> _grouplist = new BindingList<Pridenia.PBS.Core.BusinessObjects.ILocationInfo>();

        /// <summary>
        /// While true, RoomGroupSelectionChanged does not clear the room selection, so a group
        /// change made to follow a room keeps that room selected.
        /// </summary>
        private bool _dontResetRoomSelection = false;

        ObjectInfoEntry _objectInfoEntry = new ObjectInfoEntry();

        /// <summary>
        /// Remembers the last args published to PopulateDiagramView so ShowAdditionalDataWindow can
        /// reopen on the same item; it stays null until the first publication.
        /// </summary>
        private EventArgs<string, DataObjectType> _lastRoomSelectionChangedArgs = null;
        /// <summary>
        /// A single shared instance that is published whenever the key is empty.
        /// </summary>
        private EventArgs<string, DataObjectType> _emptyArgs = new EventArgs<string, DataObjectType>(string.Empty, DataObjectType.NotSet);

        /// <summary>
        /// Written only by SetTimeFilter; until then both hold default(DateTime), and that is what
        /// ExportData would pass on.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;

        #region Data binding for trendpresenter
        /// <summary>
        /// Type of the chosen list entry; DataObjectType.Object means the object-wide entry is
        /// chosen, which disables room selection in RoomSelectionChanged and in EnableUI.
        /// </summary>
        private DataObjectType _selectedRoomGroupItem = DataObjectType.NotSet;
        /// <summary>
        /// Starts null, so the first RoomGroupSelectionChanged call with any non-null key goes past
        /// the same-key check.
        /// </summary>
        private string _selectedRoomGroupItemKey = null;
        #endregion Data binding for trendpresenter

        #endregion private members


        #region Publish event handle

        /// <summary>
        /// WorkItem-scoped topics reach subscribers in this work item, Descendants-scoped ones also
        /// reach child work items, and Global ones reach every work item.
        /// </summary>
        [EventPublication("Eventtopic://TimeRangeChanged", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<DateTime, DateTime>> TimeRangeChanged;
        [EventPublication("Eventtopic://RoomSelectionChanged", PublicationScope.Descendants)]
        public event EventHandler<EventArgs<string, DataObjectType>> PopulateDiagramView;
        /// <summary>
        /// This presenter also subscribes to the BeforeReloadData and AfterReloadData topics, so
        /// its own RefreshData sets and clears _reloadDataInProgress.
        /// </summary>
        [EventPublication("Eventtopic://RefreshData", PublicationScope.Global)]
        public event EventHandler ReloadData;
        [EventPublication("Eventtopic://BeforeReloadData", PublicationScope.Global)]
        public event EventHandler BeforeReloadData;
        [EventPublication("Eventtopic://AfterReloadData", PublicationScope.Global)]
        public event EventHandler AfterReloadData;
        [EventPublication("Eventtopic://TrendAlignModeChanged", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<TrendAlignMode>> TrendAlignModeChanged;
        [EventPublication("Eventtopic://ShowAdditionalDataWindow", PublicationScope.Descendants)]
        public event EventHandler<EventArgs<string, DataObjectType>> ShowAdditionalData;
        [EventPublication("Eventtopic://WindowTitleItemNameChanged", PublicationScope.Descendants)]
        public event EventHandler<EventArgs<string>> WindowTitleItemNameChanged;
        [EventPublication("Eventtopic://ExportDiagramToPDF", PublicationScope.WorkItem)]
        public event EventHandler ExportDiagramToPDF;
        [EventPublication("Eventtopic://ExportDataToCSV", PublicationScope.WorkItem)]
        public event EventHandler<ExportDataEventArgs> ExportDataToCSV;
        /// <summary>
        /// Subscribers veto a pending group or room change by setting Cancel on the passed
        /// CancelEventArgs.
        /// </summary>
        [EventPublication("Eventtopic://BeforeRoomSelectionChanges", PublicationScope.WorkItem)]
        public event EventHandler<CancelEventArgs> BeforeRoomSelectionChanges;
        #endregion Publish event handle

        #region Subscribe event handle

        /// <summary>
        /// Keeps the view's time range in step when a diagram scrolls or rescales;
        /// ThreadOption.UserInterface delivers the call on the UI thread.
        /// </summary>
        [EventSubscription("Eventtopic://ScrollScaleChanged", ThreadOption.UserInterface)]
        public void OnScrollScaleChanged(object sender, ScrollScaleChangedArgs e)
        {
            base.View.SetTimeRange(e.FromTime, e.ToTime);
        }

        /// <summary>
        /// EnableUI reads MainService.CurrentGSDStatus, so the controls are re-evaluated whenever
        /// that status changes.
        /// </summary>
        [EventSubscription("EventTopic://GsdStatusChanged", ThreadOption.UserInterface)]
        public void OnGsdStatusChanged(object sender, EventArgs<GSDStatus> gsdStatus)
        {
            EnableUI();
        }

        [EventSubscription("Eventtopic://BeforeReloadData", ThreadOption.UserInterface)]
        public void OnBeforeReloadData(object sender, EventArgs e)
        {
            // The flag is set before EnableUI so the view sees the reload as running.
            _reloadDataInProgress = true;
            EnableUI();
        }
        [EventSubscription("Eventtopic://AfterReloadData", ThreadOption.UserInterface)]
        public void OnAfterReloadData(object sender, EventArgs e)
        {
            _reloadDataInProgress = false;
            EnableUI();
        }

        #endregion Subscribe event handle

        /// <summary>
        /// Injected by the CompositeUI container; EnableUI reads its CurrentGSDStatus.
        /// </summary>
        [ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// Filled from the work item state; State_StateChanged assigns it again whenever that state
        /// entry changes later.
        /// </summary>
        [State("StateName://MeasuredValuesItem")]
        public MeasuredValues MeasuredValuesItem
        {
            get { return _measuredValuesItem; }
            // Moves the OperationComplete subscription from the old item to the new one, so only
            // the current item triggers a rebind; assigning null, as Dispose does, only unhooks.
            set
            {
                if (_measuredValuesItem != null)
                {
                    _measuredValuesItem.OperationComplete -= OnFileReadInComplete;
                }
                _measuredValuesItem = value;
                if (_measuredValuesItem != null)
                {
                    _measuredValuesItem.OperationComplete += OnFileReadInComplete;
                }
            }
        }

        /// <summary>
        /// Uses the same swap pattern for ListChanged, which keeps _grouplist mirroring this
        /// collection.
        /// </summary>
        private RoomGroups RoomGroups
        {
            get { return _roomGroups; }
            set
            {
                if (_roomGroups != null)
                {
                    // Unsubscribe from ListChanged event first

                    _roomGroups.ListChanged -= RoomGroups_ListChanged;
                }
                _roomGroups = value;
                if (_roomGroups != null)
                {
                    // Subscribe from ListChanged event after new RoomGroups object has been set

                    _roomGroups.ListChanged += RoomGroups_ListChanged;
                }
            }
        }

        /// <summary>
        /// Hooks PropertyChanged so that a rename or regrouping of the selected room is reflected
        /// in the view's selection.
        /// </summary>
        private Room SelectedRoom
        {
            get { return _selectedRoom; }
            set
            {
                if (_selectedRoom != null)
                {
                    // Unsubscribe from PropertyChanged event first

                    _selectedRoom.PropertyChanged -= SelectedRoom_PropertyChanged;
                }
                _selectedRoom = value;
                if (_selectedRoom != null)
                {
                    // Subscribe from PropertyChanged event after new Room object has been set

                    _selectedRoom.PropertyChanged += SelectedRoom_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Disposes the replaced room list before storing the new one, so each newly chosen room
        /// group releases the previous list.
        /// </summary>
        private Rooms ChooseAbleRooms
        {
            get { return _chooseAbleRooms; }
            set
            {
                if (_chooseAbleRooms != null)
                {
                    _chooseAbleRooms.Dispose();
                }
                _chooseAbleRooms = value;
            }
        }

        /// <summary>
        /// Gets or sets the key of the diagram item that is to be preselected, if any
        /// </summary>
        /// <value>
        /// The key.
        /// </value>
        public string DiagramItemKey
        {
            get;
            set;
        }

        /// <summary>
        /// Called by the View when it has successfully initialized itself.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Lets later replacements of the MeasuredValuesItem state entry reach Bind.
            this.WorkItem.State.StateChanged += State_StateChanged;
            this._serverTime.PropertyChanged += serverTime_PropertyChanged;

            // Whether the current principal holds the object-setup edit role decides what SetupUI
            // offers.
            LorrobexPrincipal l_Principal = ConnectionInterface.Instance.LorrobexPrincipal;
            View.SetupUI(l_Principal.IsInRole(UserRole.PBSLocationModuleEditObjectSetup));
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            // The time range chooser starts on the last 24 hours.
            this.View.SelectTimeRange(TimeRangeChooserValues.Last24Hours);
            EnableUI();
            _reloadDataInProgress = false;

            // Room group data binding of trendpresenter   
            _grouplist.Clear();
            // The object-wide entry must go in first so the +1 index offset used in
            // RoomGroups_ListChanged holds.
            _grouplist.Add(_objectInfoEntry);

            // The setter also subscribes ListChanged on the loaded collection.
            RoomGroups = RoomGroups.Get();
            foreach (RoomGroup rg in RoomGroups)
            {
                _grouplist.Add(rg);
            }

            View.BindRoomGroups(_grouplist);

            // Try to determine requested selection in trendanalyzer
            if (DiagramItemKey == _objectInfoEntry.Key)
            {
                // The object-wide entry needs no room selection, so the method ends here.
                View.SelectRoomGroupItem(DiagramItemKey);
                return;
            }
            else if (Key.GetDataObjectType(DiagramItemKey) == DataObjectType.Room)
            {
                // The room is loaded only to learn its RoomGroupRefId, which picks the group to
                // preselect.
                Room room = Room.Get(DiagramItemKey);
                room.Dispose();

                // If selecting the group leads back into RoomGroupSelectionChanged, the flag keeps
                // it from clearing the room that SelectRoomItem selects next.
                _dontResetRoomSelection = true;
                View.SelectRoomGroupItem(Key.Get(DataObjectType.RoomGroup, room.RoomGroupRefId));
                _dontResetRoomSelection = false;
            }
            // Runs for room keys and for any other key, including a group key or null.
            View.SelectRoomItem(DiagramItemKey);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only the measured-values state entry is handled; other state keys are ignored.
            if (e.Key == "StateName://MeasuredValuesItem")
            {
                MeasuredValuesItem = (MeasuredValues)e.NewValue;
                Bind();
            }
        }

        private void RoomGroups_ListChanged(object sender, ListChangedEventArgs e)
        {
            // For example, deleting RoomGroups index 2 removes _grouplist index 3, because the
            // object entry sits at 0.
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // index in list: _objectInfoEntry -> RoomGroup1 -> RoomGroup2 -> ...

                _grouplist.RemoveAt(e.NewIndex + 1);
            }
            else if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // A group added at RoomGroups index 0 lands at _grouplist index 1, right after the
                // object entry.
                _grouplist.Insert(e.NewIndex + 1, RoomGroups[e.NewIndex]);
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "Name")
            {
                // Only a rename of the currently selected group is pushed to the view, by
                // reselecting it through the overload that takes true.
                RoomGroup roomGroup = RoomGroups[e.NewIndex];
                if (roomGroup.Key == _selectedRoomGroupItemKey)
                {
                    View.SelectRoomGroupItem(roomGroup.Key, true);
                }
            }
        }

        private void SelectedRoom_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RoomGroupRefId")
            {
                // The flag stops the group change from clearing the selected room, which now
                // belongs to the new group.
                _dontResetRoomSelection = true;

                View.SelectRoomGroupItem(Key.Get(DataObjectType.RoomGroup, SelectedRoom.RoomGroupRefId));

                _dontResetRoomSelection = false;
            }
            else if (e.PropertyName == "Name")
            {
                // Reselecting the same key lets the view show the new name.
                View.SelectRoomItem(SelectedRoom.Key);
            }
        }

        private void serverTime_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentTime")
            {
                UpdateUI();
            }
        }

        /// <summary>
        /// An empty key publishes the shared _emptyArgs (NotSet); any other key gets its type from
        /// Key.GetDataObjectType. The args are stored only when there is a subscriber.
        /// </summary>
        private void OnPopulateDiagrams(string key)
        {
            if (PopulateDiagramView != null)
            {
                EventArgs<string, DataObjectType> args = _emptyArgs;
                if (key != string.Empty)
                {
                    args = new EventArgs<string, DataObjectType>(key, Key.GetDataObjectType(key));
                }

                _lastRoomSelectionChangedArgs = args;
                PopulateDiagramView(this, args);
            }
        }

        private void OnFileReadInComplete(object sender, OperationCompleteArgs e)
        {
            // OperationComplete may be raised off the UI thread, so the view's Control is used to
            // marshal the rebind.
            Control control = this.View as Control;
            RunBind(control, sender, e);
        }

        private delegate void RunBindCallback(Control control, object sender, OperationCompleteArgs e);
        private void RunBind(Control control, object sender, OperationCompleteArgs e)
        {
            // BeginInvoke queues RunBind on the UI thread without blocking the caller; on that
            // second pass InvokeRequired is false and Bind runs.
            if (control.InvokeRequired)
            {
                RunBindCallback callback = new RunBindCallback(RunBind);
                control.BeginInvoke(callback, new object[] { control, sender, e });
            }
            else
            {
                Bind();
            }
        }

        private void Bind()
        {
            // Bind reads MeasuredValuesItem.LastUpdate, so it relies on an item having been
            // assigned first.
            View.LastRefresh = MeasuredValuesItem.LastUpdate;
            UpdateUI();
            EnableUI();
        }

        private void UpdateUI()
        {

            if (MeasuredValuesItem != null && this._serverTime != null)
            {
                // For example, a server time of 10:45 and a LastUpdate of 10:10 give 35 minutes,
                // which is more than 30, so the view is told the data is stale.
                TimeSpan diffTime = this._serverTime.CurrentTime - this.MeasuredValuesItem.LastUpdate;
                View.UpdateUI(diffTime.TotalMinutes > 30);
            }
        }

        private void EnableUI()
        {
            // The arguments are: a real group is chosen rather than the object entry, GSD is
            // online, and a reload is running.
            View.EnableUI(_selectedRoomGroupItem != DataObjectType.Object, MainService.CurrentGSDStatus == GSDStatus.Online, _reloadDataInProgress);
        }

        /// <summary>
        /// Updates the window title (caption) with the type and name of the object that are currently shown by the trend analyzer
        /// </summary>
        private void UpdateWindowTitle()
        {
            // The title is built only when someone listens.
            if (WindowTitleItemNameChanged == null)
            {
                return;
            }

            // This is the title used when no room is selected, including when the object entry is
            // chosen.
            string itemName = Properties.Resources.TrendAnalyzerTitleForObjectInfo;

            if (SelectedRoom != null)
            {
                // The room's group is looked up by RoomGroupRefId so the title shows both the room
                // name and the group name.
                RoomGroup rg = RoomGroups.GetByComponentId(SelectedRoom.RoomGroupRefId);
                itemName = string.Format(Properties.Resources.TrendAnalyzerTitleForRoom, SelectedRoom.Name, rg.Name);
            }

            // The item text is then placed inside the outer window-title template.
            itemName = string.Format(Properties.Resources.TrendAnalyzerTitle, itemName);

            WindowTitleItemNameChanged(this, new EventArgs<string>(itemName));
        }

        /// <summary>
        /// Fires the before selection changes event
        /// </summary>
        /// <returns>Returns true if the event was cancelled</returns>
        private bool FireBeforeSelectionChanges()
        {
            // Cancel starts false, so with no subscriber the change is never vetoed.
            CancelEventArgs e = new CancelEventArgs();

            if (BeforeRoomSelectionChanges != null)
            {
                BeforeRoomSelectionChanges(this, e);
            }

            return e.Cancel;
        }

        #region Trend Analyzer View Data Binding
        internal void RoomGroupSelectionChanged(string key)
        {
            // Selecting the same key again does nothing, which also stops repeated callbacks from
            // the view.
            if (_selectedRoomGroupItemKey == key)
            {
                return;
            }

            if (FireBeforeSelectionChanges() == true)
            {
                // On veto the view is pushed back to the previous group key, and no state changes.
                View.SelectRoomGroupItem(_selectedRoomGroupItemKey);
                return;
            }

            _selectedRoomGroupItem = Key.GetDataObjectType(key);
            _selectedRoomGroupItemKey = key;

            if (_selectedRoomGroupItem == DataObjectType.Object)
            {
                // The object entry has no rooms, so the room is cleared and the diagrams are
                // populated with the object key at once.
                SelectedRoom = null;
                OnPopulateDiagrams(key);
            }
            else
            {
                // For a real group its rooms are loaded and bound; the setter disposes the
                // previous list.
                ChooseAbleRooms = Rooms.GetByParent(DataObjectType.RoomCollection, key);
                View.BindRooms(ChooseAbleRooms);
            }

            EnableUI();
            UpdateWindowTitle();

            if (_dontResetRoomSelection == false)
            {
                // This is taken before the view's room selection is cleared, so the diagrams get
                // the empty key here only when a real group is chosen and no room was selected
                // before.
                bool showAdditionalData = SelectedRoom == null && _selectedRoomGroupItem != DataObjectType.Object;
                View.SelectRoomItem(string.Empty);
                if (showAdditionalData)
                {
                    OnPopulateDiagrams(string.Empty);
                }
            }
        }
        #endregion

        internal void RoomSelectionChanged(string key)
        {
            // Reselecting the current room does nothing, and room changes are ignored while the
            // object entry is chosen.
            if ((SelectedRoom != null && SelectedRoom.Key == key) || _selectedRoomGroupItem == DataObjectType.Object)
            {
                return;
            }

            // A veto is honoured only when a room is being selected; clearing to the empty key
            // always goes ahead. On veto the view gets back the previous room key, or an empty
            // one.
            if (FireBeforeSelectionChanges() && string.IsNullOrEmpty(key) == false)
            {
                View.SelectRoomItem(SelectedRoom != null ? SelectedRoom.Key : string.Empty);
                return;
            }

            if (key == string.Empty)
            {
                SelectedRoom = null;
            }
            else
            {
                // The room is resolved from the currently bound group's list by the component id
                // taken from the key; the setter moves the PropertyChanged hook.
                SelectedRoom = ChooseAbleRooms.GetByComponentId(Key.GetComponentId(key));
            }

            UpdateWindowTitle();

            OnPopulateDiagrams(key);
        }

        internal void SetTimeFilter(DateTime fromDate, DateTime toDate)
        {
            // The range is kept so that ExportData can pass it with the file name.
            _fromDateTime = fromDate;
            _toDateTime = toDate;

            if (TimeRangeChanged != null)
            {
                TimeRangeChanged(this, new EventArgs<DateTime, DateTime>(fromDate, toDate));
            }
        }

        internal void RefreshData()
        {
            // The three topics are published in a fixed order: before, reload, after.
            if (BeforeReloadData != null)
            {
                BeforeReloadData(this, EventArgs.Empty);
            }
            if (ReloadData != null)
            {
                ReloadData(this, EventArgs.Empty);
            }
            if (AfterReloadData != null)
            {
                AfterReloadData(this, EventArgs.Empty);
            }
        }

        internal void SetTrendAlignMode(TrendAlignMode alignMode)
        {
            if (TrendAlignModeChanged != null)
            {
                TrendAlignModeChanged(this, new EventArgs<TrendAlignMode>(alignMode));
            }
        }

        internal void ShowAdditionalDataWindow()
        {
            if (ShowAdditionalData != null)
            {
                // Before any selection the window opens on the shared empty args.
                ShowAdditionalData(this, _lastRoomSelectionChangedArgs ?? _emptyArgs);
            }
        }

        internal void ExportToPDF()
        {
            if (ExportDiagramToPDF != null)
            {
                ExportDiagramToPDF(this, EventArgs.Empty);
            }
        }
        internal void ExportData(string fileName)
        {
            if (ExportDataToCSV != null)
            {
                // The export carries the range last set through SetTimeFilter, not a range read
                // from the view.
                ExportDataToCSV(this, new ExportDataEventArgs(fileName, _fromDateTime, _toDateTime));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Dispose unhooks every handler added in OnViewSet and in the setters, and releases
            // the loaded collections.
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= State_StateChanged;
            }
            if (RoomGroups != null)
            {
                RoomGroups.Dispose();
                // Going through the setter also removes the ListChanged subscription.
                RoomGroups = null;
            }
            if (ChooseAbleRooms != null)
            {
                ChooseAbleRooms.Dispose();
                ChooseAbleRooms = null;
            }
            if (_serverTime != null)
            {
                _serverTime.PropertyChanged -= serverTime_PropertyChanged;
                _serverTime = null;
            }
            // The setter removes the OperationComplete subscription.
            MeasuredValuesItem = null;
            base.Dispose(disposing);
        }
        #region private class : ObjectInfoEntry

        /// <summary>
        /// Implements interface ILocationInfo so that it can be passed to the trendpresenter data binding
        /// </summary>
        private class ObjectInfoEntry : Pridenia.PBS.Core.BusinessObjects.ILocationInfo
        {
            public string Description
            {
                get { return string.Empty; }
            }

            public void LetComponentsBlink(bool blink)
            {
            }

            public string Name
            {
                get { return Pridenia.PBS.TrendAnalyzerModule.Properties.Resources.ObjectEntryName; }
            }

            public int PlannedPumps
            {
                get { return 0; }
            }

            public int PlannedRUIs
            {
                get { return 0; }
            }

            public int TeachedPumps
            {
                get { return 0; }
            }

            public int TeachedRUIs
            {
                get { return 0; }
            }

            public int TeachedGateways
            {
                get { return -1; }
            }

            public int PlannedGateways
            {
                get { return -1; }
            }

            #region INameInfo Members

            public string FullName
            {
                get { return string.Empty; }
            }

            #endregion

            #region ICslaBase Members

            /// <summary>
            /// Edit, save, validation and dirty-state members throw NotSupportedException, so this
            /// entry must never be handled like an editable business object.
            /// </summary>
            public void ApplyEdit()
            {
                throw new NotSupportedException();
            }

            public void BeginEdit()
            {
                throw new NotSupportedException();
            }

            public void CancelEdit()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// A fixed component id and the Object type identify this entry among the room groups
            /// in the bound list.
            /// </summary>
            public uint ComponentId
            {
                get { return 1; }
            }

            public DataObjectType DataObjectType
            {
                get { return DataObjectType.Object; }
            }

            public void InsertUpdate()
            {
                throw new NotSupportedException();
            }

            public bool IsDirty
            {
                get { throw new NotSupportedException(); }
            }

            public bool IsNew
            {
                get { throw new NotSupportedException(); }
            }

            public bool IsSavable
            {
                get { throw new NotSupportedException(); }
            }

            public string Key
            {
                // OnViewReady compares this key with DiagramItemKey to preselect the object entry.
                get { return Pridenia.PBS.Core.BusinessObjects.Key.Get(DataObjectType.Object); }
            }

            /// <summary>
            /// This event is declared for the interface and is never raised here.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            public void Validate()
            {
                throw new NotSupportedException();
            }

            #endregion ICslaBase Members

            #region IBODataReader Members

            public event EventHandler FirstReadInComplete;

            /// <summary>
            /// It always reports read-in as complete, since there is no data to load.
            /// </summary>
            public bool IsFirstReadInComplete
            {
                get { return true; }
            }

            #endregion IBODataReader Members
            #region IDisposable Members

            /// <summary>
            /// Dispose does nothing, so OnViewReady can add the same instance to the list again
            /// each time.
            /// </summary>
            public void Dispose()
            {
            }

            #endregion

        }
        #endregion private class : ObjectInfoEntry
    }
}
