/*
 * Root tree node for all CAN devices found. It reports no parent id, an Invalid parent type, a
 * fixed sort order of 1000 and the teach-in resource text as its name. Clone relies on the base
 * group copy, and SameValue adds only a name check.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Stellt alle gefundenen CAN-Geräte dar
    /// </summary>
    [PluginInfo(type = DataObjectType.CANRoot)]
    public class CANRootGroup : CANGroupBase<CANRootGroup>, ITreeObjectInfo
    {
        public CANRootGroup()
            : base(DataObjectType.CANRoot)
        { }

        public override IDataObject Clone()
        {
            CANRootGroup o = Create(ComponentId);
            Clone(o);
            return o;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
            {
                return false;
            }
            // Uses as instead of a direct cast, so a Src of another type gives false rather than
            // an exception.
            CANRootGroup o = Src as CANRootGroup;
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
                return Resources.ComponentTree_Name_TeachIn;
            }
            // Writes are ignored, and the name is always the resource text.
            set
            {
            }
        }

        public override uint? ParentId
        {
            get
            {
                return null;
            }
        }
        public override DataObjectType ParentObjectType
        {
            get
            {
                return DataObjectType.Invalid;
            }
        }
        /// <summary>
        /// A constant, so the root's position does not depend on any id.
        /// </summary>
        public override int SortOrder
        {
            get
            {
                return 1000;
            }
        }
        #endregion
    }
}
