/*
 * Defines one DataSet type per protocol, each building its named tables in its constructor from a
 * space-separated list of column names. Protocol commands fill these tables by table and column
 * name, so the strings here must match the ones they write. CommandQueue<T> builds its file name
 * from the type name, creates empty sets through the parameterless constructor, and deserialises
 * saved files back into these types.
 */
using System.Data;

namespace Pridenia.PBS.ProtocolModule.DataSets
{
    /// <summary>
    /// The protocols' data sets: one per protocol, with the tables and columns its commands fill.
    /// </summary>
    public abstract class ProtocolDataSet : DataSet
    {
        /// <summary>
        /// Columns are added by name only, so each one takes DataColumn's default string type. A
        /// table name or column name that is already present makes Add throw
        /// DuplicateNameException, which stops the constructor.
        /// </summary>
        protected void AddTable(string name, string columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns.Split(' '))
                table.Columns.Add(column);
        }
    }

    public class HeaderProtocol : ProtocolDataSet
    {
        public HeaderProtocol()
        {
            // CommandQueue<T>.LoadProtocol checks the Header table. A loaded file whose Header
            // table is missing or has no rows is deleted and replaced by an empty set.
            AddTable("Header", "Date Name Address EquipmentNumber Comment");
            AddTable("Caption", "HeaderName HeaderAddress HeaderDate HeaderEquipmentNumber FooterComment FooterDate FooterSign FooterCustomer FooterCaption");
        }
    }

    public class CommissioningProtocol : ProtocolDataSet
    {
        public CommissioningProtocol()
        {
            AddTable("Caption", "ProtocolName Page Step1CheckPrerequisites Step2RoomAssignment Step3BuildCheck Step4SystemTests Step5BackupGsd Step6PumpDeaeration");
            AddTable("WizardResults", "Step1CheckPrerequisitesInfo Step2SystemUpdateInfo Step2SystemUpdateResultText Step2RoomAssignmentInfo Step2RoomAssignmentResultText Step3CheckBuildInfo Step4SystemTestsInfo Step5BackupGsdInfo Step5BackupGsdResultText Step6PumpDeaerationInfo Step6PumpDeaerationResultText");
            AddTable("Prerequisites", "Name Result");
            AddTable("CheckBuild", "Name Result");
            AddTable("SystemTests", "TestName TestInfo TestResult");
        }
    }

    public class ErrorProtocol : ProtocolDataSet
    {
        public ErrorProtocol()
        {
            AddTable("Errors", "Id ErrorTextId ErrorClass ErrorText ComponentType ComponentTypeText Component InstanceNumber");
            AddTable("Caption", "ProtocolName Page Title NoErrorInfo ContentNr ContentId ContentType ContentComponent ContentErrorText");
        }
    }

    public class SaveUserSettings : ProtocolDataSet
    {
        public SaveUserSettings()
        {
            // These names match the ones AddNewUserSettingsRow writes, including the SetTemperatur
            // spelling. If one side is renamed alone, the DataRow indexer throws ArgumentException
            // for the unknown column.
            AddTable("UserSettings", "Id ParentId LocationType LocationName SetTemperatur CurrentTemperature FpTemp EcoTemp MaxTemp MinTemp ComfortTemp EcoTempCooling MaxTempCooling MinTempCooling ComfortTempCooling DayEnd NightEnd");
            // AddNewScheduleRows fills UserSettingsId with the Guid of the owning UserSettings row
            // and LocationId with the location key. No DataRelation ties this table to
            // UserSettings.
            AddTable("Schedule", "Id UserSettingsId LocationId DayName StartTime EndTime Temperature TemperatureCooling");
            AddTable("Caption", "ProtocolName Page");
        }
    }

    public class ObjectDocumentation : ProtocolDataSet
    {
        public ObjectDocumentation()
        {
            AddTable("ObjectDocumentation", "EquipmentNumber InstallationScheme ServerSerialNumber ServerHardwareVersion ServerSoftwareVersion UsedPswVersion HeaterConnection GfzConnection MixerControl ConnectionDistributorOrHeatingSurface PumpCountFlowReturn SinglePumpSerialNumber WindowConntacts PumpCount LowestPumpSerialNumber HighestPumpSerialNumber RtsCount LowestRtsSerialNumber HighestRtsSerialNumber RbgCoCount LowestRbgCoSerialNumber HighestRbgCoSerialNumber RbgPrCount LowestRbgPrSerialNumber HighestRbgPrSerialNumber ZbgCoCount LowestZbgCoSerialNumber HighestZbgCoSerialNumber");
            AddTable("Caption", "ProtocolName Page EquipmentNumber InstallationScheme ServerDetails ServerSerialNumber ServerHardwareVersion ServerSoftwareVersion ServerVersionInformation UsedPswVersion HeaterConnection GfzConnection MixerControl ConnectionDistributorOrHeatingSurface PumpDetails PumpCount PumpCountFlowReturn SinglePumpSerialNumber LowestPumpSerialNumber HighestPumpSerialNumber PumpVersionInformation RuiDetails RuiVersionInformation RtsCount LowestRtsSerialNumber HighestRtsSerialNumber RbgCoCount LowestRbgCoSerialNumber HighestRbgCoSerialNumber RbgPrCount LowestRbgPrSerialNumber HighestRbgPrSerialNumber ZbgCoCount LowestZbgCoSerialNumber HighestZbgCoSerialNumber WindowConntacts OtherDetails OtherDetailsVersionInformation");
        }
    }

    public class PumpOperationHoursOverview : ProtocolDataSet
    {
        public PumpOperationHoursOverview()
        {
            AddTable("RoomGroup", "Id RoomGroupName AveragePumpOperatingHours");
            AddTable("Room", "Id RoomGroupId RoomName");
            AddTable("PumpOperationHours", "Id RoomId PumpName PumpOperatingHours");
            AddTable("ObjectSummary", "RoomGroupCount RoomCount PumpCount");
            AddTable("Caption", "ProtocolName Page ObjectSummary RoomCount PumpCount RoomGroupCount OperatingHoursPresentation");
        }
    }
}
