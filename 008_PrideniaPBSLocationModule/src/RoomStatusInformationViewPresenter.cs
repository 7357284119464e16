using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.LocationModule
{
    public class RoomStatusInformationViewPresenter : BasePresenter<IRoomStatusInformationView>
    {
        [State("State://RoomItem")]
        public Room Room
        {
            get { return _room; }
            // Moves the PropertyChanged handler from the old room to the new one, so only the
            // current room triggers re-binding.
            set
            {
                if (_room != null)
                    _room.PropertyChanged -= Room_PropertyChanged;
                _room = value;
                if (_room != null)
                    _room.PropertyChanged += Room_PropertyChanged;
            }
        }
        private Room _room;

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
        private SystemState _systemState;

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += State_StateChanged;
            // Bind reads SystemState without a null check, so it has to be set here, once the view
            // exists, before room or state events reach Bind.
            SystemState = SystemState.Instance;
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys are ignored; the new room replaces the subscribed one before the
            // view is re-bound.
            if (e.Key == "State://RoomItem")
            {
                // update currently set item
                Room = (Room)e.NewValue;
                Bind();
            }
        }

        private void Room_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentOperationMode")
            {
                Bind();
            }
        }

        private void Bind()
        {
            if (View != null)
            {
                // Example: with CurrentOperationMode Cooling this passes true, and the view shows
                // the cooling set temperature text.
                View.Bind(_room, SystemState.CurrentOperationMode == OperationModes.Cooling);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_room != null)
            {
                _room.PropertyChanged -= Room_PropertyChanged;
                // The presenter disposes the room it holds, so that room must not be used
                // elsewhere after this presenter is disposed.
                _room.Dispose();
                _room = null;
            }

            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;

            // Assigning through the property detaches the SystemState handler.
            SystemState = null;

            base.Dispose(disposing);
        }

        [EventSubscription("EventTopic://SetContext", ThreadOption = ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
        {
            // Service items show only in the Room context; with no room, hasError is false.
            View.UpdateUI(eventArgs.Data == UIContext.Room, Room == null ? false : Room.ErrorTextAvailable);
        }
    }
}
