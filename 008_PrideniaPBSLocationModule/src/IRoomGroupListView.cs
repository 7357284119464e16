/*
 * List view contract that binds RoomGroups through the shared list view base.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IRoomGroupListView : IBaseListView, IBaseView
    {
        void Bind(RoomGroups groups);
    }
}
