/*
 * Builds a pump operating hours report into a protocol DataSet. The constructor loads rooms, room
 * groups and pumps, records the room and pump counts, and maps each room id to the pumps that
 * reference it. Execute then walks the room groups and adds a row per group, per room in the group
 * and per pump in those rooms, linked by the Id, RoomGroupId and RoomId columns. It computes an
 * average operating time per group and finally adds one object summary row and one caption row.
 * SerialAndCountInformation holds a count with minimum and maximum serial number strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class PumpOperationHoursOverviewCommand : ICommandBase
    {
        #region Fields

        private int _roomCount;
        private int _pumpCount;

        private RoomGroups _roomGroups;
        /// <summary>
        /// Keys are room component ids; only rooms with at least one pump get an entry.
        /// </summary>
        private Dictionary<uint, List<Pump>> _roomPumpsDict = new Dictionary<uint, List<Pump>>();

        #endregion

        #region Constructor

        public PumpOperationHoursOverviewCommand()
        {
            Rooms rooms = Rooms.Get();
            rooms.Dispose();
            _roomCount = rooms.Count;

            _roomGroups = RoomGroups.Get();
            _roomGroups.Dispose();

            Pumps pumps = Pumps.Get();
            pumps.Dispose();
            _pumpCount = pumps.Count;

            // Dictionary.Add throws on a repeated key, so rooms must have distinct ComponentId
            // values here. Pumps whose RoomRefId matches no room land in no list but are still
            // counted in _pumpCount.
            foreach (Room room in rooms)
            {
                List<Pump> pumpsForRoom = GetPumpsForRoom(room, pumps);
                if (pumpsForRoom.Count > 0)
                {
                    _roomPumpsDict.Add(room.ComponentId, pumpsForRoom);
                }
            }
        }

        /// <summary>
        /// Linear scan over all pumps for each room, keeping the pumps whose RoomRefId equals the
        /// room's ComponentId in pump order; the result may be empty.
        /// </summary>
        private List<Pump> GetPumpsForRoom(Room room, Pumps pumps)
        {
            var pumpsInRoom = new List<Pump>();

            foreach (var pump in pumps)
            {
                if (pump.RoomRefId == room.ComponentId)
                {
                    pumpsInRoom.Add(pump);
                }
            }

            return pumpsInRoom;
        }

        #endregion

        #region Methods

        public void Execute(DataSet protocol, bool forced)
        {
            foreach (var roomGroup in _roomGroups)
            {
                DataRow roomGroupRow = protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewRoomGroupTable].NewRow();

                roomGroupRow["Id"] = roomGroup.ComponentId;
                roomGroupRow["RoomGroupName"] = string.Format(Resources.RoomGroupFullNameFormat, roomGroup.Name);

                // The group row is added before its average is known; DataRow is a reference type,
                // so the average set later on the same object still appears in the table.
                protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewRoomGroupTable].Rows.Add(roomGroupRow);

                // Total and count start at zero for each group and are accumulated by AddRooms and
                // AddPumps through ref parameters.
                ulong totalPumpOperatingHour = 0;
                int pumpCount = 0;
                AddRooms(protocol, roomGroup.Rooms, roomGroup.ComponentId, ref totalPumpOperatingHour, ref pumpCount);

                UInt32 averagePumpOperatingHour = 0;
                // Integer division truncates, so 250 hours over 3 pumps gives 83; with no pumps
                // the division is skipped and the column shows a dash.
                if (pumpCount != 0)
                    averagePumpOperatingHour = (UInt32)(totalPumpOperatingHour / (UInt32)pumpCount);

                roomGroupRow["AveragePumpOperatingHours"] =
                    String.Format(Resources.PumpOperationHoursOverviewReportCaption_AveragePumpOperatingHours,
                                  pumpCount > 0 ? averagePumpOperatingHour.ToString() : "-");
            }

            AddObjectSummaryData(protocol);
            AddCaptionData(protocol);
        }

        private void AddRooms(DataSet protocol, IList<Room> roomList, uint roomGroupId, ref ulong totalPumpOperatingHours, ref int pumpCount)
        {
            // Every room of the group gets a row, even one without pumps; only rooms found in the
            // map add to the pump count and get pump rows.
            foreach (Room room in roomList)
            {
                DataRow row = protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewRoomTable].NewRow();

                row["Id"] = room.ComponentId;
                row["RoomGroupId"] = roomGroupId;
                row["RoomName"] = string.Format(Resources.RoomFullNameFormat, room.Name);

                protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewRoomTable].Rows.Add(row);

                List<Pump> roomPumps;
                if (_roomPumpsDict.TryGetValue(room.ComponentId, out roomPumps))
                {
                    pumpCount += roomPumps.Count;
                    AddPumps(protocol, room.ComponentId, roomPumps, ref totalPumpOperatingHours);
                }
            }
        }

        private static void AddPumps(DataSet protocol, uint roomId, List<Pump> roomPumps, ref ulong totalPumpOperatingHour)
        {
            foreach (Pump pump in roomPumps)
            {
                // Each pump adds its OperatingHours to the group total shared through the ref
                // parameter.
                totalPumpOperatingHour += pump.OperatingHours;

                DataRow row = protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewTable].NewRow();

                row["Id"] = pump.ComponentId;
                row["RoomId"] = roomId;
                row["PumpName"] = string.Format(Resources.PumpFullNameFormat, pump.Name);
                row["PumpOperatingHours"] = String.Format(Resources.PumpOperationHoursOverviewReportCaption_PumpOperatingHours, pump.OperatingHours);

                protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewTable].Rows.Add(row);
            }
        }

        private void AddObjectSummaryData(DataSet protocol)
        {
            DataRow row = protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewObjectSummaryTable].NewRow();

            // The summary counts cover all loaded rooms and pumps, not just those reached through
            // room groups.
            row["RoomGroupCount"] = _roomGroups.Count;
            row["RoomCount"] = _roomCount;
            row["PumpCount"] = _pumpCount;

            protocol.Tables[ProtocolConfiguration.DataSetPumpOperationHoursOverviewObjectSummaryTable].Rows.Add(row);
        }

        private static void AddCaptionData(DataSet protocol)
        {
            // Holds the localized caption texts for the report, one row per Execute call.
            DataRow row = protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].NewRow();

            row["ProtocolName"] = Resources.PumpOperationHoursOverviewReportCaption_ProtocolName;
            row["Page"] = Resources.ReportCaption_Page;
            row["ObjectSummary"] = Resources.PumpOperationHoursOverviewReportCaption_ObjectSummary;
            row["RoomCount"] = Resources.PumpOperationHoursOverviewReportCaption_RoomCount;
            row["PumpCount"] = Resources.PumpOperationHoursOverviewReportCaption_PumpCount;
            row["RoomGroupCount"] = Resources.PumpOperationHoursOverviewReportCaption_RoomGroupCount;
            row["OperatingHoursPresentation"] = Resources.PumpOperationHoursOverviewReportCaption_OperatingHoursPresentation;

            protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].Rows.Add(row);
        }

        #endregion
    }

    internal struct SerialAndCountInformation
    {
        public int Count;
        public string minSerialNumber;
        public string maxSerialNumber;

        public SerialAndCountInformation(int count, string minSerialNumber, string maxSerialNumber)
        {
            Count = count;
            this.minSerialNumber = minSerialNumber;
            this.maxSerialNumber = maxSerialNumber;
        }
    }
}
