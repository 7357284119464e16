/*
 * Central names used by the protocol commands: report file names, a file name format and the names
 * of the DataTables each command looks up in the protocol DataSet.
 */
namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains several protocol specific configurations which are used by this solution.
    /// </summary>
    public class ProtocolConfiguration
    {
        /// <summary>
        /// These are public static fields rather than constants, so any code can reassign them at
        /// run time. The single placeholder takes a name, so ErrorReport becomes ErrorReport.rpt.
        /// </summary>
        public static string ProtocolFileFormat = "{0}.rpt";
        public static string ProtocolFileErrorProtocolName = "ErrorReport";
        public static string ProtocolFileSaveUserSettingsName = "UserSettingsReport";
        public static string ProtocolFileCommissioningProtocolName = "CommissioningReport";
        public static string ProtocolFileObjectDocumentationProtocolName = "ObjectDocuReport";
        public static string ProtocolPumpOperatingHoursOverviewProtocolName = "PumpOperationHourReport";
        public static string MaintenanceReportLorrobexServiceFileName = "MaintenanceReport_DALVOLIA_Service.pdf";
        public static string CommissioningReportLorrobexServiceFileName = "CommissioningReport_DALVOLIA_Service.pdf";
        public static string MaintenanceReportFileName = "MaintenanceReport.pdf";
        public static string CommissioningReportFileName = "CommissioningReport.pdf";
        public static string DataSetHeaderTable = "Header";
        public static string DataSetCaptionTable = "Caption";
        public static string DataSetErrorTable = "Errors";
        public static string DataSetObjectDocumentationTable = "ObjectDocumentation";

        /// <summary>
        /// These four tables receive the room group, room, pump and summary rows of the pump
        /// operating hours report. Each name must match a table in the DataSet, since the Tables
        /// indexer returns null for an unknown name.
        /// </summary>
        public static string DataSetPumpOperationHoursOverviewRoomGroupTable = "RoomGroup";
        public static string DataSetPumpOperationHoursOverviewRoomTable = "Room";
        public static string DataSetPumpOperationHoursOverviewTable = "PumpOperationHours";
        public static string DataSetPumpOperationHoursOverviewObjectSummaryTable = "ObjectSummary";

        public static string DataSetPrerequisitesTable = "Prerequisites";
        public static string DataSetCheckBuildTable = "CheckBuild";
        public static string DataSetCommissioningWizResultTable = "WizardResults";
        public static string DataSetCommissioningSystemTestsTable = "SystemTests";
    }
}
