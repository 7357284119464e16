using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CANRuis)]
    public class CANRuis : CANDeviceList<CANRuis, CANRui>
    {
        public CANRuis()
            : base(DataObjectType.CANRuis)
        { }

        /// <summary>
        /// Only a room unit (RGB_PR or RGB_CO) marks the slot active.
        /// </summary>
        protected override bool IsOwnType(byte deviceType)
        {
            return deviceType == (byte)CANDeviceType.RGB_PR || deviceType == (byte)CANDeviceType.RGB_CO;
        }
    }
}
