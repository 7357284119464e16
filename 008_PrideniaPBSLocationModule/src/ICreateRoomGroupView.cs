/*
 * Contract for the view that creates a room group. It binds the existing groups and the new group,
 * and can enable creation and reset its input.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.LocationModule
{
    public interface ICreateRoomGroupView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// The existing groups and the new group are bound through separate overloads.
        /// </summary>
        void Bind(RoomGroups roomGroups);
        void Bind(NewRoomGroup newRoomGroup);
        void EnableCreate(bool state);
        void ResetGui();
    }
}
