/*
 * Collects object documentation for the protocol: server versions and flags, the equipment number,
 * the window contact count, and pump counts. It also finds the lowest and highest serial numbers
 * of the pumps and of four RUIType device groups. All data is read in the constructor into fields.
 * Execute then writes it as one row into the object documentation table and adds one caption row
 * with the localized labels. Serial ranges come from two passes over each collection, one for the
 * minimum and one for the maximum, and both passes skip serials that SerialNumber flags with
 * error.
 */
using System;
using System.Data;
using System.Linq;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// This class reads the object documentation information from the business objects
    /// and fills it into the dataset, which is given to this class.
    /// </summary>
    public class ObjectDocumentationCommand : ICommandBase
    {
        private ServerState _server;
        private BuildingInformation _buildingInfo;
        /// <summary>
        /// Pump counts are split by each Pump's IsInInlet flag, so their sum equals the count
        /// stored in _pumpInfo.
        /// </summary>
        private int _pumpCountFlow;
        private int _pumpCountReturn;
        /// <summary>
        /// Each of these fields holds a count plus the lowest and highest serial strings for one
        /// device group. The serial strings stay "-" when no valid serial was found.
        /// </summary>
        private SerialAndCountInformation _pumpInfo;
        private SerialAndCountInformation _rtsInfo;
        private SerialAndCountInformation _rgbCoInfo;
        private SerialAndCountInformation _rgbPrInfo;
        private SerialAndCountInformation _zgbCoInfo;
        private int _windowContactCount;

        public ObjectDocumentationCommand()
        {
            // Every business object list is fetched here, so Execute does no lookups of its own
            // and writes what was read at construction.
            _server = ServerState.Get();
            _server.Dispose();
            _buildingInfo = BuildingInformation.Get();
            _buildingInfo.Dispose();
            Components components = Components.Get();
            components.Dispose();
            RTSs _rtus = RTSs.Get();
            _rtus.Dispose();
            RUIs _rguis = RUIs.Get();
            _rguis.Dispose();

            // GetPumpInformation fills _pumpCountFlow, _pumpCountReturn and _pumpInfo directly,
            // rather than returning values.
            GetPumpInformation();

            // The same Components list is scanned once per RUIType. Each call only looks at
            // components whose DeviceType equals that enum member's integer value.
            SetupRUIFirmwareAndCountInformation(components, out _rtsInfo, RUIType.RTU);
            SetupRUIFirmwareAndCountInformation(components, out _rgbCoInfo, RUIType.RGBCO);
            SetupRUIFirmwareAndCountInformation(components, out _rgbPrInfo, RUIType.RGBPR);
            SetupRUIFirmwareAndCountInformation(components, out _zgbCoInfo, RUIType.ZGBCO);
            WindowContacts windowContacts = WindowContacts.Get();
            windowContacts.Dispose();
            // Only the number of window contacts is kept; the collection itself is not stored in a
            // field.
            _windowContactCount = windowContacts.Count;

        }

        /// <summary>
        /// Counts the components of one RUIType and finds their lowest and highest serial numbers
        /// as ordered by SerialNumber's comparison operators. The count includes components whose
        /// serial has error set, but those never become the minimum or maximum. Example: three
        /// matching components with serials A, B and one unparseable, where A &lt; B, give count 3,
        /// minimum A and maximum B. If none of them parse, both serials stay "-".
        /// </summary>
        private void SetupRUIFirmwareAndCountInformation(Components componentlist, out SerialAndCountInformation firmwareAndCountInfo, RUIType rUIType)
        {
            Component minComponent = null;
            Component maxComponent = null;
            int ruiCount = 0;
            string strSerMin = "-";
            foreach (Component c in componentlist)
            {
                if (c.DeviceType == (int)rUIType)
                {
                    ruiCount++;
                    SerialNumber actSerial = new SerialNumber(c.SerialNumberHex);
                    // The first matching component is a candidate because minComponent is still
                    // null. An unparseable one leaves minComponent null, so the next match is
                    // tried as the first again. Later candidates are compared against the serial
                    // string of the current minimum.
                    if (minComponent == null || new SerialNumber(strSerMin) > actSerial)
                    {
                        if (!actSerial.error)
                        {
                            minComponent = c;
                            strSerMin = c.SerialNumberHex;
                        }
                    }
                }
            }
            // The second pass repeats the scan with the comparison reversed. It does not count
            // again, because ruiCount was completed in the first pass.
            string strSerMax = "-";
            foreach (Component c in componentlist)
            {
                if (c.DeviceType == (int)rUIType)
                {
                    SerialNumber actSerial = new SerialNumber(c.SerialNumberHex);
                    if (maxComponent == null || new SerialNumber(strSerMax) < actSerial)
                    {
                        if (!actSerial.error)
                        {
                            maxComponent = c;
                            strSerMax = c.SerialNumberHex;
                        }
                    }
                }
            }
            // minComponent and maxComponent only steer the scans; only the count and the two
            // serial strings leave the method.
            firmwareAndCountInfo = new SerialAndCountInformation(ruiCount, strSerMin, strSerMax);
        }

        /// <summary>
        /// Serial ranges come from the CanPumps list, while the total count and the flow/return
        /// split come from the Pumps list. The count and the serial range are therefore taken from
        /// different collections.
        /// </summary>
        private void GetPumpInformation()
        {
            Pumps pumps = Pumps.Get();
            CanPumps canPumps = CanPumps.Get();
            pumps.Dispose();
            CanPump minPump = null;
            CanPump maxPump = null;
            _pumpCountFlow = 0;
            _pumpCountReturn = 0;

            string strSerMin = "-";
            foreach (CanPump p in canPumps)
            {
                SerialNumber actSerial = new SerialNumber(p.SerialNumberHex);
                // Here the candidate is compared against a fresh SerialNumber built from the
                // current minimum pump's serial, rather than from a saved string.
                if (minPump == null || new SerialNumber(minPump.SerialNumberHex) > actSerial)
                {
                    if (!actSerial.error)
                    {
                        minPump = p;
                        strSerMin = p.SerialNumberHex;
                    }
                }
            }
            // "-" remains as the result if the CanPumps list is empty or every serial in it has
            // error set; the same holds for strSerMin above.
            string strSerMax = "-";
            foreach (CanPump p in canPumps)
            {
                SerialNumber actSerial = new SerialNumber(p.SerialNumberHex);
                if (maxPump == null || new SerialNumber(maxPump.SerialNumberHex) < actSerial)
                {
                    if (!actSerial.error)
                    {
                        maxPump = p;
                        strSerMax = p.SerialNumberHex;
                    }
                }
            }

            // Every pump lands in exactly one bucket: IsInInlet true counts as flow, false as
            // return. Example: pumps with IsInInlet true, true, false give flow 2, return 1 and a
            // total of 3.
            foreach (Pump p in pumps)
            {
                if (p.IsInInlet)
                {
                    _pumpCountFlow++;
                }
                else
                {
                    _pumpCountReturn++;
                }
            }
            // The count stored here is pumps.Count, not the number of CAN pumps scanned for
            // serials.
            _pumpInfo = new SerialAndCountInformation(pumps.Count, strSerMin, strSerMax);
        }

        #region ICommandBase Members

        /// <summary>
        /// Builds one object documentation row from the constructor's fields and adds it before the
        /// caption row. The dataset must contain both tables with the column names used here.
        /// Calling Execute twice adds a second pair of rows.
        /// </summary>
        public void Execute(DataSet protocol, bool forced)
        {
            DataRow rowHeader = protocol.Tables[ProtocolConfiguration.DataSetObjectDocumentationTable].NewRow();

            rowHeader["UsedPswVersion"] = _server.UsedPswVersion;
            rowHeader["ServerSoftwareVersion"] = _server.FirmwareVersionFormatted;
            rowHeader["ServerHardwareVersion"] = _server.HardwareVersion.ToString();
            rowHeader["ServerSerialNumber"] = _server.HardwareSerialNumberHex;

            rowHeader["EquipmentNumber"] = _buildingInfo.EquipmentNumber;

            rowHeader["InstallationScheme"] = _server.PlantDiagram;
            // This column and SinglePumpSerialNumber below are always written as empty strings.
            rowHeader["ConnectionDistributorOrHeatingSurface"] = string.Empty;
            // The resource format string receives the flow count as argument 0 and the return
            // count as argument 1. For example, 2 and 1 are inserted at {0} and {1}.
            rowHeader["PumpCountFlowReturn"] = string.Format(Resources.ObjectDocumentationReport_PumpCountFlowReturnFormat, _pumpCountFlow, _pumpCountReturn);
            rowHeader["SinglePumpSerialNumber"] = string.Empty;

            // Boolean server flags are turned into the localized yes and no texts rather than
            // stored as booleans.
            rowHeader["HeaterConnection"] = _server.HeaterAnalogOutActive ? Resources.Report_ValueYes: Resources.Report_ValueNo;
            rowHeader["MixerControl"] = _server.MixerControlProjected ? Resources.Report_ValueYes: Resources.Report_ValueNo;
            rowHeader["GfzConnection"] = _server.ToGfzConnected ? Resources.Report_ValueYes: Resources.Report_ValueNo;
            rowHeader["WindowConntacts"] = _windowContactCount.ToString();
            // All five device groups go through one helper, which writes the count, lowest and
            // highest serial into the column names passed in.
            AddFirmwareAndCountData(rowHeader, "PumpCount", "LowestPumpSerialNumber", "HighestPumpSerialNumber", _pumpInfo);
            AddFirmwareAndCountData(rowHeader, "RtsCount", "LowestRtsSerialNumber", "HighestRtsSerialNumber", _rtsInfo);
            AddFirmwareAndCountData(rowHeader, "RbgCoCount", "LowestRbgCoSerialNumber", "HighestRbgCoSerialNumber", _rgbCoInfo);
            AddFirmwareAndCountData(rowHeader, "RbgPrCount", "LowestRbgPrSerialNumber", "HighestRbgPrSerialNumber", _rgbPrInfo);
            AddFirmwareAndCountData(rowHeader, "ZbgCoCount", "LowestZbgCoSerialNumber", "HighestZbgCoSerialNumber", _zgbCoInfo);


            protocol.Tables[ProtocolConfiguration.DataSetObjectDocumentationTable].Rows.Add(rowHeader);
            AddCaptionData(protocol);
        }

        /// <summary>
        /// Static because it uses only resources. The caption row holds one label per data column,
        /// plus section heading labels.
        /// </summary>
        private static void AddCaptionData(DataSet protocol)
        {
            DataRow rowCaption = protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].NewRow();

            rowCaption["ProtocolName"] = Resources.ObjectDocumentationReportCaption_ProtocolName;
            rowCaption["Page"] = Resources.ReportCaption_Page;
            rowCaption["UsedPswVersion"] = Resources.ObjectDocumentationReportCaption_UsedPswVersion;
            rowCaption["ServerSoftwareVersion"] = Resources.ObjectDocumentationReportCaption_ServerSoftwareVersion;
            rowCaption["ServerHardwareVersion"] = Resources.ObjectDocumentationReportCaption_ServerHardwareVersion;
            rowCaption["ServerSerialNumber"] = Resources.ObjectDocumentationReportCaption_ServerSerialNumber;

            rowCaption["EquipmentNumber"] = Resources.ObjectDocumentationReportCaption_EquipmentNumber;

            rowCaption["InstallationScheme"] = Resources.ObjectDocumentationReportCaption_InstallationScheme;
            rowCaption["ConnectionDistributorOrHeatingSurface"] = Resources.ObjectDocumentationReportCaption_ConnectionDistributorOrHeatingSurface;
            rowCaption["PumpCountFlowReturn"] = Resources.ObjectDocumentationReportCaption_PumpCountFlowReturn;
            rowCaption["SinglePumpSerialNumber"] = Resources.ObjectDocumentationReportCaption_SinglePumpSerialNumber;

            rowCaption["HeaterConnection"] = Resources.ObjectDocumentationReportCaption_HeaterConnection;
            rowCaption["MixerControl"] = Resources.ObjectDocumentationReportCaption_MixerControl;
            rowCaption["GfzConnection"] = Resources.ObjectDocumentationReportCaption_GfzConnection;
            rowCaption["WindowConntacts"] = Resources.ObjectDocumentationReportCaption_WindowConntacts;
            rowCaption["PumpCount"] = Resources.ObjectDocumentationReportCaption_PumpCount;
            rowCaption["LowestPumpSerialNumber"] = Resources.ObjectDocumentationReportCaption_LowestPumpSerialNumber;
            rowCaption["HighestPumpSerialNumber"] = Resources.ObjectDocumentationReportCaption_HighestPumpSerialNumber;
            rowCaption["RtsCount"] = Resources.ObjectDocumentationReportCaption_RtsCount;
            rowCaption["LowestRtsSerialNumber"] = Resources.ObjectDocumentationReportCaption_LowestRtsSerialNumber;
            rowCaption["HighestRtsSerialNumber"] = Resources.ObjectDocumentationReportCaption_HighestRtsSerialNumber;
            rowCaption["RbgCoCount"] = Resources.ObjectDocumentationReportCaption_RbgCoCount;
            rowCaption["LowestRbgCoSerialNumber"] = Resources.ObjectDocumentationReportCaption_LowestRbgCoSerialNumber;
            rowCaption["HighestRbgCoSerialNumber"] = Resources.ObjectDocumentationReportCaption_HighestRbgCoSerialNumber;
            rowCaption["RbgPrCount"] = Resources.ObjectDocumentationReportCaption_RbgPrCount;
            rowCaption["LowestRbgPrSerialNumber"] = Resources.ObjectDocumentationReportCaption_LowestRbgPrSerialNumber;
            rowCaption["HighestRbgPrSerialNumber"] = Resources.ObjectDocumentationReportCaption_HighestRbgPrSerialNumber;
            rowCaption["ZbgCoCount"] = Resources.ObjectDocumentationReportCaption_ZbgCoCount;
            rowCaption["LowestZbgCoSerialNumber"] = Resources.ObjectDocumentationReportCaption_LowestZbgCoSerialNumber;
            rowCaption["HighestZbgCoSerialNumber"] = Resources.ObjectDocumentationReportCaption_HighestZbgCoSerialNumber;

            // Section heading labels follow; all four *VersionInformation columns reuse the same
            // resource text.
            rowCaption["ServerDetails"] = Resources.ObjectDocumentationReportCaption_ServerDetails;
            rowCaption["ServerVersionInformation"] = Resources.ObjectDocumentationReportCaption_VersionInformation;
            rowCaption["PumpDetails"] = Resources.ObjectDocumentationReportCaption_PumpDetails;
            rowCaption["PumpVersionInformation"] = Resources.ObjectDocumentationReportCaption_VersionInformation;
            rowCaption["RuiDetails"] = Resources.ObjectDocumentationReportCaption_RuiDetails;
            rowCaption["RuiVersionInformation"] = Resources.ObjectDocumentationReportCaption_VersionInformation;
            rowCaption["OtherDetails"] = Resources.ObjectDocumentationReportCaption_OtherDetails;
            rowCaption["OtherDetailsVersionInformation"] = Resources.ObjectDocumentationReportCaption_VersionInformation;
            
            protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].Rows.Add(rowCaption);
        }

        /// <summary>
        /// The count is written as text, like the other columns. The serial strings are copied as
        /// found, so "-" appears wherever no valid serial existed.
        /// </summary>
        private static void AddFirmwareAndCountData(DataRow row, string countKey, string lowestKey, string heighesKey, SerialAndCountInformation information)
        {

            row[countKey] = information.Count.ToString();
            row[lowestKey] = information.minSerialNumber;
            row[heighesKey] = information.maxSerialNumber;
        }
        #endregion
    }
}
