/*
 * Models one CAN gateway as a data object, adding serial number, name, variant, version, teach-in
 * flag and function button state to the gateway values it inherits from GatewayDetailInfo. The
 * static constructor maps the function button state to a readable and writable data point.
 * SameValue checks the base values first and only then compares the gateway's own fields. Clone
 * builds a new instance with the same ComponentId, copies the inherited detail values through the
 * protected base helper, then copies the gateway fields. The tree properties place every gateway
 * under the CanGateways group and order it by teach-in state and id.
 */
using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CanGateway)]
    public class CANGateway : GatewayDetailInfo<CANGateway>, ITreeObjectInfo, ICanDeviceCommon
    {
        public CANGateway()
            : base(DataObjectType.CanGateway)
        {

        }

        static CANGateway()
        {
            // Runs once for the type, before the first instance is used, and links the
            // FunctionButtonState property to the "CAN_FKT_ButtonState" data point with High
            // registration mode.
            AddReadWriteDataPointToDictionary("FunctionButtonState", "CAN_FKT_ButtonState", TargetInfo.RegistrationMode.High);
        }

        public byte FunctionButtonState { get; set; }
        public uint CanId
        {
            get
            {
                // The CAN id is not stored separately; it always equals the object's ComponentId.
                return ComponentId;
            }
        }
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                // The cast runs only after base.SameValue has returned true; a Src of any other
                // type makes the cast throw InvalidCastException instead of returning false.
                CANGateway canGateway = (CANGateway)Src;
                return (canGateway.SerialNo == this.SerialNo) &&
                        (canGateway.SwVersion == this.SwVersion) &&
                        (canGateway.Name == this.Name) &&
                        (canGateway.ErrorText == this.ErrorText) &&
                        (canGateway.DeviceVariant == this.DeviceVariant) &&
                        (canGateway.FunctionButtonState == this.FunctionButtonState) &&
                        (canGateway.VersionNumber == this.VersionNumber) &&
                        (canGateway.IsTeachedIn == this.IsTeachedIn);
            }
            return false;

        }

        public override IDataObject Clone()
        {
            CANGateway Dest = Create(this.ComponentId);

            // The base helper copies the inherited detail values such as LED mode, DC values and
            // error text, but not the reference count or FirstReadIn, so these are set below.
            Clone(Dest);

            Dest._RefCount = _RefCount;
            Dest.FirstReadIn = this.FirstReadIn;
            Dest.SerialNo = this.SerialNo;
            Dest.SwVersion = this.SwVersion;
            Dest.FunctionButtonState = this.FunctionButtonState;
            Dest.Name = this.Name;
            Dest.ErrorText = this.ErrorText;
            Dest.IsTeachedIn = this.IsTeachedIn;
            Dest.DeviceVariant = this.DeviceVariant;
            Dest.VersionNumber = this.VersionNumber;
            return Dest;
        }

        #region ICanDevice Members

        public ushort DeviceVariant { get; set; }
        public string Name { get; set; }

        public byte? ErrorState
        {
            // Yields 2 when ErrorText has any characters and 0 otherwise. ErrorText must not be
            // null here: Length on null throws, whereas HasError uses IsNullOrEmpty.
            get { return (byte?)(this.ErrorText.Length > 0 ? 2 : 0); }
        }

        #endregion

        #region ITreeObjectInfo Member

        public uint? ParentId
        {
            // Every CAN gateway reports the fixed parent id 1.
            get { return 1; }
        }

        public DataObjectType ParentObjectType
        {
            get { return DataObjectType.CanGateways; }
        }

        public ulong? SerialNumber
        {
            get { return SerialNo; }
        }

        public int SortOrder
        {
            // Taught-in gateways get 1000 added to their id. For example, ComponentId 5 gives 1005
            // when taught in and 5 when not, so taught-in gateways rank above the others while ids
            // stay below 1000.
            get { return (Convert.ToInt32(IsTeachedIn) * 1000) + (int)ComponentId; }
        }

        public bool IsTeachedIn { get; set;}

        public bool HasError
        {
            get { return (!String.IsNullOrEmpty(this.ErrorText)); }
        }

        #endregion

        #region IOverviewInfo member

        public bool HasName
        {
            get { return false; }
        }

        public string ParentName
        {
            get
            {
                return Properties.Resources.CanGatewayParentName;
            }  
        }

        public string TypeName
        {
            get 
            {
                // Only the low byte of DeviceVariant is compared, so variants that differ only in
                // the high byte get the same type name.
                if ((byte)DeviceVariant == (byte)GatewayVariant.KNX)
                    return Properties.Resources.ComponentName_KNX_Gateway; 
                return Properties.Resources.ComponentName_Gateway; 
            }
        }

        #endregion


        public UInt64 SerialNo { get; set; }

        public UInt32 VersionNumber { get; set; }
    }
}
