/*
 * Loads the room group collection into a list view each time the view becomes ready, disposing any
 * earlier collection first and again when the presenter is disposed; binding errors are logged,
 * not thrown.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.LocationModule
{
	public class RoomGroupListViewPresenter : BaseListViewPresenter<IRoomGroupListView>
	{
		private RoomGroups _roomGroupList;

		public RoomGroups RoomGroupList
		{
			get { return _roomGroupList; }
			private set { _roomGroupList = value; }
		}

		public override void OnViewReady()
		{
			base.OnViewReady();

			if( RoomGroupList != null )
			{
				RoomGroupList.Dispose();
			}
			RoomGroupList = RoomGroups.Get();
			Bind();
			// This still runs after a failed bind, because Bind catches and logs the exception.
			View.AfterBindToList();
		}

		private void Bind()
		{
			try
			{
				View.Bind( RoomGroupList );
			}
			catch( Exception ex )
			{
				Logging.LogError( LoggingStrings.RoomModuleDatabindingFailed, ex, typeof( RoomGroupListViewPresenter ) );
			}
		}

		protected override bool ShouldThisListBeSelected( DataObjectType type )
		{
			// Only the room group data type selects this list.
			return type == DataObjectType.RoomGroup;
		}

		protected override void Dispose( bool disposing )
		{
			if( RoomGroupList != null )
			{
				RoomGroupList.Dispose();
				// Cleared so that a later dispose or reload does not dispose the same collection
				// twice.
				RoomGroupList = null;
			}
			base.Dispose( disposing );
		}
	}
}
