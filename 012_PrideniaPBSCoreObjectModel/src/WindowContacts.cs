/*
 * Represents the window contact list, sized by ProjectedComponentCount, which reports itself and
 * every entry as inactive.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.WindowContact_Base)]
    public class WindowContacts : ListObjectBase<WindowContacts, IWindowContact>
    {
        public WindowContacts()
            :base(DataObjectType.WindowContact_Base, ObjectAmountManager.ProjectedComponentCount)
        {
        }
        /// <summary>
        /// Always false, and the setter ignores any value.
        /// </summary>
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
        /// <summary>
        /// Returns false for any index, including one outside the list.
        /// </summary>
        public override bool IsActive(uint i)
        {
            return false;
        }
    }
}
