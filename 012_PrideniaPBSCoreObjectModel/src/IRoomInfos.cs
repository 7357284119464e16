/*
 * Settable room details: room and group names, heating mode and state, and window-open and
 * FP-active flags.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IRoomInfos
    {
        string RoomName { get; set; }

        string RoomGroupName { get; set; }

        HeatingModes RoomHeatingMode { get; set; }

        HeatingState RoomHeatingState { get; set; }

        bool RoomIsWindowOpen { get; set; }

        bool RoomIsFpActive { get; set; }
    }
}
