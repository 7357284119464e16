/*
 * Adds grid layout setting keys to the common module's setting names.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class SettingNames : CommonModule.Constants.SettingNames
    {
        /// <summary>
        /// Each key is a composite format string, so fill {0} with string.Format first; a value
        /// "Loc" gives "Loc.RoomListGridLayout".
        /// </summary>
        public const string RoomListGridLayout = "{0}.RoomListGridLayout";
        public const string RoomGroupListGridLayout = "{0}.RoomGroupListGridLayout";
        public const string ObjectInfoListGridLayout = "{0}.ObjectInfoListGridLayout";
    }
}
