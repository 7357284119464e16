/*
 * Holds a controller's error log in a DataSet with one table, where each row is one log line. The
 * table and row classes are typed wrappers over that table. They override the row factory so that
 * NewRow and the indexer hand out ErrorLogTableRow instances with typed properties.
 */
using System;
using System.Data;

namespace Pridenia.PBS.Core.BusinessObjects.Log
{
    /// <summary>
    /// Typed data set of the controller's error log: one table ErrorLogTable, one row a log line.
    /// </summary>
    [Serializable]
    public class ErrorLogDataSet : DataSet
    {
        public ErrorLogDataSet()
        {
            DataSetName = "ErrorLogDataSet";
            Tables.Add(new ErrorLogTableDataTable());
        }

        /// <summary>
        /// This lookup by name works only because the table's constructor passes the same name,
        /// "ErrorLogTable".
        /// </summary>
        public ErrorLogTableDataTable ErrorLogTable => (ErrorLogTableDataTable)Tables["ErrorLogTable"];

        public class ErrorLogTableDataTable : DataTable
        {
            public ErrorLogTableDataTable() : base("ErrorLogTable")
            {
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("ErrorNumber", typeof(int));
                Columns.Add("ErrorClass", typeof(int));
                Columns.Add("DeviceId", typeof(int));
                Columns.Add("ComponentId", typeof(int));
                Columns.Add("Description", typeof(string));
            }

            public ErrorLogTableRow this[int index] => (ErrorLogTableRow)Rows[index];
            public ErrorLogTableRow NewErrorLogTableRow() => (ErrorLogTableRow)NewRow();
            /// <summary>
            /// GetRowType and NewRowFromBuilder make every row this table creates an
            /// ErrorLogTableRow, so the casts in the indexer and in NewErrorLogTableRow hold.
            /// </summary>
            protected override Type GetRowType() => typeof(ErrorLogTableRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ErrorLogTableRow(builder);
        }

        public class ErrorLogTableRow : DataRow
        {
            internal ErrorLogTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The value-type getters unbox directly, so reading a field that holds DBNull throws
            /// InvalidCastException.
            /// </summary>
            public DateTime Date { get => (DateTime)this["Date"]; set => this["Date"] = value; }
            public int ErrorNumber { get => (int)this["ErrorNumber"]; set => this["ErrorNumber"] = value; }
            public int ErrorClass { get => (int)this["ErrorClass"]; set => this["ErrorClass"] = value; }
            public int DeviceId { get => (int)this["DeviceId"]; set => this["DeviceId"] = value; }
            public int ComponentId { get => (int)this["ComponentId"]; set => this["ComponentId"] = value; }
            /// <summary>
            /// Unlike the other getters, this one uses "as", so a DBNull description reads as null
            /// instead of throwing.
            /// </summary>
            public string Description { get => this["Description"] as string; set => this["Description"] = value; }
        }
    }
}
