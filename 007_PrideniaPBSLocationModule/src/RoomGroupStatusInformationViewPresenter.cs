using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.Commands;

namespace Pridenia.PBS.LocationModule
{

	public class RoomGroupStatusInformationViewPresenter : BasePresenter<IRoomGroupStatusInformationView>
	{
		#region Properties

		[State( "State://RoomGroupItem" )]
		public RoomGroup RoomGroup
		{
			get { return _roomGroup; }
			// Moves the PropertyChanged subscription from the old room group to the new one, so
			// only the current one triggers rebinds. A null value leaves nothing subscribed.
			set
			{
				if( _roomGroup != null )
				{
					_roomGroup.PropertyChanged -= RoomGroup_PropertyChanged;
				}
				_roomGroup = value;
				if( _roomGroup != null )
				{
					_roomGroup.PropertyChanged += RoomGroup_PropertyChanged;
				}
			}
		}
		private RoomGroup _roomGroup;

		#endregion

		#region Methods

		protected override void OnViewSet()
		{
			base.OnViewSet();

			WorkItem.State.StateChanged += State_StateChanged;
		}

		public void OnCloseView()
		{
			CloseView();
		}

		#endregion

		#region Event Handlers

		private void State_StateChanged( object sender, StateChangedEventArgs e )
		{
			if( e.Key == "State://RoomGroupItem" )
			{
				RoomGroup = (RoomGroup)e.NewValue;
				Bind();
			}
		}

		private void RoomGroup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			Bind();
		}

		[EventSubscription( "EventTopic://SetContext", ThreadOption.UserInterface )]
		public void OnSetContext( object sender, Infrastructure.Interface.EventArgs<UIContext> eventArgs )
		{
			// With no room group, hasError is false and the error panel stays hidden.
			View.UpdateUI(eventArgs.Data == UIContext.ServiceControl, RoomGroup != null ? RoomGroup.ErrorTextAvailable : false);
		}

		#endregion

		#region Private methods

		private void Bind()
		{
			// Bind skips the update until both a view and a room group exist.
			if( View != null && RoomGroup != null )
			{
				View.Bind( RoomGroup );
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( _roomGroup != null )
			{
				_roomGroup.PropertyChanged -= RoomGroup_PropertyChanged;
				_roomGroup.Dispose();
				_roomGroup = null;
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
