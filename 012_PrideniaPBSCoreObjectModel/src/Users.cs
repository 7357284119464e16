/*
 * Holds the list of User items, sized by UserCount, and links its Active flag to the read-only
 * "Usr_Active" data point.
 */
using Pridenia.Gdv.Communication;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.Gdv.Util;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type=DataObjectType.Users)]
    public class Users: ListObjectBase<Users, User>
    {
        static Users()
        {
            AddReadOnlyDataPointToDictionary("Active", "Usr_Active");
        }

        public Users()
            : base(DataObjectType.Users, ObjectAmountManager.UserCount)
        {
        }
    }
}
