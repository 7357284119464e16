/*
 * Builds and parses tree keys of the form "type.componentId", where type is the integer value of a
 * DataObjectType.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using Pridenia.PBS.Core.Contract;

    /// <summary>
    /// Represents the key of a TreeItem.
    /// </summary>
    public class Key
    {
        public static string Get(DataObjectType type)
        {
            // Uses 1 as the component id, so Get(type) equals Get(type, 1); a type value of 5
            // gives "5.1".
            return string.Format("{0}.1", (int)type);
        }

        public static string Get(DataObjectType type, uint componentId)
        {
            return string.Format("{0}.{1}", (int)type, componentId);
        }

        public static DataObjectType GetDataObjectType(string key)
        {
            try
            {
                // Any failure, such as a null key or a non-numeric first part, yields
                // UndefinedDataObjectType instead of an exception.
                return (DataObjectType)Convert.ToInt32(key.Split('.')[0]);
            }
            catch
            {
                return DataObjectType.UndefinedDataObjectType;
            }
        }

        public static uint GetComponentId(string key)
        {
            try
            {
                // "5.17" gives 17; a key without a dot fails on index 1 and, like any other parse
                // error, returns 0.
                return Convert.ToUInt32(key.Split('.')[1]);
            }
            catch
            {
                return 0;
            }
        }
    }
}
