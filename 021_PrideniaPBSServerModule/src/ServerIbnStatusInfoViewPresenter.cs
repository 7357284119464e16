/*
 * Keeps the view in sync with the server state held in the WorkItem under one state key. Changes
 * reach it in two ways: the whole entry is replaced (StateChanged), or a property of the current
 * object changes (PropertyChanged). Both paths end in Bind.
 */
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
	public class ServerIbnStatusInfoViewPresenter : BasePresenter<IServerIbnStatusInfoView>
	{
		private ServerState _serverState;

		[State("State://ServerStateItem")]
		public ServerState ServerState
		{
			get
			{
				return _serverState;
			}
			set
			{
				// The handler moves to the new object, so edits to a replaced state no longer
				// rebind the view.
				if (_serverState != null)
				{
					_serverState.PropertyChanged -= ServerState_PropertyChanged;
				}
				_serverState = value;
				if (_serverState != null)
				{
					_serverState.PropertyChanged += ServerState_PropertyChanged;
				}
			}
		}

		protected override void OnViewSet()
		{
			base.OnViewSet();
			// Other keys are filtered out in State_StateChanged.
			WorkItem.State.StateChanged += State_StateChanged;
		}

		public void OnCloseView()
		{
			CloseView();
		}

		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			if (e.Key == "State://ServerStateItem")
			{
				ServerState = (ServerState)e.NewValue;
				Bind();
			}
		}

		private void ServerState_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Bind();
		}

		private void Bind()
		{
			// Either path can fire before a view is attached or after the state is cleared, so
			// both are checked.
			if (View != null && ServerState != null)
			{
				View.Bind(ServerState);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (_serverState != null)
			{
				_serverState.PropertyChanged -= ServerState_PropertyChanged;
				// The state object stays owned by the WorkItem; the presenter only detaches from it.
				_serverState = null;
			}
			// This mirrors the subscription made in OnViewSet.
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}
			base.Dispose(disposing);
		}
	}
}
