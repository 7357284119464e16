namespace Pridenia.PBS.LocationModule.Constants
{
    public class SmartPartNames : CommonModule.Constants.SmartPartNames
    {
        public const string CreateRoomGroupView = "SmartPart://CreateRoomGroupView";
        public const string MoveRoomView = "SmartPart://MoveRoomView";

        /// <summary>
        /// Status and Ibn views exist in parallel for rooms, room groups and gateway groups; each
        /// level has its own identifier.
        /// </summary>
        public const string RoomStatusInformationView = "SmartPart://RoomStatusInformationView";
        public const string RoomGroupStatusInformationView = "SmartPart://RoomGroupStatusInformationView";
        public const string GatewayGroupStatusInformationView = "SmartPart://GatewayGroupStatusInformationView";
        public const string RoomIbnStatusInfoView = "SmartPart://RoomIbnStatusInfoView";
        public const string RoomGroupIbnStatusInfoView = "SmartPart://RoomGroupIbnStatusInfoView";
        public const string GatewayGroupIbnStatusInfoView = "SmartPart://GatewayGroupIbnStatusInfoView";

        /// <summary>
        /// Object-level views, matching the room-level status and Ibn views above.
        /// </summary>
        public const string ExtendedObjectInfoView = "SmartPart://ExtendedObjectInfoView";
        public const string ObjectInfoStatusInformationView = "SmartPart://ObjectInfoStatusInformationView";
        public const string ObjectIbnStatusInfoView = "SmartPart://ObjectIbnStatusInfoView";

        public const string ChimneySweepView = "SmartPart://ChimneySweepView";
        public const string FlowTempOptimizationView = "SmartPart://FlowTempOptimizationView";

        public const string AbsentView = "SmartPartName://AbsentView";
        public const string AttendanceView = "SmartPartName://AttendanceView";
        public const string ComponentBlinkView = "SmartPartName://ComponentBlinkView";
        public const string EditDayNightEndView = "SmartPartName://EditDayNightEndView";
        public const string ExcludeFromGlobalView = "SmartPartName://ExcludeFromGlobalView";
        public const string HeatOptimizationView = "SmartPartName://HeatOptimizationView";
        public const string HeatOffOptimizationView = "SmartPartName://HeatOffOptimizationView";
        public const string NameDescriptionView = "SmartPartName://NameDescriptionView";
        public const string OverdriveView = "SmartPartName://OverdriveView";
        public const string OverdriveNotPossibleView = "SmartPartName://OverdriveNotPossibleView";
        public const string PresetDetailView = "SmartPartName://PresetDetailView";
        public const string TemperatureLevelView = "SmartPartName://TemperatureLevelView";

        /// <summary>
        /// Identifier for the view that copies a configuration.
        /// </summary>
        public const string CopyConfigurationView = "SmartPartName://CopyConfigurationView";

        /// <summary>
        /// Separate identifiers for the per-location and the central week time profile views.
        /// </summary>
        public const string WeekTimeProfileView = "SmartPartName://WeekTimeProfileView";
        public const string CentralWeekTimeProfileView = "SmartPartName://CentralWeekTimeProfileView";
        public const string PumpsMaxSpeedView = "SmartPartName://PumpsMaxSpeedView";
        public const string ExcludeFromCoolingView = "SmartPartName://ExcludeFromCoolingView";
    }
}
