/*
 * Picks Room or RoomGroup by the data-object type derived from the key and returns it as
 * IConfiguration, or null for any other type.
 */
using Csla;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class ConfigurationFactory
    {
        public static IConfiguration Get(string key)
        {
            if (DataObjectType.Room == Key.GetDataObjectType(key))
            {
                return Room.Get(key);
            }
            else if (DataObjectType.RoomGroup == Key.GetDataObjectType(key))
            {
                return RoomGroup.Get(key);
            }
            return null;
        }
    }
}
