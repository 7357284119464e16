/*
 * Holds one shared, in-memory table of measured values and serves per-data-point series from it.
 * DoWork resets the progress display and calls ReadMeasuredValues. That method downloads files
 * into a temporary directory, has MeasuredValuesReader parse them into a new table, swaps that
 * table in, deletes the directory and raises OperationComplete. Each Get… method takes a data
 * point number and a scaling factor from the Mapping, selects the matching rows newest first and
 * scales them, and some then drop out-of-range values through the two comparison filters. The
 * instance is dropped when the server interface raises DestroySingletonInstance, so the next Get
 * builds a fresh, empty one.
 */
using System;
using System.Collections.Generic;
using System.Data;

using log4net;

using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class MeasuredValues : IProgressWorker2
    {
        #region Constants
        private static readonly ILog _logger = LogManager.GetLogger(typeof (MeasuredValues));

        /// <summary>
        /// Row filter text for DataTable.Select: data point 12 and component 3 give "DataPoint = 12
        /// AND ComponentId = 3".
        /// </summary>
        private const string SELECT_DATAPOINT = "DataPoint = {0}";
        private const string SELECT_COMPONENT_DATAPOINT = "DataPoint = {0} AND ComponentId = {1}";

        private const string SORT = "Date DESC";

        private const double NO_EXCHANGE_FACTOR = 1D;
        private const double TEMP_EXCHANGE_FACTOR = 0.01;
        #endregion

        #region Member
        /// <summary>
        /// Created lazily by Get and set back to null by the destroy handler; every caller of Get
        /// shares this instance and its table.
        /// </summary>
        private static MeasuredValues _Instance;

        // The data table for the measured values
        private DataTable _Values;

        // Mapping class to read measured values
        private Mapping _Mapping;

        // Reader for measured value files
        private MeasuredValuesReader _MvReader;
        private MeasuredValuesExporter _MvExporter;

        // Cancel operation
        private bool _cancel;
        #endregion

        #region Properties

        /// <summary>
        /// Number of measured values
        /// </summary>
        public int Count
        {
            get { return _Values.Rows.Count; }
        }

        /// <summary>
        /// Check if there is no data available
        /// </summary>
        public bool HasNoData
        {
            get { return Count == 0; }
        }

        /// <summary>
        /// The time of the last download/import of the measured values
        /// </summary>
        public DateTime LastUpdate { get; private set; }

        /// <summary>
        /// Get minimum date, where data is available
        /// </summary>
        public DateTime MinAvailableTime { get; private set; }
        #endregion

        #region General
        public static MeasuredValues Get()
        {
            if (_Instance == null)
            {
                _Instance = new MeasuredValues();
            }

            return _Instance;
        }

        /// <summary>
        /// Starts with an empty five-column table, so Count is 0 and HasNoData is true until a read
        /// succeeds. It also subscribes to the server's destroy event and builds the progress steps
        /// before any DoWork call needs them.
        /// </summary>
        private MeasuredValues()
        {
            _Values = MeasuredValuesReader.CreateTable();
            _Mapping = Mapping.GetMapping();
            _MvReader = new MeasuredValuesReader();
            _MvExporter = new MeasuredValuesExporter(_Mapping);

            ServerInterface.Instance.DestroySingletonInstance += Instance_DestroySingletonInstance;
            
            SetupProgressUI();
        }

        private void SetupProgressUI()
        {
            List<StepInfo> steps = new List<StepInfo>();

            steps.Add(new StepInfo(Resources.MeasuredValuesPrepareDownloadStepText, false));
            steps.Add(new StepInfo(Resources.MeasuredValuesDownloadFilesStepText, true));
            steps.Add(new StepInfo(Resources.MeasuredValuesParseFilesStepText, true));

            Progress = new ProgressUI(steps);
        }

        /// <summary>
        /// Unsubscribes first so the server interface's event no longer references this object,
        /// then nulls the fields and the static reference. A caller still holding the old instance
        /// finds its table and mapping null.
        /// </summary>
        private void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            // Deregister event handler
            ServerInterface.Instance.DestroySingletonInstance -= Instance_DestroySingletonInstance;

            _Values = null;
            _Mapping = null;
            _MvReader = null;
            _MvExporter = null;
            
            _Instance = null;
        }
        #endregion

        /// <summary>
        /// Runs the whole refresh synchronously. If the download fails with an error, the directory
        /// is removed and that error is thrown, so no completion event is raised. If it fails
        /// without an error, the old table is kept but the completion steps below still run.
        /// </summary>
        public void ReadMeasuredValues()
        {
            string tempDir = FileTransferHelper.GetTempDirectory();
            DownloadHelper downloadHelper = new DownloadHelper(Progress, tempDir, FileTransferType.MeasuredValues);

            if (downloadHelper.Download())
            {
                try
                {
                    // The old table is kept until reading succeeds. If ReadData throws, Values
                    // still holds the previous data.
                    DataTable newValues = _MvReader.ReadData(tempDir, ref _cancel, OnFileReadStatus);
                    // Reached whenever ReadData returns, including an early return after
                    // cancellation, which yields only the rows from files read so far.
                    _Values = newValues;
                }
                finally
                {
                    // Runs whether parsing succeeded or threw. An exception from ReadData still
                    // propagates after cleanup, skipping the completion steps and the _cancel
                    // reset.
                    FileTransferHelper.DeleteTempDirIfExists(tempDir);
                }
                // If no files were found or none had lines, the reader's minimum stays
                // DateTime.MaxValue, and so does this property.
                MinAvailableTime = _MvReader.MinDateTime;
            }
            else if (downloadHelper.LastError != null)
            {
                FileTransferHelper.DeleteTempDirIfExists(tempDir);

                throw downloadHelper.LastError;
            }

            Progress.NextStep();

            // Set progress ui to 0 (there is no progress during read file (load data into datatable)).
            Progress.UpdateProgress(0, 0);

            // Also stamped after a download that failed without an error.
            LastUpdate = TimeOfDay.ServerTime.CurrentTime;

            if (OperationComplete != null)
            {
                // Passes the current _cancel flag, which ReadData also sees through its ref
                // parameter before each file; the flag is cleared right after, so the next run
                // starts uncancelled.
                OperationComplete(this, new OperationCompleteArgs(true, _cancel));
            }

            _cancel = false;
        }

        /// <summary>
        /// Get all measured values
        /// </summary>
        public DataTable Values
        {
            get
            {
                // Returns the live table, not a copy. After the next successful read, a reference
                // taken earlier still points to the old table.
                return _Values;
            }
        }
        
        /// <summary>
        /// Scaled outdoor temperatures; readings at or below -100 are dropped, so -100 and -120 go
        /// while -99.5 stays.
        /// </summary>
        public DataTable GetOutdoorTemp()
        {
            return FilterSmallerEqualThan(
                FilterData(_Mapping.OutdoorTemp, _Mapping.OutdoorTempFactor),
                -100);
        }

        /// <summary>
        /// Readings of 100 or more are dropped: 99.9 stays and 100 goes.
        /// </summary>
        public DataTable GetInletSetTempHeater()
        {
            return FilterBiggerEqualThan(
                FilterData(_Mapping.InletSetTempHeater, _Mapping.InletSetTempHeaterFactor),
                100);
        }

        /// <summary>
        /// The component getters select by data point and component id. The set-temperature series
        /// drop values of 100 and above, the current and primary/secondary inlet series drop -100
        /// and below, and valve stroke, room current temperature and the pump series are only
        /// scaled.
        /// </summary>
        public DataTable GetInletSetTempPrimary(int componentId)
        {
            return FilterSmallerEqualThan(
                FilterData(_Mapping.InletSetTempPrimary, componentId, _Mapping.InletSetTempPrimaryFactor),
                -100);
        }

        public DataTable GetInletSetTempSecondary(int componentId)
        {
            return FilterSmallerEqualThan(
                FilterData(_Mapping.InletSetTempSecondary, componentId, _Mapping.InletSetTempSecondaryFactor),
                -100);
        }

        public DataTable GetInletSetTemp(int componentId)
        {
            return FilterBiggerEqualThan(
                FilterData(_Mapping.InletSetTemp, componentId, _Mapping.InletSetTempFactor),
                100);
        }

        public DataTable GetInletCurrentTemp(int componentId)
        {
            return FilterSmallerEqualThan(
                FilterData(_Mapping.InletCurrentTemp, componentId, _Mapping.InletCurrentTempFactor),
                -100);
        }

        public DataTable GetValveStroke(int componentId)
        {
            return FilterData(_Mapping.ValveStroke, componentId, _Mapping.ValveStrokeFactor);
        }

        public DataTable GetRoomCurrentTemp(int componentId)
        {
            return FilterData(_Mapping.RoomCurrentTemp, componentId, _Mapping.RoomCurrentTempFactor);
        }

        public DataTable GetRoomSetTemp(int componentId)
        {
            return FilterBiggerEqualThan(
                FilterData(_Mapping.RoomSetTemp, componentId, _Mapping.RoomSetTempFactor),
                100);
        }

        public DataTable GetRoomSetTempRegulator(int componentId)
        {
            return FilterBiggerEqualThan(
                FilterData(_Mapping.RoomSetTempRegulator, componentId, _Mapping.RoomSetTempRegulatorFactor),
                100);
        }

        public DataTable GetPumpCurrentSpeed(int componentId)
        {
            return FilterData(_Mapping.PumpCurrentSpeed, componentId, _Mapping.PumpCurrentSpeedFactor);
        }

        public DataTable GetPumpSetSpeed(int componentId)
        {
            return FilterData(_Mapping.PumpSetSpeed, componentId, _Mapping.PumpSetSpeedFactor);
        }

        public DataTable GetPumpMediaTemp(int componentId)
        {
            return FilterData(_Mapping.PumpMediaTemp, componentId, _Mapping.PumpMediaTempFactor);
        }

        /// <summary>
        /// Filter source datatable so that only values smaller than compareValue remain.
        /// </summary>
        /// <param name="source">Unfiltered datatable</param>
        /// <param name="compareValue">Value for comparison (value smaller than this is valid)</param>
        /// <returns>All values bigger than or equal to compareValue are removed from datatable</returns>
        protected DataTable FilterBiggerEqualThan(DataTable source, int compareValue)
        {
            // Reads column 1 as the value, so the source must be a two-column table like the ones
            // CreateTableWithValues builds. Row order is kept, so newest-first input stays newest
            // first. The test is strict: with compareValue 100, a value of 100 is removed.
            DataRow[] originalRows = source.Select();
            DataTable resultTable = MeasuredValuesReader.CreateFilterTable();
            object[] rowItems;

            foreach (DataRow row in originalRows)
            {
                rowItems = row.ItemArray;
                double rowValue = Convert.ToDouble(rowItems[1]);

                if (rowValue < compareValue)
                {
                    resultTable.Rows.Add(new object[] { rowItems[0], rowValue });
                }
            }
            return resultTable;
        }

        /// <summary>
        /// Filter source datatable so that only values bigger than compareValue remain.
        /// </summary>
        /// <param name="source">Unfiltered datatable</param>
        /// <param name="compareValue">Value for comparison (value bigger than this is valid)</param>
        /// <returns>All values smaller than or equal to compareValue are removed from datatable</returns>
        protected DataTable FilterSmallerEqualThan(DataTable source, int compareValue)
        {
            // Keeps only values strictly above compareValue: with -100, a value of -100 is removed
            // and -99 stays.
            DataRow[] originalRows = source.Select();
            DataTable resultTable = MeasuredValuesReader.CreateFilterTable();
            object[] rowItems;

            foreach (DataRow row in originalRows)
            {
                rowItems = row.ItemArray;
                double rowValue = Convert.ToDouble(rowItems[1]);

                if (rowValue > compareValue)
                {
                    resultTable.Rows.Add(new object[] { rowItems[0], rowValue });
                }
            }
            return resultTable;
        }

        public void ExportFilteredDataToFile(String filename, Dictionary<DataObjectType, List<int>> items,
            DateTime fromDate, DateTime toDate)
        {
            // Hands the full table to the exporter together with the chosen items and dates; this
            // class applies no filtering of its own.
            _MvExporter.ExportFilteredDataToFile(filename, _Values, items, fromDate, toDate);
        }

        #region Filter Data
        private DataTable FilterData(int dataPoint, double exchangeFactor)
        {
            // Selects every component's rows for the data point, newest first; an unknown data
            // point gives an empty table.
            DataRow[] originalRows = _Values.Select(String.Format(SELECT_DATAPOINT, dataPoint), SORT);

            return CreateTableWithValues(originalRows, exchangeFactor);

        }

        private DataTable FilterData(int dataPoint, int componentId, double exchangeFactor)
        {
            DataRow[] originalRows = _Values.Select(String.Format(SELECT_COMPONENT_DATAPOINT, dataPoint, componentId), SORT);

            return CreateTableWithValues(originalRows, exchangeFactor);
        }

        /// <summary>
        /// Copies Date (column 0) and Value (column 4) of each row into a two-column table,
        /// multiplying the value by the factor. With factor 0.01, a raw 2150 becomes 21.5. The
        /// float column narrows the product to single precision.
        /// </summary>
        private DataTable CreateTableWithValues(DataRow[] values, double exchangeFactor)
        {
            DataTable resultTable = MeasuredValuesReader.CreateFilterTable();
            object[] rowItems;
            
            foreach (DataRow row in values)
            {
                rowItems = row.ItemArray;
                resultTable.Rows.Add(new object[] { rowItems[0], Convert.ToDouble(rowItems[4]) * exchangeFactor });
            }

            return resultTable;
        }
        #endregion
        
        #region IProgressWorker Implementation
        public ProgressUI Progress { get; private set; }

        public void DoWork()
        {
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("Begin getting MeasuredValues log files");
            }

            // Clears progress left over from the previous run before the new read starts.
            Progress.Reset();
            
            ReadMeasuredValues();

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("Begin getting MeasuredValues log files finished");
            }
        }

        /// <summary>
        /// The reader reports files done first and the total second; they are passed on total
        /// first, so after the 2nd of 5 files UpdateProgress gets (5, 2).
        /// </summary>
        private void OnFileReadStatus(int currentFileCount, int totalFileCount)
        {
            Progress.UpdateProgress(totalFileCount, currentFileCount);
        }

        public event EventHandler<OperationCompleteArgs> OperationComplete;
        #endregion

    }
}
