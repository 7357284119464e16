/*
 * Reports whether something is assigned, along with a room group name and a room name.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public interface ICanComponentAssignmentInfo : ICslaBase
    {
        bool IsAssigned { get; }
        string RoomGroupName { get; }
        string RoomName { get; }
    }
}
