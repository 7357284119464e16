/*
 * List object over ITreeObjectInfo elements, passing 255 to the list base. It never reports itself
 * or any element as active: the Active setter discards its value, and IsActive returns false for
 * every index.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.TreeObjects)]
    public class TreeObjects : ListObjectBase<TreeObjects, ITreeObjectInfo>
    {
        public TreeObjects()
            : base(DataObjectType.TreeObjects, 255) { }
        public override bool Active
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        public override bool IsActive(uint i)
        {
            return false;
        }

    }
}
