/*
 * Downloads the device error log through DownloadHelper into a temporary directory, reads the
 * single error.txt found there, and parses each space-separated line into a row of a typed
 * ErrorLog data table. DoWork drives a run in this order: reset progress, replace the table,
 * download, read the file into _FileContent, parse it with AddValuesToTable, delete the temporary
 * directory, then raise OperationComplete. Get hands out one shared instance, and that instance is
 * dropped when the server interface raises DestroySingletonInstance. Data exposes the parsed rows,
 * but Export writes the raw text last read, not the table.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.IO;
using System.Reflection;
using log4net;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using ErrorLogTableDataTable = Pridenia.PBS.Core.BusinessObjects.Log.ErrorLogDataSet.ErrorLogTableDataTable;
using ErrorLogTableRow = Pridenia.PBS.Core.BusinessObjects.Log.ErrorLogDataSet.ErrorLogTableRow;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class ErrorLog : IProgressWorker2
    {

        #region Singleton

        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Get creates this on its first call, and Instance_DestroySingletonInstance resets it to
        /// null, so the next Get builds a fresh instance with an empty table.
        /// </summary>
        private static ErrorLog _Instance = null;
        public static ErrorLog Get()
        {
            if (_Instance == null)
            {
                _Instance = new ErrorLog();
            }

            return _Instance;
        }

        #endregion

        /// <summary>
        /// The separator is a space, so String.Split gives one column per space. Two adjacent
        /// spaces produce an empty column that shifts every later column index.
        /// </summary>
        private const char CSV_SEPERATOR = ' ';
   
        #region Members

        /// <summary>
        /// DoWork replaces this with a new instance at the start of each run, so a reference taken
        /// earlier from Data keeps pointing at the previous run's rows.
        /// </summary>
        private ErrorLogTableDataTable table;
        private ProgressUI _Progress;
        private bool _cancel;

        #endregion

        #region Ctor / Dtor

        private ErrorLog()
        {
            table = new ErrorLogTableDataTable();
            // This subscription ties the instance's life to the server interface; the handler
            // unsubscribes and clears the shared instance.
            ServerInterface.Instance.DestroySingletonInstance += new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
            SetupProgressUI();
        }

        private void SetupProgressUI()
        {
            // Three progress steps are registered. DoWork itself only calls UpdateProgress and
            // NextStep on them, and DownloadHelper is given the same ProgressUI.
            List<StepInfo> steps = new List<StepInfo>();
            steps.Add(new StepInfo(Properties.Resources.ErrorLogPrepareDownloadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.ErrorLogDownloadFileStepText, true));
            steps.Add(new StepInfo(Properties.Resources.ErrorLogParseFileStepText, true));
            _Progress = new ProgressUI(steps);
        }

        private void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            // After this, Get no longer returns this object; a caller that kept a reference can
            // still use it.
            ServerInterface.Instance.DestroySingletonInstance -= new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
            _Instance = null;
        }

        #endregion

        #region Properties

        public ErrorLogTableDataTable Data
        {
            get
            {
                return table;
            }
        }

        public int Count
        {
            get
            {
                return table.Rows.Count;
            }
        }

        public bool HasNoData 
        { 
            get
            {
                return Count == 0;
            }
        }

        #endregion

        /// <summary>
        /// Holds the raw text of the last file read. Only ReadCompleteFile replaces it, so a run
        /// that finds no error.txt leaves the previous text in place for Export.
        /// </summary>
        private string _FileContent = string.Empty;

        /// <summary>
        /// Parses data line by line into new rows of table. The expected layout, split on spaces,
        /// is: date, time, ERR=n, CLASS=n, DEV=n, ID=n, then free description text. Lines starting
        /// with "Buffer full" and lines rejected by Functions.IsLineStartValidForLog are logged and
        /// skipped. Any exception on a line, such as too few columns or an unparseable number or
        /// date, is logged by the inner catch, and only that line is dropped.
        /// </summary>
        private static void AddValuesToTable(string data, string fileName, ErrorLogTableDataTable table)
        {
            
            StringReader reader = new StringReader(data);
			string line = string.Empty;
			try
			{
				// ReadLine returns null at the end of data, which ends the loop, so an empty data
				// string yields no rows.
				while ((line = reader.ReadLine()) != null)
				{
					try
					{
						//Ignore "(Buffer full)" message
						if (line.StartsWith("Buffer full", StringComparison.OrdinalIgnoreCase))
						{
							if (_logger.IsWarnEnabled)
							{
								_logger.Warn(string.Format("Buffer of file '{0}' is full", fileName));
							}
							// continue moves on to the next line without creating a row.
							continue;
						}

						//Ignore invalid lines
						if (!Functions.IsLineStartValidForLog(line))
						{
							if (_logger.IsErrorEnabled)
							{
								_logger.Error(string.Format("Invalid line in file '{0}': {1}", fileName, line));
							}
							continue;
						}

						// Rows.Add at the end is what attaches the row to the table, so a line
						// that fails part way leaves no partial row.
						ErrorLogTableRow row = table.NewErrorLogTableRow();

						string[] columns = line.Split(CSV_SEPERATOR);

						// read date
						string dateString = columns[0];
						string timeString = columns[1];
						// A time such as 12:30:15,250 becomes 12:30:15.250. Date and time are then
						// rejoined with a comma and parsed with Functions.DateTimeFormat.
						timeString = timeString.Replace(',', '.');
						row.Date = Convert.ToDateTime(dateString + "," + timeString, Functions.DateTimeFormat);

						// err
						string errorKeyword = columns[2];
						// break, unlike continue, leaves the while loop. A keyword mismatch here
						// or in the three checks below therefore stops parsing, and all remaining
						// lines of the file are left out.
						if (!errorKeyword.StartsWith("ERR=", StringComparison.OrdinalIgnoreCase))
							break;

						// Substring(4) drops the four-character prefix, so ERR=17 gives 17. A
						// non-numeric remainder throws, and the catch skips the line.
						row.ErrorNumber = Convert.ToInt32(errorKeyword.Substring(4));

						// error class
						string errorClassKeyword = columns[3];
						if (!errorClassKeyword.StartsWith("CLASS=", StringComparison.OrdinalIgnoreCase))
							break;

						row.ErrorClass = Convert.ToInt32(errorClassKeyword.Substring(6));

						//Deviceart
						string deviceKeyword = columns[4];
						if (!deviceKeyword.StartsWith("DEV=", StringComparison.OrdinalIgnoreCase))
							break;

						row.DeviceId = Convert.ToInt32(deviceKeyword.Substring(4));

						//componentid
						string idKeyword = columns[5];
						if (!idKeyword.StartsWith("ID=", StringComparison.OrdinalIgnoreCase))
							break;

						row.ComponentId = Convert.ToInt32(idKeyword.Substring(3));

						//rest is description
						int descriptionIndex = line.IndexOf(idKeyword) + idKeyword.Length + 1;
						// The description starts one character past the first occurrence of the ID
						// column, which skips the separating space; for "... ID=7 Pump stopped"
						// the index lands on "P". A line that ends right after the ID column makes
						// Substring throw, and the catch drops that line.
						row.Description = line.Substring(descriptionIndex).Trim();

						table.Rows.Add(row);
					}
					catch (Exception ex)
					{
						// Only the exception message is logged, and parsing continues with the
						// next line.
						_logger.ErrorFormat("Invalid line in ErrorLog-File {0}. Exception: {1}", fileName, ex.Message);
					}
				}
			}
			finally
			{
				// This runs even when the loop ends through break or an unexpected exception.
				reader.Close();
			}
        }

        private void ReadCompleteFile(string file)
        {
            StreamReader reader = new StreamReader(file);
            // If ReadToEnd throws, _FileContent stays empty instead of keeping the previous file's
            // text.
            _FileContent = string.Empty;
            try
            {

                _FileContent = reader.ReadToEnd();
            }
            finally
            {
                reader.Close();
            }

        }

        public ProgressUI Progress
        {
            get
            {
                return _Progress; 
            }
        }

        /// <summary>
        /// Runs one download-and-parse cycle synchronously. Download errors reported in
        /// DownloadHelper.LastError are rethrown after the temporary directory is removed. Parsing
        /// failures are rethrown wrapped in an exception carrying the Exception_ErrorParsing
        /// resource text. OperationComplete is raised only when no exception escapes.
        /// </summary>
        public void DoWork()
        {
            _cancel = false;
            Progress.Reset();

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("Begin getting Errorlog");
            }

          

            table = new ErrorLogTableDataTable();


            // Each run works in its own temporary directory, which is removed in the finally below
            // or before a download error is rethrown.
            string tempPath = FileTransferHelper.GetTempDirectory();

            // create helper
            var helper = new DownloadHelper(Progress, tempPath, FileTransferType.Errorlog);
            if (helper.Download())
            {
                try
                {
                    string localFile = Path.Combine(tempPath, "error.txt");
                    if (File.Exists(localFile))
                    {
                        // Progress for parsing is a single unit: 0 of 1 before reading, 1 of 1
                        // after the rows are added.
                        _Progress.UpdateProgress(1, 0);
                        ReadCompleteFile(localFile);
                        AddValuesToTable(_FileContent, localFile, table);
                        _Progress.UpdateProgress(1, 1);
                    }
                    else
                    {
                        if (_logger.IsDebugEnabled)
                        {
                            _logger.Debug("Getting Errorlog file failed: no file where successfull downloaded");
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (_logger.IsDebugEnabled)
                    {
                        _logger.Debug("Parsing Errorlog file failed", ex);
                    }
                    // Wrapping keeps the original exception as InnerException.
                    throw new Exception(Properties.Resources.Exception_ErrorParsing, ex);
                }
                finally
                {
                    FileTransferHelper.DeleteTempDirIfExists(tempPath);
                }
            }
            else
            {
                // A false Download with no LastError is not treated as an error: the method goes
                // on, finishes with an empty table and raises OperationComplete.
                if (helper.LastError != null)
                {
                    FileTransferHelper.DeleteTempDirIfExists(tempPath);
                    throw helper.LastError;
                }
            }
            // Moves progress to the next step and clears its counters before listeners are told
            // the run is complete.
            Progress.NextStep();
            Progress.UpdateProgress(0, 0);
            if (OperationComplete != null)
            {
                OperationComplete(this, new OperationCompleteArgs(true, _cancel));
            }

            _cancel = false;

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("Getting Errorlog finished successful");
            }
        }

        public event EventHandler<OperationCompleteArgs> OperationComplete;

        /// <summary>
        /// Writes the raw text of the last file read and overwrites filePath. Before any file has
        /// been read, this creates an empty file.
        /// </summary>
        public void Export(string filePath)
        {
            using (TextWriter writer = new StreamWriter(filePath, false))
            {
                writer.Write(_FileContent);
            }
        }
    }
}
