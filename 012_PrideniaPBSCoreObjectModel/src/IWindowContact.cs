/*
 * Window contact as a tree object, with open and vent detector flags, room names and a nullable
 * serial number.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IWindowContact:ITreeObjectInfo 
    {
        bool WindowOpen { get; set; }

        bool VentDetector { get; set; }

        bool VentDetectorActive { get; set; }

        string RoomGroupName { get; set; }

        string RoomName { get; set; }

        ulong? SerialNumber { get; }
    }
}
