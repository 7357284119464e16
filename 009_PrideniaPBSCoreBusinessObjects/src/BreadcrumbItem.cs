/*
 * Immutable entry of a breadcrumb path holding the type, id and full name copied from one tree
 * item; only code in the same assembly can create it.
 */
using Csla;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class BreadcrumbItem
    {
        public DataObjectType DataObjectType { get; private set; }
        public uint ComponentId { get; private set; }
        public string FullName { get; private set; }

        internal BreadcrumbItem(DataObjectType type, uint componentId, string fullName)
        {
            DataObjectType = type;
            ComponentId = componentId;
            FullName = fullName;
        }
    }

}
