#region

using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.LocationModule.Properties;
using LoggingStrings = Pridenia.PBS.LocationModule.Properties.LoggingStrings;
using System.ComponentModel;
using Pridenia.PBS.LocationModule.Helpers;

#endregion

namespace Pridenia.PBS.LocationModule
{
    public class MoveRoomViewPresenter : BasePresenter<IMoveRoomView>
    {
        #region Private Fields

        /// <summary>
        /// Target group picked in the view. Null means no target, which keeps the UI disabled; it
        /// must hold a value before MoveRoom runs.
        /// </summary>
        private uint? _roomGroupId;
        /// <summary>
        /// Group list fetched by Bind and owned by this presenter. It is unsubscribed and disposed
        /// whenever it is replaced or the presenter is disposed.
        /// </summary>
        private RoomGroups _roomGroupList;
        private MoveRoom _moveRoomItem;

        /// <summary>
        /// Last expand or collapse state reported for this view. Loading is skipped while it is
        /// false, so no data is fetched for a hidden panel.
        /// </summary>
        private bool _isViewVisible;
        #endregion

        #region Public Properties

        [State("State://MoveRoomItem")]
        public MoveRoom MoveRoomItem
        {
            get { return _moveRoomItem; }
            // Moves the PropertyChanged subscription from the old room to the new one, so a
            // replaced room no longer rebinds the view. Assigning null only detaches the old room.
            set
            {
                if (_moveRoomItem != null)
                    _moveRoomItem.PropertyChanged -= MoveRoomItem_PropertyChanged;
                _moveRoomItem = value;
                if (_moveRoomItem != null)
                    _moveRoomItem.PropertyChanged += MoveRoomItem_PropertyChanged;
            }
        }

        #endregion

        #region Initial Presenter

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Trap for an indication to indicate the fact that a root item has been made available
            WorkItem.State.StateChanged += State_StateChanged;
        }

        #endregion

        #region Dialogue

        public void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        #region State Changed

        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys are ignored. A new room resets the chosen target to null, because a
            // selection made for the previous room no longer applies. LoadDataNew then binds only
            // if the panel is currently expanded; otherwise binding waits for the next expand
            // event.
            if (e.Key == "State://MoveRoomItem")
            {
                MoveRoomItem = (MoveRoom)e.NewValue;
                _roomGroupId = null;
                LoadDataNew();

            }
        }

        #endregion

        #region Event Handling
        /// <summary>
        /// Any change to the group list, such as an added or removed group, rebinds the whole list
        /// together with the room's current group.
        /// </summary>
        private void RoomGroupList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Bind RoomGroupList
            View.Bind(_roomGroupList, MoveRoomItem.RoomGroupRefId);
        }
        private void MoveRoomItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only two properties matter. A new RoomGroupRefId rebinds the list so the current
            // group is marked again, but only once a list has been loaded. A new Name rebinds the
            // room itself.
            if (e.PropertyName == "RoomGroupRefId")
            {
                if (_roomGroupList != null)
                {
                    View.Bind(_roomGroupList, MoveRoomItem.RoomGroupRefId);
                }
            }
            else if (e.PropertyName == "Name")
            {
                View.Bind(MoveRoomItem);
            }
        }
        #endregion

        #region Binding

        void Bind()
        {
            // The previous list is detached before disposal so its change events no longer reach
            // this presenter. A fresh list is fetched on every bind.
            if (_roomGroupList != null)
            {
                _roomGroupList.ListChanged -= RoomGroupList_ListChanged;
                _roomGroupList.Dispose();
                _roomGroupList = null;
            }
            _roomGroupList = RoomGroups.Get();
            if (_roomGroupList != null)
                _roomGroupList.ListChanged += RoomGroupList_ListChanged;

            View.Bind(MoveRoomItem);
            View.Bind(_roomGroupList, MoveRoomItem.RoomGroupRefId);

            // Refreshes the enabled state after rebinding, using whatever target is set at this
            // point.
            EnableUI();
        }

        void EnableUI()
        {
            // Controls are enabled exactly when a target group has been chosen: enabled after
            // SetRoomGroupKey(5), disabled again after ClearSelection.
            View.EnableUI(_roomGroupId != null);
        }

        #endregion

        #region Loading & clearing data

        /// <param name="sender"></param>
        /// <param name="e">The <see cref="Pridenia.PBS.Infrastructure.Interface.EventArgs&lt;System.Windows.Forms.UserControl,System.Boolean&gt;"/> instance containing the event data.</param>
        [EventSubscription("EventTopic://ExpandedView", ThreadOption.UserInterface)]
        public void detailView_ExpandedView(
            object sender,
            EventArgs<UserControl, bool> e)
        {
            // The topic is broadcast for every expandable view, so events for other controls are
            // dropped. The flag is recorded before the early returns, so a collapse is remembered
            // too.
            if (e.FirstData != View) return;

            _isViewVisible = e.SecondData;

            // Must be closing, so get out!
            if (!e.SecondData)
                return;

            // Ensure that we have a room item to work with!
            if (_moveRoomItem == null)
                return;

            LoadDataNew();
            
        }

        private void LoadDataNew()
        {
            // Guard shared by the state-change and expand paths: a room set while the panel is
            // collapsed is bound later, when the expand event arrives.
            if (!_isViewVisible) return;

            Bind();
        }

        #endregion

        #region Public Methods

        public void SetRoomGroupKey(uint roomGroupId)
        {
            _roomGroupId = roomGroupId;
            EnableUI();
        }

        public void ClearSelection()
        {
            // Clears the view first, then drops the stored target so EnableUI disables the
            // controls.
            View.ClearSelection();

            _roomGroupId = null;

            EnableUI();
        }

        #endregion

        #region Move Logic

        public void MoveRoom()
        {
            // Both groups are resolved from the loaded list: the room's current group and the
            // chosen target.
            RoomGroup oldMaterialClass = _roomGroupList.GetByComponentId(MoveRoomItem.RoomGroupRefId);
            RoomGroup newRoomGroup = _roomGroupList.GetByComponentId(_roomGroupId.Value);

            try
            {
                // The room's name is checked against the rooms already in the target group,
                // passing the room's own ComponentId along with the name. On a clash the user is
                // told and nothing moves.
                if (!Functions.IsNameUnique<Room>(MoveRoomItem.Name, MoveRoomItem.ComponentId, newRoomGroup.Rooms))
                {
                    View.Show(
                        string.Format(Resources.MoveRoom_NameNotUniqueErrorMsg, MoveRoomItem.Name,
                                      newRoomGroup.Name),
                        Resources.RoomNamesNotUniqueErrorTitle, MessageBoxButtonsEx.OK,
                        MessageBoxIconEx.Information);

                    return;
                }

                // If the current group is not found in the list, the move stops with a warning.
                if (oldMaterialClass == null)
                {
                    View.Show(Resources.LocationModuleMoveRoomViewMissingRoomText,
                              Resources.LocationModuleMoveRoomViewMissingRoomTitle, MessageBoxButtonsEx.OK,
                              MessageBoxIconEx.Warning);
                    return;
                }

                //If this is the last room in the room group, ask the user if we should move the room or not
                const MessageBoxButtonsEx buttonsEx = MessageBoxButtonsEx.YesNo;
                // When RoomCount is 1 the room is the only one in its group, so the user must
                // confirm. Answering No leaves everything unchanged.
                if (oldMaterialClass.RoomCount == 1)
                {
                    if (DialogResultEx.No == View.Show(
                                                 Resources.LocationModuleMoveRoomViewRoomGroupDeleteQuestion,
                                                 Resources.LocationModuleMoveRoomViewRoomGroupDeleteHeader,
                                                 buttonsEx,
                                                 MessageBoxIconEx.Question))
                        return;
                }

                // The wait cursor covers only the move itself. A failure here is logged and shown
                // to the user. Failures in the checks above reach the outer handler instead, which
                // only logs them with the room and old group names.
                using (new WaitCursor())
                {
                    try
                    {
                        // Move the rooms...
                        MoveRoomItem.MoveRoomToRG(_roomGroupId.Value);

                        // Clear the search results, since the item may not even show up in there anymore
                        // Clear the SELECTION
                        ClearSelection();
                    }
                    catch (Exception ex)
                    {
                        LogAndShowError(LoggingStrings.RoomModuleErrorWhileSaveRoomObject, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // The old group may still be null here, so an empty name is used for it in the
                // message.
                Logging.LogError(string.Format(LoggingStrings.RoomModuleErrorWhileMoveRoom, MoveRoomItem.Name, oldMaterialClass != null ? oldMaterialClass.Name : string.Empty), ex,
                                 typeof(MoveRoomViewPresenter));
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Detaches from WorkItem state, releases the owned group list and disposes the room.
            // Setting MoveRoomItem to null also removes its PropertyChanged handler through the
            // setter.
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            if (_roomGroupList != null)
            {
                _roomGroupList.ListChanged -= RoomGroupList_ListChanged;
                _roomGroupList.Dispose();
                _roomGroupList = null;
            }

            if (MoveRoomItem != null)
            {
                MoveRoomItem.Dispose();
                MoveRoomItem = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
