/*
 * Represents the tree node that groups the CAN gateways. The shared group values and their
 * comparison come from CANGroupBase. SameValue also compares the name, and Clone copies the shared
 * values into a new instance with the same ComponentId. The name always comes from a resource
 * string.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.CanGateways)]
    public class CANGatewayGroup : CANGroupBase<CANGatewayGroup>, ITreeObjectInfo
    {
        public CANGatewayGroup()
            : base(DataObjectType.CanGateways)
        {
        }

        public override IDataObject Clone()
        {
            CANGatewayGroup Dest = Create(ComponentId);
            Clone(Dest);
            return Dest;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;

            // CANGroupBase.SameValue has already confirmed that Src is a CANGroupBase of this
            // type, so this cast only narrows it further.
            CANGatewayGroup OtherAggregatedGroup = (CANGatewayGroup)Src;
            if (OtherAggregatedGroup == null)
                return false;

            return OtherAggregatedGroup.Name == Name;
        }

        #region IOverviewInfo member

        public string Name
        {
            get { return Properties.Resources.ComponentTree_Name_Gateways; }
            // The setter discards the value, so Name always reads the resource string and any
            // assignment, including one made by Clone or a property copy, has no effect.
            set {} // must not be set, name generation only from member info
        }

        #endregion


        #region ITreeObjectInfo member

        public int SortOrder
        {
            // Repeats the base rule: the group sorts by the numeric type id of its object type.
            get { return (int)this.InstObjectType.TypeId; }
        }

        #endregion
    }
}
