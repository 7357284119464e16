/*
 * Tree node that groups the CAN RTS devices. Its name is a fixed resource text that ignores
 * writes, and its sort order is the numeric id of its own object type. Clone and SameValue build
 * on the base group and add only the name.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Knoten, der die CAN-RTS repräsentiert
    /// </summary>
    [PluginInfo(type = DataObjectType.CANRtsInstances)]
    public class CANRtsGroup : CANGroupBase<CANRtsGroup>, ITreeObjectInfo
    {
        public CANRtsGroup()
            : base(DataObjectType.CANRtsInstances)
        { }

        public override IDataObject Clone()
        {
            CANRtsGroup o = Create(ComponentId);
            Clone(o);
            return o;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
            {
                return false;
            }
            // A Src of another type gives false instead of a cast exception.
            CANRtsGroup o = Src as CANRtsGroup;
            if (o == null)
            {
                return false;
            }
            return o.Name == this.Name;
        }

        #region ITreeObjectInfo Members

        public string Name
        {
            get
            {
                return Resources.ComponentTree_Name_RTS;
            }
            set
            {
            }
        }

        /// <summary>
        /// The sort key follows the type id of this node's object type.
        /// </summary>
        public int SortOrder
        {
            get
            {
                return (int)InstObjectType.TypeId;
            }
        }

        #endregion
    }
}
