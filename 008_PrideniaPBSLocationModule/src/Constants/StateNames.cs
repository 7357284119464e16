/*
 * Extends the common module's state names with keys for this module's shared items. A key names
 * the slot where one object is stored, such as the selected room, the room group list or the
 * object an edit view is working on. The same literal string has to be used to write and to read a
 * slot, so changing a value breaks every place that uses it.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class StateNames : CommonModule.Constants.StateNames
    {
        /// <summary>
        /// Keys for the selected room, room group and object info items, and for the list of room
        /// groups.
        /// </summary>
        public const string RoomItem = "State://RoomItem";
        public const string RoomGroupItem = "State://RoomGroupItem";
        public const string RoomGroupsList = "State://RoomGroupsList";
        public const string ObjectInfoItem = "State://ObjectInfoItem";
        public const string BuildingInformationItem = "State://BuildingInformationItem";
        /// <summary>
        /// Keys for the items edited by the function box views. Each one pairs with a
        /// SmartPartNames view of a similar name.
        /// </summary>
        public const string AbsentItem = "State://AbsentItem";
        public const string AttendanceItem = "State://AttendanceItem";
        public const string ComponentBlinkItem = "State://ComponentBlinkItem";
        public const string DayNightEndTime = "State://DayNightEndTime";
        public const string ExcludeFromGlobalItem = "State://ExcludeFromGlobalItem";
        public const string HeatOptimizationItem = "State://HeatOptimizationItem";
        public const string HeatOffOptimizationItem = "State://HeatOffOptimizationItem";
        public const string NameDescriptionItem = "State://NameDescriptionItem";
        public const string OverdriveItem = "State://OverdriveItem";
        public const string PresetLocationItem = "State://PresetLocationItem";
        public const string TemperatureLevelItem = "State://TemperatureLevelItem";
        /// <summary>
        /// Key for the item that holds a configuration being copied.
        /// </summary>
        public const string ConfigurationCopy = "State://ConfigurationCopy";
        public const string FlowTempOptimizationItem = "State://FlowTempOptimizationItem";
        /// <summary>
        /// The central and the per-location week profiles use separate keys, so the two can be held
        /// at the same time.
        /// </summary>
        public const string WeekProfileCentralItem = "State://WeekProfileCentralItem";
        public const string WeekProfileItem = "State://WeekProfileItem";
        public const string MoveRoomItem = "State://MoveRoomItem";
        public const string LocationInfoItem = "State://LocationInfoItem";
        public const string ExcludeFromCoolingItem = "State://ExcludeFromCoolingItem";
    }
}
