/*
 * Downloads the server log as a set of gzip files into a temporary directory, decompresses them in
 * file-name order, and concatenates their text into one temporary file whose path is exposed as
 * FileName. In DoWork, DownloadHelper fetches the files. Each .gz is expanded by UnzipFile,
 * Decompress and Pump into its own temp file, read back by GetContentFromCompressedFile, and
 * appended to FileName. Get returns one shared instance; on DestroySingletonInstance that instance
 * deletes its combined file and clears its state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using log4net;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class ServerLog: IProgressWorker2
    {
        #region Singleton

        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Get builds this lazily and Instance_DestroySingletonInstance clears it, after which Get
        /// creates a new instance.
        /// </summary>
        private static ServerLog _Instance = null;
        public static ServerLog Get()
        {
            if (_Instance == null)
            {
                _Instance = new ServerLog();
            }

            return _Instance;
        }

        #endregion

        #region Members

        private ProgressUI _Progress;
        private bool _cancel;
        
        #endregion

        #region Ctor / Dtor

        private ServerLog()
        {
            ServerInterface.Instance.DestroySingletonInstance += new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
            SetupProgressUI();
        }


        /// <summary>
        /// DoWork reports per-file counts on the current step while merging, then advances once
        /// with NextStep.
        /// </summary>
        private void SetupProgressUI()
        {
            List<StepInfo> steps = new List<StepInfo>();
            steps.Add(new StepInfo(Properties.Resources.ServerLogPrepareDownloadStepText, false)); 
            steps.Add(new StepInfo(Properties.Resources.ServerLogDownloadFilesStepText, true));
            steps.Add(new StepInfo(Properties.Resources.ServerLogParseFilesStepText, true)); 
            _Progress = new ProgressUI(steps);
        }

        /// <summary>
        /// Besides unsubscribing and dropping the shared instance, this deletes the combined file
        /// and nulls _Progress, so this object cannot run DoWork again because Progress.Reset would
        /// throw. A failed delete is only logged.
        /// </summary>
        private void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            ServerInterface.Instance.DestroySingletonInstance -= new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
            _Instance = null;

            try
            {
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error(string.Format("Could not delete temp serverlog file: {0}", FileName), ex);
                }
            }

            this.FileName = null;
            this._Progress = null;
            this._cancel = false;
            
            
        }

        #endregion

        /// <summary>
        /// Path of the combined text file from the last run that reached the merge. It is null
        /// before any run and after the instance is destroyed.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Tests only whether a path is set, not whether the file exists or has content.
        /// </summary>
        public bool HasNoData
        {
            get
            {
                return string.IsNullOrEmpty(FileName);
            }
        }


        /// <summary>
        /// Errors are swallowed, so a broken archive gives an empty or partial temp file; the
        /// streams are still closed on that path.
        /// </summary>
        private static string UnzipFile(string file)
        {
            // GetTempFileName creates an empty file, so the returned path exists even when
            // decompression fails part way.
            string tempFile = Path.GetTempFileName();

            try
            {
                // The writer uses FileMode.Create, which truncates the temp file before
                // decompressed bytes are written.
                using (FileStream fileReader = new FileStream(file, FileMode.Open))
                using (Stream fileWriter = new FileStream(tempFile, FileMode.Create))
                {
                    Decompress(fileReader, fileWriter);

                    // Close the file and stream    
                    fileReader.Close();
                    fileWriter.Close();
                }
            }

            catch (Exception)
            {
                //Protect GUI in case of errors
            }
            return tempFile;
        }

        /// <summary>
        /// Disposing the GZipStream at the end of the using block also closes source, because
        /// leaveOpen is not requested.
        /// </summary>
        private static void Decompress(Stream source, Stream destination)
        {
            using (GZipStream gzip = new GZipStream(source, CompressionMode.Decompress))
            {
                // Copy from one stream to the other.
                Pump(gzip, destination);
            }
        }

        private static void Pump(Stream input, Stream output)
        {
            // Copies in 4096-byte chunks. A Read returning 0 marks the end of the decompressed
            // data, and only the n bytes actually read are written.
            byte[] buffer = new byte[4096];
            int n;
            while ((n = input.Read(buffer, 0, buffer.Length)) != 0)
            {
                output.Write(buffer, 0, n);
            }
        }

        /// <summary>
        /// Returns the decompressed text of one .gz file, or an empty string when reading the
        /// expanded temp file fails. The expanded temp file is deleted either way.
        /// </summary>
        private static string GetContentFromCompressedFile(string file)
        {
            string tempFile = UnzipFile(file);

            // StreamReader decodes as UTF-8 by default; a byte order mark in the expanded data
            // switches the encoding.
            StreamReader reader = new StreamReader(tempFile);
            try
            {
                return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error(string.Format("Error while reading file {0}", file), ex);
                }
            }
            finally
            {
                reader.Close();
                File.Delete(tempFile);
            }

            // Reached only when ReadToEnd threw and the catch logged it.
            return string.Empty;
        }

        public ProgressUI Progress
        {
            get
            {
                return _Progress;
            }
        }


        /// <summary>
        /// Runs synchronously. Download errors from DownloadHelper.LastError are rethrown after the
        /// temporary directory is removed. Exceptions during the merge propagate after the finally
        /// deletes that directory. In both cases OperationComplete is not raised.
        /// </summary>
        public void DoWork()
        {
            _cancel = false;
            Progress.Reset();


            if (_logger.IsDebugEnabled)
            {
                _logger.Debug("Begin getting Serverlog");
            }

            string tempPath = FileTransferHelper.GetTempDirectory();


            // create helper
            var helper = new DownloadHelper(Progress, tempPath, FileTransferType.Serverlog);
            if (helper.Download())
            {
                try
                {
                    int count = 0;
                    // Only *.gz files directly in the download directory are merged. Sort compares
                    // path strings, so log10.gz is appended before log2.gz.
                    List<string> files = new List<string>(Directory.GetFiles(tempPath, "*.gz"));
                    files.Sort();
                    // The progress total is the file count; with 3 files it reports 0, 1, 2 and
                    // then 3 of 3.
                    _Progress.UpdateProgress(files.Count, count);

                    // Each run that reaches this point gets a new temp path. The file is created
                    // empty, so append mode starts from nothing.
                    FileName = Path.GetTempFileName();


                    // Encoding.Unicode writes UTF-16 with a byte order mark, however each part was
                    // decoded.
                    using (TextWriter writer = new StreamWriter(FileName, true, Encoding.Unicode))
                    {
                        foreach (string str in files)
                        {
                            // A part that could not be read contributes an empty string, and the
                            // merge goes on with the next file.
                            writer.Write(GetContentFromCompressedFile(str));
                            count++;
                            _Progress.UpdateProgress(files.Count, count);
                        }
                    }
                }
                finally
                {
                    FileTransferHelper.DeleteTempDirIfExists(tempPath);
                }
            }
            else
            {
                // When Download returns false without LastError, the method completes normally and
                // FileName keeps its previous value.
                if (helper.LastError != null)
                {
                    FileTransferHelper.DeleteTempDirIfExists(tempPath);
                    throw helper.LastError;
                }
            }
            // Advances to the next step and clears the counters before OperationComplete is
            // raised.
            Progress.NextStep();
            Progress.UpdateProgress(0, 0);
            if (OperationComplete != null)
            {
                OperationComplete(this, new OperationCompleteArgs(true, _cancel));
            }
            _cancel = false;
        }

        public event EventHandler<OperationCompleteArgs> OperationComplete;

        /// <summary>
        /// Does nothing when no combined file exists, which includes a null FileName. Otherwise it
        /// copies the file and overwrites filePath.
        /// </summary>
        public void Export(string filePath)
        {
            if (!File.Exists(FileName))
            {
                return;
            }

            File.Copy(FileName, filePath, true);
        }

    }
}
