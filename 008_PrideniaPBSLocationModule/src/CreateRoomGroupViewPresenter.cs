using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.LocationModule.Helpers;

namespace Pridenia.PBS.LocationModule
{
  /// <summary>
  /// presenter of CreateRoomGroupView 
  /// </summary>
  public class CreateRoomGroupViewPresenter : BasePresenter<ICreateRoomGroupView>
  {
    #region fields

    private List<Room> _selectedRooms;

    private NewRoomGroup _newRoomGroup;

    private RoomGroups _roomGroups;

    private bool _isViewVisible;
	#endregion

    #region ViewSet, ViewReady, CloseView

    /// <summary>
    /// Called when [view set].
    /// </summary>
    protected override void OnViewSet()
    {
        base.OnViewSet();
    }

    /// <summary>
    /// Called when [view ready].
    /// </summary>
    public override void OnViewReady()
    {
        base.OnViewReady();
    }

    /// <summary>
    /// Closes the view and removes it from memory
    /// </summary>
    public void OnCloseView()
    {
        // NOTE: you might place here business logic into runtime
        // for avoid memory leaks ...
        CleanUp();
        // call base for default processing
        base.CloseView();
    }

    /// <summary>
    /// Cleans up.
    /// </summary>
    private void CleanUp()
    {
        // Deregister from all events
        if (_roomGroups != null)
        {
            // Dropping the list reference lets LoadDataNew fetch and subscribe to a fresh
            // RoomGroupList the next time the view is expanded.
            _roomGroups.ListChanged -= RoomGroups_ListChanged;
            _roomGroups = null;
        }

        if (_newRoomGroup != null)
        {
            // Unsubscribe before disposing so a late PropertyChanged cannot call EnableUI on a
            // disposed object.
            _newRoomGroup.PropertyChanged -= NewRoomGroup_PropertyChanged;
            _newRoomGroup.Dispose();
            _newRoomGroup = null;
        }
    }
    #endregion

    #region private functions

    /// <summary>
    /// Handles the ListChanged event of the _roomGroups control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.ListChangedEventArgs"/> instance containing the event data.</param>
    private void RoomGroups_ListChanged(object sender, ListChangedEventArgs e)
    {
      EnableUI();
      Bind();
    }
    /// <summary>
    /// Handles the PropertyChanged event of the _newRoomGroup control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void NewRoomGroup_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      EnableUI();
      Bind();
    }


    /// <summary>
    /// Binds this instance.
    /// </summary>
    private void Bind()
    {
      try
      {
        if (_newRoomGroup != null && _roomGroups != null)
        {
          View.Bind(_newRoomGroup);
          View.Bind(_roomGroups);
        }
        EnableUI();
      }
      catch (Exception exception)
      {
        Logging.LogError(Pridenia.PBS.LocationModule.Properties.LoggingStrings.RoomModuleDatabindingFailed, exception, typeof(CreateRoomGroupViewPresenter));
      }
    }

    /// <summary>
    /// Enables the UI.
    /// </summary>
    private void EnableUI()
    {
      // Assumes _newRoomGroup is set; both event handlers and SelectedRooms reach here only after
      // LoadDataNew has created it.
      View.EnableCreate(_newRoomGroup.IsSavable);
    }

    /// <summary>
    /// Checks the last rooms.
    /// </summary>
    /// <returns></returns>
    private bool CheckFailureLastRooms()
    {
      // Returns true when moving the selected rooms would leave some existing group with no rooms,
      // so the caller can ask before that group is emptied.
      if (_selectedRooms != null)
      {
        foreach (Room room in _selectedRooms)
        {
          if (room != null)
          {
            RoomGroup oldRoomGroup = RoomGroup.Get(room.RoomGroupRefId);
            if (oldRoomGroup != null)
            {
              // Starts from the old group's count and subtracts each of its rooms that is also
              // selected; e.g. a group of 3 with 3 selected reaches 0, so it would be emptied.
              int roomAmount = oldRoomGroup.RoomCount;
              foreach (Room roomOld in oldRoomGroup.Rooms)
              {
                if (roomOld != null)
                {
                  foreach (Room roomSelected in _selectedRooms)
                  {
                    if (roomSelected != null && roomOld.Key == roomSelected.Key)
                    {
                      roomAmount--;
                      // Stop at the first key match so a room listed twice in the selection is
                      // only subtracted once.
                      break;
                    }
                  }
                }
              }
              // Disposed before the early return so the fetched group is released on both paths.
              oldRoomGroup.Dispose();
              // The first group that would be emptied is enough; the remaining selected rooms are
              // not checked.
              if (roomAmount <= 0)
              {
                return true;
              }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// detailView_s the expanded.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="Pridenia.PBS.Infrastructure.Interface.EventArgs&lt;System.Windows.Forms.UserControl, System.Boolean&gt;"/> instance containing the event data.</param>
    [EventSubscription("EventTopic://ExpandedView", ThreadOption.UserInterface)]
    public void detailView_ExpandedView(object sender, EventArgs<System.Windows.Forms.UserControl, bool> e)
    {
      // The topic is broadcast for every expanding view; only react when this presenter's own view
      // is the one sent.
      if (e.FirstData != View)
      {
        return;
      }
      // Remembered so LoadDataNew does nothing while the view is collapsed.
      _isViewVisible = e.SecondData;

      if (!e.SecondData)
      {
        return;
      }

      LoadDataNew();
     }
    /// <summary>
    /// Loads the data new.
    /// </summary>
    private void LoadDataNew()
    {
      if (!_isViewVisible)
      {
        return;
      }

      // Each object is created and subscribed only once, so expanding the view again never adds a
      // second handler.
      if (_newRoomGroup == null)
      {
        _newRoomGroup = NewRoomGroup.Create();
        _newRoomGroup.PropertyChanged += new PropertyChangedEventHandler(NewRoomGroup_PropertyChanged);
      }

      if (_roomGroups == null)
      {
        _roomGroups = RoomGroups.RoomGroupList;
        _roomGroups.ListChanged += RoomGroups_ListChanged;
      }
      if (_selectedRooms == null)
      {
        _selectedRooms = new List<Room>();
      }
      Bind();
      View.ResetGui();
    }
    #endregion

    #region public functions

    /// <summary>
    /// Selected the rooms.
    /// </summary>
    /// <param name="rooms">The rooms.</param>
    public void SelectedRooms(List<Room> rooms)
    {
      _selectedRooms = rooms;
      // _newRoomGroup must already exist, so this is only valid after the view has been expanded
      // once.
      _newRoomGroup.Rooms = rooms;
      EnableUI();
    }

    /// <summary>
    /// Creates the room group.
    /// </summary>
    public void CreateRoomGroup()
    {
      try
      {
        if (_newRoomGroup != null && _selectedRooms != null)
        {
          if (0 < _newRoomGroup.Rooms.Count)
          {
            // Room names must be unique before the group is created; nothing is saved if they are
            // not.
            if (!Functions.AreNamesUnique(_newRoomGroup.Rooms))
            {
              View.Show(Properties.Resources.CreateRoomGroup_RoomNamesNotUniqueErrorMsg,
                  Properties.Resources.RoomNamesNotUniqueErrorTitle,
                  MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
              return;
            }
            if (CheckFailureLastRooms())
            {
              // Continues on any answer other than No, so closing the box also goes ahead and
              // empties the old group.
              if (View.Show(Properties.Resources.LocationModuleCreateRoomGroupViewDeleteRoomGroupQuestion,
                    Properties.Resources.LocationModuleCreateRoomGroupViewDeleteRoomGroupHeader,
                    MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question,
                    MessageBoxDefaultButtonEx.Button1) == DialogResultEx.No)
              {
                return;
              }
            }

            // The licensed limit is checked after the user has confirmed; at exactly the limit no
            // further group is created.
            if (_roomGroups.Count >= ObjectAmountManager.RoomGroupCount)
            {
              View.Show(string.Format(Properties.MessageBoxStrings.LocationModuleMaxRoomgroupsReached, ObjectAmountManager.RoomGroupCount),
                  Properties.MessageBoxStrings.LocationModuleMaxRoomgroupsReached_Header, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
              return;
            }

            // Save returns a new instance, so the handler is taken off the old object and put back
            // on whatever _newRoomGroup is afterwards.
            _newRoomGroup.PropertyChanged -= NewRoomGroup_PropertyChanged;
            if (_newRoomGroup.IsSavable)
            {
              try
              {
                using (new WaitCursor())
                {
                  _newRoomGroup = _newRoomGroup.Save();
                }
              }
              catch (Exception savingException)
              {
                View.Show(
                  string.Format(Properties.Resources.LocationModuleCreateRoomGroupViewNewRoomGroupFailed,
                                savingException.Message),
                  Properties.Resources.LocationModuleMCError,
                  MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
                // After a failed save the form starts over with a new empty group rather than the
                // half-saved one.
                _newRoomGroup = NewRoomGroup.Create();
              }
            }

            // Runs even if IsSavable was false, which puts back the handler removed above.
            _newRoomGroup.PropertyChanged += NewRoomGroup_PropertyChanged;
            Bind();
            View.ResetGui();
          }
        }
      }
      catch (Exception exception)
      {
        LogAndShowError("Error while saving NewRoomGroup", exception);
      }
      // Runs on every path, including the early returns after a message box, so the Create button
      // always matches IsSavable.
      EnableUI();
    }
    #endregion

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources for the <see cref="T:System.Windows.Forms.Control"/> and its child controls.
    /// </summary>
    /// <param name="disposing">
    ///   <b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // Disposing the presenter runs the same unsubscribe and release steps as closing the view.
      CleanUp();
      
      // call base for default processing
      base.Dispose(disposing);
    }
  }
}
