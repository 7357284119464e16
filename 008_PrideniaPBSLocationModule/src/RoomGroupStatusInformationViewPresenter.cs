using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.LocationModule
{
  public class RoomGroupStatusInformationViewPresenter : BasePresenter<IRoomGroupStatusInformationView>
  {
		private RoomGroup _roomGroup;
		private SystemState _systemState;

    [State("State://RoomGroupItem")]
		public RoomGroup RoomGroup
		{
			get { return _roomGroup; }
			set
			{
        // Unhooking the old object before hooking the new one keeps a replaced room group from
        // still triggering Bind.
        if (_roomGroup != null)
          _roomGroup.PropertyChanged -= RoomGroup_PropertyChanged;
				_roomGroup = value;
        if (_roomGroup != null)
          _roomGroup.PropertyChanged += RoomGroup_PropertyChanged;
			}
		}

    private SystemState SystemState
    {
      get { return _systemState; }
      set
      {
        if (_systemState != null)
          _systemState.PropertyChanged -= SystemState_PropertyChanged;

        _systemState = value;

        if (_systemState != null)
          _systemState.PropertyChanged += SystemState_PropertyChanged;
      }
    }

    protected override void OnViewSet()
    {
      base.OnViewSet();

      WorkItem.State.StateChanged += State_StateChanged;

      SystemState = SystemState.Instance;
    }

    public void OnCloseView()
    {
      CloseView();
    }

    private void State_StateChanged(object sender, StateChangedEventArgs e)
    {
      if (e.Key == "State://RoomGroupItem")
      {
				RoomGroup = (RoomGroup)e.NewValue;
        Bind();
      }
    }

    private void RoomGroup_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      Bind();
    }

    private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only the two operation-mode properties need a rebind; other system state changes are
      // ignored.
      if (e.PropertyName == "CurrentOperationMode" || e.PropertyName == "CurrentOperationModeFormatted")
      {
        Bind();
      }
    }

    private void Bind()
    {
      // Bind does nothing until both a view and a room group exist, which covers events that
      // arrive before the state key has been set.
      if (View != null && RoomGroup != null)
        View.Bind(RoomGroup, SystemState.CurrentOperationMode == OperationModes.Cooling, SystemState.CurrentOperationModeFormatted);
    }

    protected override void Dispose(bool disposing)
    {
      if (WorkItem != null)
      {
        WorkItem.State.StateChanged -= State_StateChanged;
      }
      if (_roomGroup != null)
      {
        _roomGroup.PropertyChanged -= RoomGroup_PropertyChanged;
				_roomGroup.Dispose();
        _roomGroup = null;
      }
      SystemState = null;

      base.Dispose(disposing);
    }

    [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
    public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
    {
      View.UpdateUI(eventArgs.Data == UIContext.ServicePanel, RoomGroup != null ? RoomGroup.ErrorTextAvailable : false);
    }
	}
}
