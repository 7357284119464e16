/*
 * Adds this module's child work item identifiers to the common module's work item names.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class WorkItemNames : CommonModule.Constants.WorkItemNames
    {
        /// <summary>
        /// Identifiers for the work items that hold the room diagram and the object temperature
        /// chart.
        /// </summary>
        public const string RoomDiagramChildWI = "WorkItem://RoomDiagramChildWI";
        public const string ObjectTemperatureChartWI = "WorkItem://ObjectTemperatureChartWI";
    }
}
