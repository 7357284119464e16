/*
 * Loads the rooms through Rooms.Get when the view becomes ready, hands the list to the view for
 * binding, and then tells the view that binding is done. A binding failure is logged rather than
 * thrown, so the view still receives AfterBindToList. The presenter holds the room list and
 * disposes it with itself.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.LocationModule
{
    public class RoomListViewPresenter : BaseListViewPresenter<IRoomListView>
    {
        private Rooms _roomList;
        public Rooms RoomList
        {
            get { return _roomList; }
            set { _roomList = value; }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            // The list must be loaded before Bind, because Bind passes RoomList straight to the
            // view.
            RoomList = Rooms.Get();
            Bind();
            View.AfterBindToList();
        }

        private void Bind()
        {
            try
            {
                View.Bind(RoomList);
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.RoomModuleDatabindingFailed, ex, typeof(RoomListViewPresenter));
            }
        }

        /// <summary>
        /// Tells the base list presenter which data object type this list answers to; only Room
        /// returns true.
        /// </summary>
        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            return type == DataObjectType.Room;
        }

        protected override void Dispose(bool disposing)
        {
            if (RoomList != null)
            {
                RoomList.Dispose();
                // Clearing the reference after disposing keeps a second Dispose call from
                // disposing the same list again.
                RoomList = null;
            }
            base.Dispose(disposing);
        }
    }
}
