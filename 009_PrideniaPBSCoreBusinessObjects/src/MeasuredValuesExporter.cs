/*
 * Writes selected measured values to a semicolon-separated text file. ExportFilteredDataToFile
 * stores the source table in _Values, which every Get method reads. For each requested object type
 * it pulls rows whose DataPoint equals a Mapping number and whose Date lies in the inclusive
 * range. For primary loops, rooms and pumps, the rows must also match each listed ComponentId.
 * Matching rows are copied into a fresh table whose view is sorted newest first. CreateCsvFile
 * then writes a bracketed header block and one line per row of that view.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    internal class MeasuredValuesExporter
    {
        #region Consts
        /// <summary>
        /// Select filter strings; dates are embedded as #date# literals in the invariant culture
        /// (DATE_LITERAL_FORMAT), which the filter reads the same on every culture; both bounds are
        /// inclusive.
        /// </summary>
        private const string SELECT_DATAPOINT_DATE_MIN_MAX = "DataPoint = {0} AND Date >= #{1}# AND Date <= #{2}#";
        private const string SELECT_COMPONENT_DATAPOINT_DATE_MIN_MAX = "DataPoint = {0} AND ComponentId = {1} AND Date >= #{2}# AND Date <= #{3}#";
        /// <summary>
        /// Month before day with a 24-hour clock inside the # literals. Fractions of a second are
        /// dropped, so a bound with milliseconds is cut back to its whole second.
        /// </summary>
        private const string DATE_LITERAL_FORMAT = "MM/dd/yyyy HH:mm:ss";
        /// <summary>
        /// Used both for every Select and for the final view, so the file lists rows newest first.
        /// </summary>
        private const string SORT = "Date DESC";
        /// <summary>
        /// Separates fields in data rows; the column header line writes the same character through
        /// its own format string.
        /// </summary>
        private const char CSV_SEPERATOR = ';';
        #endregion

        #region Properties
        /// <summary>
        /// Assigned at the start of each export, before any filtering, so the Get methods are only
        /// valid after that assignment.
        /// </summary>
        private DataTable _Values;

        /// <summary>
        /// Supplies the DataPoint numbers that identify each kind of measurement in the source
        /// table.
        /// </summary>
        private Mapping _Mapping;
        #endregion

        #region Constructor
        public MeasuredValuesExporter(Mapping mapping)
        {
            _Mapping = mapping;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Heater entries ignore their id list and add outdoor and heater inlet set values once.
        /// The other three types add their measurements once per listed component id, and keys of
        /// any other type add nothing. Rows are appended without checking, so an id listed twice is
        /// exported twice.
        /// </summary>
        public void ExportFilteredDataToFile(string filename, DataTable Values, Dictionary<DataObjectType, List<int>> items, DateTime fromDate, DateTime toDate)
        {
            _Values = Values;
            // Rows are added by ItemArray, so the source table's columns must match this schema in
            // count and order.
            DataTable exportData = MeasuredValuesReader.CreateTable();
            foreach (KeyValuePair<DataObjectType, List<int>> pair in items)
            {
                if (pair.Key == DataObjectType.Heater)
                {
                    AddRowsToTable(exportData, GetOutdoorTempValues(fromDate, toDate));
                    AddRowsToTable(exportData, GetInletSetTempHeaterValues(fromDate, toDate));
                }
                else if (pair.Key == DataObjectType.PrimaryLoop)
                {
                    foreach (int componentId in pair.Value)
                    {
                        AddRowsToTable(exportData, GetInletSetTempPrimaryValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetInletSetTempSecondaryValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetInletSetTempValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetInletCurrentTempValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetValveStrokeValues(componentId, fromDate, toDate));
                    }
                }
                else if (pair.Key == DataObjectType.Room)
                {
                    foreach (int componentId in pair.Value)
                    {
                        AddRowsToTable(exportData, GetRoomCurrentTempValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetRoomSetTempValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetRoomSetTempRegulatorValues(componentId, fromDate, toDate));
                    }
                }
                else if (pair.Key == DataObjectType.Pump)
                {
                    foreach (int componentId in pair.Value)
                    {
                        AddRowsToTable(exportData, GetPumpCurrentSpeedValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetPumpSetSpeedValues(componentId, fromDate, toDate));
                        AddRowsToTable(exportData, GetPumpMediaTempValues(componentId, fromDate, toDate));
                    }
                }
            }
            // Only the view is sorted, which sets the order CreateCsvFile enumerates; rows from
            // different measurements end up interleaved by date.
            exportData.DefaultView.Sort = SORT;
            CreateCsvFile(filename, exportData, fromDate, toDate);
        }

        /// <summary>
        /// Writes the current time, object name, cleaned object address, a blank line, the date
        /// range and another blank line. Then come the captions of the first five columns and the
        /// rows. Dates and values use ToString in the current culture, and the caption line needs
        /// at least five columns.
        /// </summary>
        private void CreateCsvFile(string filename, DataTable exportData, DateTime fromDate, DateTime toDate)
        {
            ProtocolHeader header = ProtocolHeader.Instance;
            // The single-path constructor overwrites an existing file.
            StreamWriter sw = new StreamWriter(filename);
            sw.WriteLine(string.Format("[{0}]", DateTime.Now));
            sw.WriteLine(string.Format("[{0}]", header.ObjectName));
            sw.WriteLine(string.Format("[{0}]", header.ObjectAddressCleaned));
            sw.WriteLine();
            sw.WriteLine(string.Format("[{0} - {1}]", fromDate, toDate));
            sw.WriteLine();
            Int32 cols = exportData.Columns.Count;
            sw.WriteLine(string.Format("{0};{1};{2};{3};{4}",
                exportData.Columns[0].Caption,
                exportData.Columns[1].Caption,
                exportData.Columns[2].Caption,
                exportData.Columns[3].Caption,
                exportData.Columns[4].Caption));
            foreach (DataRowView drv in exportData.DefaultView)
            {
                DataRow dataRow = drv.Row;
                for (int i = 0; i < cols; i++)
                {
                    // DBNull fields write nothing and leave two adjacent separators; five columns
                    // with the third null give a;b;;d;e.
                    if (!Convert.IsDBNull(dataRow[i]))
                    {
                        sw.Write(dataRow[i].ToString());
                    }
                    // Separators go only between fields, so a row of n columns has n-1 of them and
                    // none at the end.
                    if (i < cols - 1)
                    {
                        sw.Write(CSV_SEPERATOR);
                    }
                }
                sw.Write(sw.NewLine);
            }
            sw.Close();
        }

        /// <summary>
        /// Values are copied rather than the rows themselves, because a DataRow that already
        /// belongs to _Values cannot be added to another table.
        /// </summary>
        private void AddRowsToTable(DataTable exportData, DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                exportData.Rows.Add(row.ItemArray);
            }
        }

        /// <summary>
        /// Builds a filter such as DataPoint = 7 AND Date &gt;= #from# AND Date &lt;= #to#. The
        /// sort order of this array has no effect on the file, since the result is re-sorted
        /// through the view.
        /// </summary>
        private DataRow[] GetFilteredData(int dataPoint, DateTime fromDate, DateTime toDate)
        {
            return _Values.Select(string.Format(SELECT_DATAPOINT_DATE_MIN_MAX, dataPoint, fromDate.ToString(DATE_LITERAL_FORMAT, CultureInfo.InvariantCulture), toDate.ToString(DATE_LITERAL_FORMAT, CultureInfo.InvariantCulture)), SORT);
        }

        /// <summary>
        /// Same as the overload above plus a ComponentId equality, used for every per-component
        /// measurement.
        /// </summary>
        private DataRow[] GetFilteredData(int dataPoint, int componentId, DateTime fromDate, DateTime toDate)
        {
            return _Values.Select(string.Format(SELECT_COMPONENT_DATAPOINT_DATE_MIN_MAX, dataPoint, componentId, fromDate.ToString(DATE_LITERAL_FORMAT, CultureInfo.InvariantCulture), toDate.ToString(DATE_LITERAL_FORMAT, CultureInfo.InvariantCulture)), SORT);
        }

        /// <summary>
        /// Outdoor temperature has no component, so it uses the overload without ComponentId, as
        /// does the heater inlet set value below.
        /// </summary>
        private DataRow[] GetOutdoorTempValues(DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.OutdoorTemp, fromDate, toDate);
        }

        private DataRow[] GetInletSetTempHeaterValues(DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.InletSetTempHeater, fromDate, toDate);
        }

        /// <summary>
        /// This and each Get method after it only picks a Mapping field; the filtering is the same
        /// for all.
        /// </summary>
        private DataRow[] GetInletSetTempPrimaryValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.InletSetTempPrimary, componentId, fromDate, toDate);
        }

        private DataRow[] GetInletSetTempSecondaryValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.InletSetTempSecondary, componentId, fromDate, toDate);
        }

        private DataRow[] GetInletSetTempValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.InletSetTemp, componentId, fromDate, toDate);
        }

        private DataRow[] GetInletCurrentTempValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.InletCurrentTemp, componentId, fromDate, toDate);
        }

        private DataRow[] GetValveStrokeValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.ValveStroke, componentId, fromDate, toDate);
        }

        private DataRow[] GetRoomCurrentTempValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.RoomCurrentTemp, componentId, fromDate, toDate);
        }

        private DataRow[] GetRoomSetTempValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.RoomSetTemp, componentId, fromDate, toDate);
        }

        private DataRow[] GetRoomSetTempRegulatorValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.RoomSetTempRegulator, componentId, fromDate, toDate);
        }
        private DataRow[] GetPumpCurrentSpeedValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.PumpCurrentSpeed, componentId, fromDate, toDate);
        }

        private DataRow[] GetPumpSetSpeedValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.PumpSetSpeed, componentId, fromDate, toDate);
        }
        private DataRow[] GetPumpMediaTempValues(int componentId, DateTime fromDate, DateTime toDate)
        {
            return GetFilteredData(_Mapping.PumpMediaTemp, componentId, fromDate, toDate);
        }
        #endregion
    }
}
