using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// A list of the CAN bus slots that keeps each slot's device type; the reader sets the types
    /// through ComponentId and the list's children are the slots of its own type.
    /// </summary>
    public interface ICANDeviceList : IListObject
    {
        byte DeviceType { get; set; }
        void ResetDeviceTypes();
    }

    /// <summary>
    /// The CAN slot list of one kind of device: setting a slot's type marks the slot active only
    /// when IsOwnType holds for it.
    /// </summary>
    public abstract class CANDeviceList<T, U> : ListObjectBase<T, U>, ICANDeviceList
        where T : ObjectBase, new()
        where U : IDataObject
    {
        /// <summary>
        /// One slot per component id. Index 0 is unused, because ids start at 1.
        /// </summary>
        private readonly byte[] _DeviceType = new byte[(int)ObjectAmountManager.CanComponentCount + 1];

        protected CANDeviceList(DataObjectType type)
            : base(type, ObjectAmountManager.CanComponentCount)
        { }

        protected abstract bool IsOwnType(byte deviceType);

        /// <summary>
        /// Device type of the CAN slot of the current ComponentId.
        /// </summary>
        public byte DeviceType
        {
            get { return _DeviceType[ComponentId]; }
            set
            {
                _DeviceType[ComponentId] = value;
                _Activity[ComponentId] = IsOwnType(value);
            }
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
