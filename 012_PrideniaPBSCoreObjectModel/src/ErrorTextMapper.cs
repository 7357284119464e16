namespace Pridenia.PBS.Core.ObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Threading;

    using log4net;

    /// <summary>
    /// Maps error ids to texts read once from a per-language semicolon CSV; unknown ids fall back
    /// to the id itself.
    /// </summary>
    public static class ErrorTextMapper
    {
        private const char CSV_SEPERATOR = ';';

        private static readonly ILog _logger = LogManager.GetLogger(typeof(ErrorTextMapper));

        private static Dictionary<uint, string> _ErrorTextDictionary;

        #region Properties

        /// <summary>
        /// Gets the error text dictionary, builds dictionary from csv (ErrorIDs.csv)
        /// </summary>
        /// <returns>dictionary with error ids and their error texts</returns>
        public static Dictionary<uint, string> ErrorTextDictionary
        {
            get
            {
                // Loaded lazily on first access and then cached for the process; the check is not
                // locked, so parallel first calls may each read the file. The language is that of
                // the first caller's thread.
                if (_ErrorTextDictionary == null)
                {
                    _ErrorTextDictionary = ReadData();
                }

                return _ErrorTextDictionary;
            }
        }
        #endregion

        #region Mappings

        /// <summary>
        /// Maps according error text for an Computation Error Id
        /// </summary>
        /// <param name="errorId">Computation Error Id</param>
        /// <returns>Error text</returns>
        public static string GetErrorText(uint errorId)
        {
            // An empty dictionary, from a missing or unreadable file, makes every lookup return
            // the numeric id as text.
            if (ErrorTextDictionary.ContainsKey(errorId))
            {
                return ErrorTextDictionary[errorId];
            }

            // fallback
            return errorId.ToString();
        }

        #endregion Mapping

        #region Helper Methods

        /// <summary>
        /// Reads dictionary from error id csv-file
        /// </summary>
        /// <returns>Dictionary with key: ComputationErrorID, value: ErrorText</returns>
        private static Dictionary<uint, string> ReadData()
        {
            Dictionary<uint, string> errorIdDictionary = new Dictionary<uint, string>();

            // A missing file is logged and gives an empty dictionary, which is then cached and
            // never reread.
            if (!File.Exists(GetErrorFilePath()))
            {
                if (ErrorTextMapper._logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("No ErrorId csv-file found");
                }

                return errorIdDictionary;
            }

            StreamReader stream = new StreamReader(GetErrorFilePath());

            string readLine = string.Empty;

            try
            {
                // Columns are id;?;text, so the text is the third field; a line with fewer than
                // three fields or a non-numeric id throws.
                while ((readLine = stream.ReadLine()) != null)
                {
                    string[] strSplit = readLine.Split(CSV_SEPERATOR);
                    uint ComputationErrorId = Convert.ToUInt32(strSplit[0]);
                    // For duplicate ids the first line wins.
                    if (!errorIdDictionary.ContainsKey(ComputationErrorId))
                    {
                        errorIdDictionary.Add(ComputationErrorId, strSplit[2]);
                    }
                }
            }

            catch (Exception)
            {
                // A bad line stops reading; entries read before it are kept and the rest of the
                // file is skipped.
                if (ErrorTextMapper._logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("Error in ErrorId csv-file");
                }
            }

            finally
            {
                // Closes the reader on both normal and failed reads.
                stream.Close();
            }

            return errorIdDictionary;
        }

        /// <summary>
        /// get path of the error id csv file for the current UI language
        /// </summary>
        private static string GetErrorFilePath()
        {
            // specify csv file name
            string ErrorIdFile;

            // Get full file path
            string executablePath = Path.GetDirectoryName(new Uri(Assembly.GetCallingAssembly().Location).LocalPath);
            // The UI culture's two-letter code picks the subfolder, e.g. "fr" gives <assembly
            // folder>\fr\ErrorIDs.csv.
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            // get language specific folder
            ErrorIdFile = Path.Combine(executablePath, culture.TwoLetterISOLanguageName);
            ErrorIdFile = Path.Combine(ErrorIdFile, "ErrorIDs.csv");
            // Falls back to the "de" folder when the language file is absent; that path may still
            // not exist.
            if (!File.Exists(ErrorIdFile))
            {
                // get default dll language
                ErrorIdFile = Path.Combine(executablePath, "de");
                ErrorIdFile = Path.Combine(ErrorIdFile, "ErrorIDs.csv");  
            }
            return ErrorIdFile;
        }

        #endregion Helper
    }
}
