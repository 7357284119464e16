/*
 * Identifies a data object by its type and component number. Two separate instances that name the
 * same type and component count as equal under ==, != and Equals. The shared NoInst value stands
 * for the NoObject type at the default component.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    /*********** Definitions about DataObjectID *****************/
    public class DataObjectID
    {
        public DataObjectType TypeId;
        public uint ComponentId;
        /// <summary>
        /// Built once by the static constructor, so every caller of NoInst gets the same instance.
        /// </summary>
        private static DataObjectID _NoInst;
        public static DataObjectID NoInst { get { return _NoInst; } }

        static DataObjectID()
        {
            _NoInst= new DataObjectID(DataObjectType.NoObject, ObjectBase.DEFAULT_COMPONENTID);
        }

        public DataObjectID(DataObjectType TypeId) : this(TypeId, ObjectBase.DEFAULT_COMPONENTID) { }

        public DataObjectID( DataObjectType TypeId, uint ComponentId)
        {
            this.TypeId = TypeId;
            this.ComponentId = ComponentId;
        }



        public static bool operator ==(DataObjectID Dst, DataObjectID Src)
        {
            // The casts to object keep these null tests from calling this operator again, which
            // would recurse without end.
            bool SrcIsNull = null == (object)Src;
            bool DstIsNull = null == (object)Dst;

            if (SrcIsNull && DstIsNull)
                return true;
            if (SrcIsNull || DstIsNull)
                return false;

            return ((Src.TypeId == Dst.TypeId) && (Src.ComponentId == Dst.ComponentId));
        }

        public static bool operator !=(DataObjectID Dst, DataObjectID Src)
        {
            return Src == Dst ? false : true;
        }

        public override bool Equals(object obj)
        {
            var id = obj as DataObjectID;
            if (id == null)
            {
                return false;
            }
            return TypeId == id.TypeId && ComponentId == id.ComponentId;
        }

        public override int GetHashCode()
        {
            // The component is shifted into the upper 16 bits and ORed with the type value. For
            // example, component 2 with a type whose value is 3 gives 0x20003. Equal IDs always
            // give equal hashes, as Equals requires.
            return (int)(ComponentId << 16 | (int)TypeId);
        }
    }
}
