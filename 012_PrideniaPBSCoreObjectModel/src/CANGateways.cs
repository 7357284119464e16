/*
 * Holds the list of CAN components, sized by CanComponentCount, with a device type byte kept per
 * component and indexed by the current ComponentId. Setting DeviceType also updates the activity
 * flag of the same slot, so a component counts as active only when its type is Gateway.
 * ResetDeviceTypes clears every slot so the types must be determined again.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CanGatewayList)]
    public class CANGateways: ListObjectBase<CANGateways, CANGateway>, ICANDeviceList
    {
        /// <summary>
        /// Sized CanComponentCount + 1 so that ComponentId values from 1 to CanComponentCount index
        /// the array directly; ResetDeviceTypes leaves slot 0 alone.
        /// </summary>
        private readonly byte[] _DeviceType = new byte[(uint)ObjectAmountManager.CanComponentCount + 1];

        public byte DeviceType
        {
            get { return _DeviceType[ComponentId]; }
            // Any value other than the Gateway type, including 0, marks the slot inactive. A
            // ComponentId outside the array throws IndexOutOfRangeException.
            set { _DeviceType[ComponentId] = value; this._Activity[ComponentId] = value == (byte)CANDeviceType.Gateway; }
        }

        static CANGateways()
        {

        }

        public CANGateways()
            : base(DataObjectType.CanGatewayList, (uint)ObjectAmountManager.CanComponentCount)
        {
        }

        /// <summary>
        /// Resets the device type for all components, so that they have to
        /// be determined again.
        /// </summary>
        public void ResetDeviceTypes()
        {
            // DeviceType uses ComponentId as its slot cursor, so the loop moves the cursor and
            // then restores the caller's id. With a count of 3, for example, slots 1 to 3 are set
            // to 0 and marked inactive.
            uint SaveId = this.ComponentId;
            for (uint index = 1; index < this._DeviceType.Length; index++)
            {
                this.ComponentId = index;
                DeviceType = 0;
            }
            this.ComponentId = SaveId;
        }
    }
}
