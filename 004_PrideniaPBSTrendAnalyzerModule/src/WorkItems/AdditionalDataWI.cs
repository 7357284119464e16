/*
 * Runs the additional data window. On start it creates the window's view and fills named
 * workspaces with two child work items and three status views. Show loads data under a wait
 * cursor, then opens the view as a non-modal window with a title. The object key comes from state
 * and is passed to the room work item only when it is a room key. Room selection events can change
 * it later. Disposing the view terminates the work item.
 */
using System;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.TrendAnalyzerModule.WorkItems
{
    class AdditionalDataWI : BaseWorkItem
    {
        private String _objectKey;
        private WindowSmartPartInfo _windowSmartPartInfo;
        private RoomStatusInfoWI _roomInfoWI;
        private ObjectInfoStatusInfoWI _objectInfoWI;
        private ServerIoStatusView _serverStatusView = null;
        private WindowContactStatusListView _windowContactListStatusView = null;
        private CurrentErrorListInfoView _errorListView = null;

        private AdditionalDataView _additionalDataView = null;

        /// <summary>
        /// Filled by CAB from the work item state entry of the same name; LoadData also reads that
        /// entry directly.
        /// </summary>
        [State("StateName://ObjectKey")]
        public string ObjectKey
        {
            get
            {
                return _objectKey;
            }
            set
            {
                _objectKey = value;
            }
        }

        public string WindowTitleItemName
        {
            get; set;
        }

        internal AdditionalDataView AdditionalDataView
        {
            get { return _additionalDataView; }
        }

        #region WorkItem

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // The main view is created before the named workspaces below are looked up.
            _additionalDataView = SmartPartHelper<AdditionalDataView>.GetOrCreateSmartPart(this, @"SmartPart://AdditionalDataView");
            _windowSmartPartInfo = new WindowSmartPartInfo();
            _windowSmartPartInfo.Modal = false;
            _windowSmartPartInfo.ShowInTaskbar = true;
            _windowSmartPartInfo.MaximizeBox = true;
            _windowSmartPartInfo.MinimizeBox = true;
            _windowSmartPartInfo.Icon = Resources.Pridenia_App_Icon;
            _windowSmartPartInfo.ControlBox = true;

            _objectInfoWI = WorkItemHelper<ObjectInfoStatusInfoWI>.GetOrCreateWorkItem(this, @"WorkItem://ObjectInfoStatusInfoWI");
            _objectInfoWI.Show(Workspaces[@"WorkspaceNames://ObjectInfoWS"]);
            _roomInfoWI = WorkItemHelper<RoomStatusInfoWI>.GetOrCreateWorkItem(this, @"WorkItem://RoomStatusInfoWI");
            _roomInfoWI.Show(Workspaces[@"WorkspaceNames://RoomInfoWS"]);
            _serverStatusView = SmartPartHelper<ServerIoStatusView>.GetOrCreateSmartPart(this, @"SmartPart://ServerIoStatusView");
            Workspaces[@"WorkspaceNames://ServerIoStatusWS"].Show(_serverStatusView);
            _windowContactListStatusView = SmartPartHelper<WindowContactStatusListView>.GetOrCreateSmartPart(this, @"SmartPart://WindowContactStatusListView");
            Workspaces[@"WorkspaceNames://WindowContactStatusListWS"].Show(_windowContactListStatusView);
            _errorListView = SmartPartHelper<CurrentErrorListInfoView>.GetOrCreateSmartPart(this, @"SmartPart://CurrentErrorListInfoView");
            Workspaces[@"WorkspaceNames://ErrorListViewWS"].Show(_errorListView);

            // Disposing the view ends this work item through additionalDataView_Disposed;
            // OnTerminating removes the hook again.
            _additionalDataView.Disposed += additionalDataView_Disposed;
        }

        protected override void OnTerminating()
        {
            _additionalDataView.Disposed -= additionalDataView_Disposed;
            base.OnTerminating();
        }

        private void additionalDataView_Disposed(object sender, EventArgs e)
        {
            Terminate();
        }

        #endregion

        /// <summary>
        /// Data is loaded, and the room work item receives its key, before the view is shown; the
        /// window title is set after Show.
        /// </summary>
        public void Show(IWorkspace workSpace)
        {
            using (new WaitCursor())
            {
                LoadData();
            }

            workSpace.Show(_additionalDataView, _windowSmartPartInfo);
            _additionalDataView.SetWindowTitle(WindowTitleItemName);
        }

        /// <summary>
        /// Runs on the UI thread. A selection equal to the current key is ignored, so repeated
        /// events do not reload.
        /// </summary>
        [EventSubscription("Eventtopic://RoomSelectionChanged", ThreadOption.UserInterface)]
        public void OnRoomSelectionChanged(Object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            if (ObjectKey != eventArgs.FirstData)
            {
                ObjectKey = eventArgs.FirstData;
                LoadRoomData(ObjectKey);
            }
        }

        /// <summary>
        /// Expects the state to hold the key, since a missing entry makes ToString throw. The view
        /// is switched according to whether the key is a room, and the current error list is stored
        /// in state.
        /// </summary>
        internal void LoadData()
        {
            ObjectKey = State["StateName://ObjectKey"].ToString();
            LoadRoomData(ObjectKey);

            Boolean isRoom = Key.GetDataObjectType(ObjectKey) == DataObjectType.Room;
            _additionalDataView.UpdateUI(isRoom);

            AssignObjectToState("State://ErrorInfoList", ErrorInfos.Get());
        }

        /// <summary>
        /// An empty key or a key that is not a room leaves the room work item's key unchanged.
        /// </summary>
        private void LoadRoomData(string key)
        {
            if (!(String.IsNullOrEmpty(key)) && Key.GetDataObjectType(key) == DataObjectType.Room)
            {
                _roomInfoWI.State["StateName://ObjectKey"] = key;
            }
        }
    }
}
