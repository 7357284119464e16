/*
 * Tree node that groups the CAN RUI devices. Its name is a fixed resource text that ignores
 * writes, and its sort order is the numeric id of its own object type. Clone and SameValue build
 * on the base group and add only the name.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Knoten, der die CAN-RUI repräsentiert
    /// </summary>
    [PluginInfo(type = DataObjectType.CANRuiInstances)]
    public class CANRuiGroup : CANGroupBase<CANRuiGroup>, ITreeObjectInfo
    {
        public CANRuiGroup()
            : base(DataObjectType.CANRuiInstances)
        { }

        public override IDataObject Clone()
        {
            CANRuiGroup o = Create(ComponentId);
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
            CANRuiGroup o = Src as CANRuiGroup;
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
                return Resources.ComponentTree_Name_RUI;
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
