/*
 * Value record for one reported event. The event id, component type and component id are filled
 * when the server's event bytes are decoded, and three text fields come alongside. The == operator
 * compares all six fields, with strings compared by value, and != negates it. Equals and
 * GetHashCode keep the default value-type behaviour.
 */
using System;

namespace Pridenia.PBS.Core.ObjectModel
{
    public struct ErrorInfo
    {
        public uint EventID;
        public byte ComponentType;
        public byte ComponentID;
        public string InstanceName;
        public string EventText;
        public string ComponentTypeText;

        public static bool operator ==(ErrorInfo Dst, ErrorInfo Src)
        {
            bool srcnull = object.Equals(null, Src);
            bool dstnull = object.Equals(null, Dst);

            if (srcnull && dstnull)
            {
                return true;
            }
            else if (srcnull || dstnull)
            {
                return false;
            }

            return Dst.EventID == Src.EventID && Dst.ComponentID == Src.ComponentID && Dst.ComponentType == Src.ComponentType
                && Dst.InstanceName == Src.InstanceName && Dst.EventText == Src.EventText && Dst.ComponentTypeText == Src.ComponentTypeText;
        }

        public static bool operator !=(ErrorInfo Dst, ErrorInfo Src)
        {
            return !(Src == Dst);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
