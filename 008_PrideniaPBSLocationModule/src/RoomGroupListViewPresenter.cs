/*
 * Presents the room group list: each time the view reports ready, it disposes any earlier
 * collection, fetches a fresh one through RoomGroups.Get, binds it to the view and then calls the
 * view's post-binding step. The presenter owns the collection and releases it on disposal.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;

namespace Pridenia.PBS.LocationModule
{
	public class RoomGroupListViewPresenter : BaseListViewPresenter<IRoomGroupListView>
	{
		private RoomGroups _roomGroupList;

		public RoomGroups RoomGroupList
		{
			get
			{
				return _roomGroupList;
			}
			private set
			{
				_roomGroupList = value;
			}
		}

		public override void OnViewReady()
		{
			base.OnViewReady();

			// Disposing before replacing keeps repeated OnViewReady calls from leaving earlier
			// collections undisposed.
			if (RoomGroupList != null)
			{
				RoomGroupList.Dispose();
			}

			RoomGroupList = RoomGroups.Get();

			Bind();
			View.AfterBindToList();
		}

		private void Bind()
		{
			try
			{
				View.Bind(RoomGroupList);
			}
			catch (Exception ex)
			{
				// A binding failure is only logged, so AfterBindToList still runs afterwards.
				Logging.LogError(Properties.LoggingStrings.RoomModuleDatabindingFailed, ex, typeof(RoomGroupListViewPresenter));
			}
		}

		protected override bool ShouldThisListBeSelected(DataObjectType type)
		{
			return type == DataObjectType.RoomGroup;
		}

		protected override void Dispose(bool disposing)
		{
			if (RoomGroupList != null)
			{
				RoomGroupList.Dispose();
				RoomGroupList = null;
			}
			base.Dispose(disposing);
		}
	}
}
