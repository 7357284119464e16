/*
 * List of CAN pumps that relies on the generic CANDeviceList base. IsOwnType tells that base which
 * device type byte belongs here, and only CANDeviceType.Pump matches.
 */
using System;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CANPumps)]
    public class CANPumps : CANDeviceList<CANPumps, CANPump>
    {
        /// <summary>
        /// Only type 4, a pump, marks the slot active.
        /// </summary>
        protected override bool IsOwnType(byte deviceType)
        {
            return deviceType == (byte)CANDeviceType.Pump;
        }

        public CANPumps()
            : base(DataObjectType.CANPumps)
        { }
        
        static CANPumps()
        {
        }
    }
}
