using System;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CANPumps)]
    public class CANPumps : ListObjectBase<CANPumps, CANPump>
    {
        /// <summary>
        /// One slot per component id. Index 0 is unused, because ids start at 1.
        /// </summary>
        private byte[] _DeviceType = new byte[(int)ObjectAmountManager.CanComponentCount + 1];

        /// <summary>
        /// Für welchen Gerätetyp dieses ist
        /// </summary>
        public byte DeviceType
        {
            get { return _DeviceType[ComponentId]; }
            // Setting the type also sets the activity flag: only type 4, a pump, marks the slot
            // active.
            set
            {
                _DeviceType[ComponentId] = value;
                _Activity[ComponentId] = value == 4; // Pump Type
            }
        }

        public CANPumps()
            : base(DataObjectType.CANPumps, ObjectAmountManager.CanComponentCount)
        { }
        
        static CANPumps()
        {
        }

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
