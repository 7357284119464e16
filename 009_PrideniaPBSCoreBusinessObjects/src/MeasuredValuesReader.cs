/*
 * Turns a directory of gzip-compressed, semicolon-separated text files into one DataTable with the
 * columns Date, DataPointDirectory, DataPoint, ComponentId and Value. ReadData walks the .gz
 * files. For each one, AddMeasuredValuesToTable decompresses it into a temporary file through
 * UnzipFile, Decompress and Pump, parses it line by line, and deletes the temporary file.
 * MinDateTime tracks the earliest date seen during the latest ReadData call.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;

using Pridenia.PBS.Core.BusinessObjects.Helper;

namespace Pridenia.PBS.Core.BusinessObjects
{
    internal class MeasuredValuesReader
    {
        private const string FILE_SEARCH_PATTERN = "*.gz";

        private const char CSV_SEPERATOR = ';';

        #region Tablename / Values

        private const string TABLE_NAME = "MeasuredValues";
        private const string COLUMN_DATE = "Date";
        private const string COLUMN_DATAPOINTDIRECTORY = "DataPointDirectory";
        private const string COLUMN_DATAPOINT = "DataPoint";
        private const string COLUMN_COMPONENTID = "ComponentId";
        private const string COLUMN_VALUE = "Value";
    
        #endregion

        /// <summary>
        /// Fixed culture for the value field, so "21.5" parses as 21.5 whatever the machine's
        /// locale.
        /// </summary>
        private CultureInfo cultureInfo = new CultureInfo("en-US");
        public DateTime MinDateTime { get; private set; }

        /// <summary>
        /// Returns a fresh table even when the directory is missing, with zero rows in that case.
        /// Abort is read before each file, so cancelling keeps the rows of completed files only.
        /// After each file the callback gets (files done, total), e.g. (1, 3), (2, 3), (3, 3).
        /// </summary>
        public DataTable ReadData(string path, ref bool abort, OnFileReadStatusHandler OnFileDownloadStatus)
        {
            DataTable dt = CreateTable();
            string[] files = GetMeasuredValueFiles(path);
            int allFilesCount = files.Length;
            int currentFile = 0;

            // Reset on every read; with no rows at all it stays DateTime.MaxValue.
            MinDateTime = DateTime.MaxValue;

            foreach (string orgfile in files)
            {
                if (abort)
                {
                    return dt;
                }

                AddMeasuredValuesToTable(orgfile, dt);
                currentFile++;

                if (OnFileDownloadStatus != null)
                {
                    OnFileDownloadStatus(currentFile, allFilesCount);
                }
            }

            return dt;
        }

        public static DataTable CreateTable()
        {
            return new DataTable(TABLE_NAME)
            {
                Columns =
                {
                    new DataColumn(COLUMN_DATE, typeof (DateTime)),
                    new DataColumn(COLUMN_DATAPOINTDIRECTORY, typeof (int)),
                    new DataColumn(COLUMN_DATAPOINT, typeof (int)),
                    new DataColumn(COLUMN_COMPONENTID, typeof (int)),
                    new DataColumn(COLUMN_VALUE, typeof (float))
                }
            };
        }

        /// <summary>
        /// Two-column shape used by MeasuredValues for per-series results; its float Value column
        /// narrows any double added to it.
        /// </summary>
        public static DataTable CreateFilterTable()
        {
            return new DataTable(TABLE_NAME)
            {
                Columns =
                {
                    new DataColumn(COLUMN_DATE, typeof (DateTime)),
                    new DataColumn(COLUMN_VALUE, typeof (float))
                }
            };
        }

        /// <summary>
        /// Get all measured_value files in a path
        /// </summary>
        /// <returns>Array that contains all filenames</returns>
        private string[] GetMeasuredValueFiles(string path)
        {
            if (!Directory.Exists(path))
                return new string[0];

            return Directory.GetFiles(path, FILE_SEARCH_PATTERN);
        }

        private static string GetTempFilename()
        {
            string filename = Guid.NewGuid().ToString() + ".tmp";
            filename = Path.Combine(Path.GetTempPath(), filename);
            return filename;
        }

        /// <summary>
        /// Path.GetTempFileName creates an empty file up front, and the decompressed bytes are
        /// written into it; the caller deletes it afterwards.
        /// </summary>
        private static string UnzipFile(string file)
        {
            string tmpZip = Path.GetTempFileName();
            try
            {
                using (FileStream fsIn = new FileStream(file, FileMode.Open))
                using (Stream fsOut = new FileStream(tmpZip, FileMode.Create))
                {
                    Decompress(fsIn, fsOut);
                }
            }
            catch (Exception)
            {
            }
            
            return tmpZip;
        }

        private static void Decompress(Stream source, Stream destination)
        {
            using (Stream decompressedSource = new GZipStream(source, CompressionMode.Decompress))
            {
                Pump(decompressedSource, destination);
            }
        }

        /// <summary>
        /// Copies in 4096-byte chunks until Read returns 0, which marks the end of the decompressed
        /// stream.
        /// </summary>
        private static void Pump(Stream input, Stream output)
        {
            byte[] bytes = new byte[4096];
            int n;

            while ((n = input.Read(bytes, 0, bytes.Length)) != 0)
            {
                output.Write(bytes, 0, n);
            }
        }

        private bool AddMeasuredValuesToTable(String orgfile, DataTable table)
        {
            string filename = UnzipFile(orgfile);

            StreamReader sr = new StreamReader(filename);

            string line = String.Empty;

            Mapping.GetMapping();

            try
            {
                while ((line = sr.ReadLine()) != null)
                {
                    var values = line.Split(CSV_SEPERATOR);

                    // Field 0 is the date. Fields 1 to 3 are passed as strings and converted by
                    // the DataTable to its int columns, and field 4 is parsed to double.
                    DateTime dateTime = DateTime.Parse(values[0], Functions.DateTimeFormat);
                    if (dateTime < MinDateTime)
                    {
                        MinDateTime = dateTime;
                    }

                    // ReSharper disable once AssignNullToNotNullAttribute
                    table.Rows.Add(dateTime, values[1], values[2], values[3], Convert.ToDouble(values[4], cultureInfo));
                }
                return true;
            }
            catch (Exception)
            {
                // A line that fails to parse ends reading of this file, and the rows added before
                // it stay in the table. A failing line that starts with "Buffer full" is reported
                // as success.
                if (line.StartsWith("Buffer full", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                return false;
            }
            finally
            {
                // Runs on both paths, so the temporary file is closed and deleted even after a
                // parse error.
                sr.Close();
                File.Delete(filename);
            }            
        }
    }
}
