/*
 * List object for ListRoom of Room elements, sized by RoomCount, with its Active property read
 * from Room_Active.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.ListRoom)]
    public class Rooms : ListObjectBase<Rooms, Room>
    {
        static Rooms()
        {
            AddReadOnlyDataPointToDictionary("Active", "Room_Active");
        }

        public Rooms()
            : base(DataObjectType.ListRoom, ObjectAmountManager.RoomCount) { }
    }
}
