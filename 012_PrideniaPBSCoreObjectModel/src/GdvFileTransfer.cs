/*
 * Wraps an IGDVAPI instance for remote file work: asynchronous uploads and downloads reported
 * through the FileTransferProgress event, plus blocking directory listings, a recursive file list,
 * and directory or file creation and deletion. Each transfer call begins an async operation and
 * subscribes to the returned result's progress and completion events. The AsyncCallback,
 * DownloadFinished or UploadFinished, stores a success flag and an exception, and the completion
 * handler reads those to build the final report with Completed set. The byte counters, result
 * fields and error field are shared by all transfers, so starting a second transfer before the
 * first completes overwrites them.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    using Core.Contract;
    using Gdv;
    using Core.GdvApi;
    using log4net;

    public class GdvFileTransfer
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(GdvFileTransfer));

        private readonly IGDVAPI _gdvApi;
        /// <summary>
        /// The pending async results are kept so that the completion handlers can unsubscribe from
        /// the same objects they subscribed to.
        /// </summary>
        private DownloadFileAsyncResult _downloadFileResult;
        private UploadFileAsyncResult _uploadFileResult;

        /// <summary>
        /// _totalBytes is reset to 0 by every transfer start and taken from the first progress
        /// event that reports a non-zero total, while _transferredBytes holds the latest reported
        /// count.
        /// </summary>
        private long _totalBytes;
        private long _transferredBytes;
        /// <summary>
        /// These are written by the async callbacks and read by the completion handlers, and
        /// _gdvApiException is shared by uploads and downloads.
        /// </summary>
        private bool downloadSuccess;
        private Exception _gdvApiException;
        private bool uploadSuccess;

        /// <summary>
        /// Raised for each progress update, then once more at completion with Percentage 100 and
        /// Completed true.
        /// </summary>
        public event EventHandler<FileTransferProgressEventArgs> FileTransferProgress;

        public GdvFileTransfer(IGDVAPI gdvapi)
        {
            _gdvApi = gdvapi;
        }
    
        /// <summary>
        /// Starts an asynchronous download of one remote file into the local targetFile and returns
        /// at once, so the outcome arrives only through FileTransferProgress.
        /// </summary>
        public void DownloadFile(string targetFile, string sourceFile)
        {
            // Zeroed so that the first progress event of this transfer sets the total.
            _totalBytes = 0;
            var request = new Gdv.Core.FileTransferRequest(targetFile, sourceFile);
            _downloadFileResult = (Gdv.DownloadFileAsyncResult)_gdvApi.BeginDownloadFile(request, DownloadFinished, null);
            // Both handlers are removed again in result_DownloadCompleted.
            _downloadFileResult.DownloadCompleted += result_DownloadCompleted;
            _downloadFileResult.DownloadProgress += result_DownloadProgress;
        }

        /// <summary>
        /// Downloads the file identified by a FileTransferType special location rather than by a
        /// remote path into targetDir, with the same event flow as DownloadFile.
        /// </summary>
        public void Download(string targetDir, FileTransferType source)
        {
            _totalBytes = 0;
            var specialFileLocation = new Gdv.Core.SpecialFileLocation(source);
            var request = new Gdv.Core.SpecialFileTransferRequest(targetDir, specialFileLocation);
            _downloadFileResult = (DownloadFileAsyncResult) _gdvApi.BeginDownloadFile(request, DownloadFinished, null);
            _downloadFileResult.DownloadCompleted += result_DownloadCompleted;
            _downloadFileResult.DownloadProgress += result_DownloadProgress;
        }
        
        /// <summary>
        /// Uploads a local file into remotePath and keeps its file name. For example,
        /// "out/report.csv" with remotePath "/data" becomes "/data/report.csv", and a remotePath of
        /// "/data/" gives "/data//report.csv".
        /// </summary>
        public void UploadFileTo(string localFilePath, string remotePath)
        {
            _totalBytes = 0;
            var filename = Path.GetFileName(localFilePath);
            remotePath = remotePath + "/" + filename;
            var request = new Gdv.Core.FileTransferRequest(localFilePath, remotePath);
            _uploadFileResult = (UploadFileAsyncResult) _gdvApi.BeginUploadFile(request, UploadFinished, null);
            _uploadFileResult.UploadCompleted += _uploadFileResult_UploadCompleted;
            _uploadFileResult.UploadProgress += _uploadFileResult_UploadProgress;
        }

        /// <summary>
        /// Uploads localFilePath to the special location named by source, with the same event flow
        /// as UploadFileTo.
        /// </summary>
        public void UploadFile(string localFilePath, FileTransferType source)
        {
            _totalBytes = 0;
            var specialFileLocation = new Gdv.Core.SpecialFileLocation(source);
            var request = new Gdv.Core.SpecialFileTransferRequest(localFilePath, specialFileLocation);
            _uploadFileResult = (UploadFileAsyncResult) _gdvApi.BeginUploadFile(request, UploadFinished, null);
            _uploadFileResult.UploadCompleted += _uploadFileResult_UploadCompleted;
            _uploadFileResult.UploadProgress += _uploadFileResult_UploadProgress;
        }

        /// <summary>
        /// Gets the Directory Listing for the given remote path.
        /// </summary>
        /// <param name="remoteDir">remote directory, for which a directory listing will be generated.</param>
        /// <returns>List of directory entries.</returns>
        public List<DirEntry> GetDirectoryListing(string remoteDir)
        {
            // Lists remoteDir synchronously and maps each entry to a DirEntry whose flag tells
            // whether it is a directory.
            var directoryListing = new List<DirEntry>();
            var dirEntries = new List<GDVDirectoryEntry>();

            var directory = new GDVDirectory(_gdvApi, remoteDir);
            try
            {
                // A non-OK status is turned into an exception carrying the API's last error
                // message, and the catch below wraps that in the localized message.
                if (directory.GetFileList(ref dirEntries) != GDVDirectory.Status.OK)
                {
                    throw new Exception(_gdvApi.LastErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // This overload keeps the caught exception as InnerException.
                throw new Exception(string.Format(Properties.Resources.GDVFileTransferErrorMsg, ex), ex);
            }

            foreach (GDVDirectoryEntry item in dirEntries)
            {
                // "." is skipped only when it is a directory entry, while ".." is passed through.
                if ((item.Name == ".") && (item.InfoType == GDVDirectoryEntry.FileType.Directory))
                {
                    continue;
                }
                directoryListing.Add(new DirEntry(item.Name, item.InfoType == GDVDirectoryEntry.FileType.Directory));
            }
            return directoryListing;
        }
        
        /// <summary>
        /// Gives the same listing as the one-argument overload but keeps only names that match a
        /// wildcard filter, and a null or empty filter keeps every entry.
        /// </summary>
        public List<DirEntry> GetDirectoryListing(string remoteDir, string filter)
        {
            var directoryListing = new List<DirEntry>();
            var dirEntries = new List<GDVDirectoryEntry>();

            var directory = new GDVDirectory(_gdvApi, remoteDir);

            bool usefilter = !(string.IsNullOrEmpty(filter)); 

            try
            {
                if (directory.GetFileList(ref dirEntries) != GDVDirectory.Status.OK)
                {
                    throw new Exception(_gdvApi.LastErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other overload, no InnerException is attached here; the exception's
                // text appears only inside the formatted message.
                throw new Exception(string.Format(Properties.Resources.GDVFileTransferErrorMsg, ex));
            }

            // if the Directory Listing does not contain any entries
            if (dirEntries.Count == 0)
            {
                // An empty listing returns before any Regex is built.
                return directoryListing;
            }

            Regex filterEx = null;
            if (usefilter)
            {
                // The wildcard becomes an anchored, case-insensitive pattern. For example, "*.log"
                // becomes "^.*\.log$", which matches "A.LOG" but not "a.log.bak".
                filter = WildcardToRegex(filter);
                filterEx = new Regex(filter, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }

            foreach (GDVDirectoryEntry item in dirEntries)
            {
                if ((item.Name == ".") && (item.InfoType == GDVDirectoryEntry.FileType.Directory))
                {
                    continue;
                }

                // Because filter now holds the converted regex, the debug message below shows the
                // pattern and not the original wildcard.
                if (!usefilter || (filterEx != null && filterEx.IsMatch(item.Name)))
                {
                    directoryListing.Add(new DirEntry(item.Name, item.InfoType == GDVDirectoryEntry.FileType.Directory));
                }
                else if (GdvFileTransfer._logger.IsDebugEnabled)
                {
                    _logger.DebugFormat("filter: {0} does not match entry: {1}", filter, item.Name);
                }
            }

            return directoryListing;
        }

        /// <summary>
        /// Creates a directory on the remote device. Only one level can be creatated at a time.
        /// </summary>
        /// <param name="remoteDir">new directory</param>
        /// <returns>true if succesful, otherwise an exception is been thrown.</returns>
        public bool CreateDir(string remoteDir)
        {
            // Returns true on success and never returns false. Any API exception is logged and
            // rethrown, wrapped in the localized message without InnerException.
            try
            {
                _gdvApi.CreateDirectory(remoteDir);
                return true;
            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("GdvApi error in CreateDirectory({0}): {1})", remoteDir, ex);
                }
                throw new Exception(string.Format(Properties.Resources.GDVFileTransferErrorMsg, ex));
            }
        }

        /// <summary>
        /// Tries to delete a directory or a complete tree.
        /// </summary>
        /// <param name="remoteDir">directory</param>
        /// <param name="recursive">true for deleting a complete tree, otherwise only the directory will be deleted.</param>
        /// <returns>true if succesful, otherwise an exception is been thrown.</returns>
        public bool DeleteDir(string remoteDir, bool recursive)
        {
            // Follows the same pattern as CreateDir, and recursive is passed straight to the API.
            try
            {
                _gdvApi.DeleteDirectory(remoteDir, recursive);
                return true;
            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("GdvApi error in DeleteDirectory({0}, {1}): {2})", remoteDir, recursive, ex);
                }
                throw new Exception(string.Format(Properties.Resources.GDVFileTransferErrorMsg, ex));
            }
        }

        public bool DeleteFile(string remoteFile)
        {
            // Deletes one remote file with the same true-or-throw pattern as CreateDir.
            try
            {
                _gdvApi.DeleteFile(remoteFile);
                return true;
            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("GdvApi error in DeleteFile({0}): {1})", remoteFile, ex);
                }
                throw new Exception(string.Format(Properties.Resources.GDVFileTransferErrorMsg, ex));
            }
        }

        /// <summary>
        /// Builds a map from each directory path under remoteDir, remoteDir included, to the names
        /// of the files directly in it. It adds the number of files found to count without
        /// resetting it, so the caller's starting value carries over; starting from 5 with 3 files
        /// found leaves count at 8.
        /// </summary>
        public Dictionary<string, List<string>> GetFileListRecursive(string remoteDir, ref int count)
        {
            var result = new Dictionary<string, List<string>>();
            AddSubDirEntriesToFileListResult(remoteDir, ref result, ref count);
            return result;
        }

        #region private methods

        /// <summary>
        /// AsyncCallback for both download methods. It ends the operation and records either
        /// success or an exception built from the API's last error message, for
        /// result_DownloadCompleted to use.
        /// </summary>
        private void DownloadFinished(IAsyncResult result)
        {
            var actualResult = (DownloadFileAsyncResult)result;
            try
            {
                downloadSuccess = _gdvApi.EndDownloadFile(result);

                if (downloadSuccess)
                {
                    _gdvApiException = null;
                }
                else
                {
                    _gdvApiException = new Exception(string.Format("Download of file failed. {0}", _gdvApi.LastErrorMessage));
                    if (_logger.IsErrorEnabled)
                    {
                        _logger.Error(_gdvApiException);
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception from EndDownloadFile is stored as the error and marks the download
                // failed, so it does not propagate out of the callback.
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("Download of file failed. exception occured in GDVAPI.", exception);
                }
                _gdvApiException = exception;
                downloadSuccess = false;
            }
        }

        /// <summary>
        /// The total stays 0 until an event reports a non-zero TotalBytes and is fixed after that,
        /// and the API's own Progress value is forwarded as Percentage.
        /// </summary>
        void result_DownloadProgress(object sender, Gdv.FileTransfer.FileTransferProgressEventArgs e)
        {
            if (_totalBytes == 0)
                _totalBytes = e.TotalBytes;
            
            _transferredBytes = e.TransferredBytes;
            OnFileTransferProgressChanged(new FileTransferProgressEventArgs(_totalBytes, e.TransferredBytes, e.Progress));
        }

        /// <summary>
        /// Unsubscribes both handlers, then raises the final report with Percentage 100 and
        /// Completed true. It relies on downloadSuccess and _gdvApiException as DownloadFinished
        /// last stored them.
        /// </summary>
        void result_DownloadCompleted(object sender, Gdv.FileTransfer.FileTransferCompletedEventArgs e)
        {
            _downloadFileResult.DownloadCompleted -= result_DownloadCompleted;
            _downloadFileResult.DownloadProgress -= result_DownloadProgress;
            
            var error = e.Exception;
            if (downloadSuccess)
            {
                // On success the final report shows the full size, for example 4096 of 4096, even
                // if the last progress event reported less.
                _transferredBytes = _totalBytes;
            }
            else if (error == null)
            {
                // The completion event's own exception is preferred, and the one stored by
                // DownloadFinished is used only when that is null.
                error = _gdvApiException;
            }
            
            // fill in File Transfer specific fields
            OnFileTransferProgressChanged(new FileTransferProgressEventArgs(_totalBytes, _transferredBytes, 100, true, error));
        }
                
        /// <summary>
        /// Upload counterpart of DownloadFinished, which writes uploadSuccess and the shared
        /// _gdvApiException.
        /// </summary>
        private void UploadFinished(IAsyncResult result)
        {
            var actualResult = (UploadFileAsyncResult)result;
            try
            {
                uploadSuccess = _gdvApi.EndUploadFile(result);

                if (uploadSuccess)
                {
                    _gdvApiException = null;
                }
                else
                {
                    _gdvApiException = new Exception(string.Format("Upload of file failed. {0}", _gdvApi.LastErrorMessage));
                    if (_logger.IsErrorEnabled)
                    {
                        _logger.Error(_gdvApiException);
                    }
                }
            }
            catch (Exception exception)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("Upload of file failed. exception occured in GDVAPI.", exception);
                }
                _gdvApiException = exception;
                uploadSuccess = false;
            }
        }
        
        /// <summary>
        /// Uses the same total capture and forwarding as result_DownloadProgress.
        /// </summary>
        void _uploadFileResult_UploadProgress(object sender, Gdv.FileTransfer.FileTransferProgressEventArgs e)
        {
            if (_totalBytes == 0)
                _totalBytes = e.TotalBytes;

            _transferredBytes = e.TransferredBytes;
            OnFileTransferProgressChanged(new FileTransferProgressEventArgs(_totalBytes, e.TransferredBytes, e.Progress));
        }

        /// <summary>
        /// Mirrors result_DownloadCompleted for uploads and reads uploadSuccess instead.
        /// </summary>
        void _uploadFileResult_UploadCompleted(object sender, Gdv.FileTransfer.FileTransferCompletedEventArgs e)
        {
            _uploadFileResult.UploadCompleted -= _uploadFileResult_UploadCompleted;
            _uploadFileResult.UploadProgress -= _uploadFileResult_UploadProgress;
            
            var error = e.Exception;
            if (uploadSuccess)
            {
                _transferredBytes = _totalBytes;
            }
            else if (error == null)
            {
                error = _gdvApiException;
            }

            OnFileTransferProgressChanged(new FileTransferProgressEventArgs(_totalBytes, _transferredBytes, 100, true, error)); 
        }

        /// <summary>
        /// Gets recursively the (remote) content of a directory. This method is called from GetFileListRecursive
        /// and adds the result for the sub directory to <code>result</code> and the file counter <code>count</code>.
        /// </summary>
        /// <param name="remoteDir">current remote directory</param>
        /// <param name="result">file lists and counter are append to this result</param>
        /// <param name="count">will be increased by the number of files in the remote directory</param>
        private void AddSubDirEntriesToFileListResult(string remoteDir, ref Dictionary<string, List<string>> result, ref int count)
        {
            // Recurses into each subdirectory before adding the current directory's own entry, so
            // deeper paths are inserted into result first.
            var files = new List<string>();
            // Only the root "/" gets child names appended without a separator: "/" plus "logs"
            // gives "/logs", while "/logs" plus "old" gives "/logs/old".
            bool isSubDir = (remoteDir != "/");

            var gdvDirectory = new GDVDirectory(_gdvApi, remoteDir);
            var entries = new List<GDVDirectoryEntry>();
            GDVDirectory.Status success = gdvDirectory.GetFileList(ref entries);
            if (success == GDVDirectory.Status.OK)
            {
                foreach (var entry in entries)
                {
                    // Both dot entries are skipped so that the walk does not recurse into the
                    // directory itself or its parent.
                    if ((entry.Name == "..") || (entry.Name == "."))
                    {
                        continue;
                    }

                    // Entries that are neither files nor directories are ignored.
                    if (entry.InfoType == GDVDirectoryEntry.FileType.File)
                    {
                        count++;
                        files.Add(entry.Name);
                    }
                    else if (entry.InfoType == GDVDirectoryEntry.FileType.Directory)
                    {
                        var subDirPath = remoteDir;
                        if (isSubDir)
                        {
                            subDirPath += "/";
                        }
                        subDirPath += entry.Name;
                        AddSubDirEntriesToFileListResult(subDirPath, ref result, ref count);
                    }
                }

                // Dictionary.Add throws ArgumentException if the same path key has already been
                // added.
                result.Add(remoteDir, files);
            }
            else
            {
                // Any non-OK listing status is reported as TimeoutException and ends the whole
                // walk. The caller's count keeps the increments made before the failure, and the
                // partly built result is lost.
                throw new TimeoutException();
            }
        }

        #region private helper methods

        /// <summary>
        /// Converts a shell-style wildcard into an anchored regex: "*" becomes ".*", "?" becomes
        /// ".", a backslash makes the next character literal, and every other character is escaped.
        /// For example, "data?\*.txt" becomes "^data.\*\.txt$", and a lone trailing backslash is
        /// dropped.
        /// </summary>
        private static string WildcardToRegex(string wildcard)
        {
            StringBuilder result = new StringBuilder(wildcard.Length + 8);

            // Force to match startIndex of input text.
            result.Append("^");

            for (int i = 0; i < wildcard.Length; i++)
            {
                switch (wildcard[i])
                {
                    case '*':
                        // Replace wildcard with ".*" in regex
                        result.Append(".*");
                        break;
                    case '?':
                        // Replace wildcard with "." in regex
                        result.Append(".");
                        break;
                    case '\\':
                        // On backslash, escape the next character in wildcard
                        if (i < wildcard.Length - 1)
                        {
                            result.Append(Regex.Escape(wildcard[++i].ToString()));
                        }
                        break;
                    default:
                        // Escape regular characters in wildcard
                        result.Append(Regex.Escape(wildcard[i].ToString()));
                        break;
                }
            }

            // Force to match end of input (with possible linebreak)
            result.Append("$");
            return result.ToString();
        }

        #endregion private helper methods

        /// <summary>
        /// Subscribers run synchronously on the thread that delivered the GDV event.
        /// </summary>
        private void OnFileTransferProgressChanged(FileTransferProgressEventArgs info)
        {
            if (FileTransferProgress != null)
            {
                FileTransferProgress(this, info);
            }
        }
        #endregion
    }
}
