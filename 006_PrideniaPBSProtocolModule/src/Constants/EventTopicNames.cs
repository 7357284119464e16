namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all event topic names used in this solution.
    /// </summary>
    public class EventTopicNames : CommonModule.Constants.EventTopicNames
    {
        /// <summary>
        /// These event topics must match the topic strings used by both the publishers and the
        /// subscribers.
        /// </summary>
        public const string CreateObjectDocumentation = "EventTopic://CreateObjectDocumentation";
        public const string CreatePumpOperationHoursOverview = "EventTopic://CreatePumpOperationHoursOverview";
        public const string OpenCommissioningReport = "EventTopic://OpenCommissioningReport";
        public const string OpenMaintenanceReport = "EventTopic://OpenMaintenanceReport";
    }
}
