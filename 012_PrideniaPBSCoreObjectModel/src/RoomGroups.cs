/*
 * List object for ListRoomGroup, sized by RoomGroupCount, with Active read from RG_Active. It
 * overrides the list base to report that its data points cannot be unregistered and to update on
 * events.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.ListRoomGroup)]
    public class RoomGroups : ListObjectBase<RoomGroups, RoomGroup>
    {
        static RoomGroups()
        {
            AddReadOnlyDataPointToDictionary("Active", "RG_Active");
        }

        public RoomGroups()
            : base(DataObjectType.ListRoomGroup, ObjectAmountManager.RoomGroupCount) { }

        protected override bool IsDataPointUnregisterPossible()
        {
            return false;
        }
        protected override UpdateRate GetUpdateRate()
        {
            return UpdateRate.Event;
        }
    }
}
