/*
 * Contract for the view that moves a room to another room group.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.LocationModule
{
    public interface IMoveRoomView : IFunctionBox, IBaseView
    {
        void Bind(MoveRoom moveRoomItem);
        /// <summary>
        /// Binds the groups to choose from; currentRoomGroupKey identifies the room's current
        /// group.
        /// </summary>
        void Bind(RoomGroups roomGroupList, uint currentRoomGroupKey);
        void EnableUI(bool saveable);
        /// <summary>
        /// Clears the group the user has picked.
        /// </summary>
        void ClearSelection();
    }
}
