using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CANRuis)]
    public class CANRuis : ListObjectBase<CANRuis, CANRui>
    {
        /// <summary>
        /// One slot per component id. Index 0 is unused, because ids start at 1.
        /// </summary>
        private byte[] _DeviceType = new byte[(int)ObjectAmountManager.CanComponentCount + 1];

        /// <summary>
        /// Device type of the CAN slot; only a room unit (RGB_PR or RGB_CO) marks the slot active.
        /// </summary>
        public byte DeviceType
        {
            get { return _DeviceType[ComponentId]; }
            set
            {
                _DeviceType[ComponentId] = value;
                _Activity[ComponentId] = value == (byte)CANDeviceType.RGB_PR || value == (byte)CANDeviceType.RGB_CO;
            }
        }

        public CANRuis()
            : base(DataObjectType.CANRuis, ObjectAmountManager.CanComponentCount)
        { }

        /// <summary>
        /// Works through the ComponentId-based indexer, so it saves the current id and puts it back
        /// afterwards. That also clears every activity flag.
        /// </summary>
        public void ResetDeviceTypes()
        {
            uint id = ComponentId;
            for (uint i = 1; i < _DeviceType.Length; i++)
            {
                ComponentId = i;
                DeviceType = 0;
            }
            ComponentId = id;
        }
    }
}
