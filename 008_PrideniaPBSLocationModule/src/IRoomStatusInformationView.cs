/*
 * Read-only status contract for one Room.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IRoomStatusInformationView : IBaseView
    {
        /// <summary>
        /// Unlike the room group and object versions, no operation mode text is passed here.
        /// </summary>
        void Bind(Room room, bool inCoolingMode);
        void UpdateUI(bool showServiceItems, bool hasError);
    }
}
