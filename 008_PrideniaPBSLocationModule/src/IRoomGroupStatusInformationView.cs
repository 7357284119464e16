/*
 * Read-only status contract for one RoomGroup.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IRoomGroupStatusInformationView : IBaseView
    {
        /// <summary>
        /// The cooling flag and the operation mode text are passed along with the group.
        /// </summary>
        void Bind(RoomGroup roomGroup, bool inCoolingMode, string currentOperationMode);
        void UpdateUI(bool showServiceItems, bool hasError);
    }
}
