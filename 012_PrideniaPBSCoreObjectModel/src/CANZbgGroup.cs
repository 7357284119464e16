/*
 * Tree node that groups the CAN ZBG devices. Its name is a fixed resource text that ignores
 * writes, and it has no SortOrder of its own. Clone and SameValue build on the base group and add
 * only the name comparison.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Knoten, der die CAN-ZBG repräsentiert
    /// </summary>
    [PluginInfo(type = DataObjectType.CANZbgInstances)]
    public class CANZbgGroup : CANGroupBase<CANZbgGroup>, ITreeObjectInfo
    {
        public CANZbgGroup()
            : base(DataObjectType.CANZbgInstances)
        { }

        public override IDataObject Clone()
        {
            CANZbgGroup o = Create(ComponentId);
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
            CANZbgGroup o = Src as CANZbgGroup;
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
                return Resources.ComponentTree_Name_ZBG;
            }
            // Writes are ignored, and the name is always the resource text.
            set
            {
            }
        }

        #endregion
    }
}
