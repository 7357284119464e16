/*
 * Browses and edits the directory tree on an SD card through a GdvFileTransfer taken from
 * ServerInterface, and transfers single files as a progress worker. FillObject copies card
 * presence, read-only state and the GFZ flag from the GSD data object, and starts browsing at "/".
 * The directory operations join CurrentPath with a name, normalize the result and call the file
 * transfer object directly, so they bypass Save, which IsSavable blocks by returning false. DoWork
 * uses LocalFilePath, FilenameOnGsd, DoUpload and the current path to run a download or upload
 * helper. It reports through the ProgressUI chosen for that mode and raises OperationComplete at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Csla;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.Interface;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class GSDBrowse : CslaBusinessBase<GSDBrowse>, IProgressWorker2
    {
        #region members

        /// <summary>
        /// Created in the constructor and excluded from serialization and from undo snapshots.
        /// </summary>
        [NotUndoable]
        [NonSerialized]
        private GdvFileTransfer _fileTransfer;

        private bool _sdCardReadOnly;
        private bool _sdCardExists;

        /// <summary>
        /// Left null until the first FillObject sets it to "/"; later fills keep the path the user
        /// navigated to.
        /// </summary>
        private string _currentPath;
        /// <summary>
        /// A cached, sorted listing of the current directory that replaces itself on refresh or
        /// directory change; name checks read this cache, not the card.
        /// </summary>
        private List<DirEntry> _dirList;

        #region UI support

        /// <summary>
        /// Each transfer mode has its own step list; the Progress property returns the one matching
        /// DoUpload and ViaGFZ.
        /// </summary>
        [NotUndoable()]
        [NonSerialized()]
        private ProgressUI _DownloadProgress;

        [NotUndoable()]
        [NonSerialized()]
        private ProgressUI _UploadProgress;

        [NotUndoable()]
        [NonSerialized()]
        private ProgressUI _UploadViaGFZProgress;
        #endregion

        #endregion

        #region properties

        public bool SdCardReadOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardReadOnly", true);
                return _sdCardReadOnly;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                CanWriteProperty("SdCardReadOnly", true);
                if (value != _sdCardReadOnly)
                {
                    _sdCardReadOnly = value;
                    PropertyHasChanged("SdCardReadOnly");
                }
            }
        }

        public bool SdCardExists
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardExists", true);
                return _sdCardExists;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                CanWriteProperty("SdCardExists", true);
                if (value != _sdCardExists)
                {
                    _sdCardExists = value;
                    PropertyHasChanged("SdCardExists");
                }
            }
        }

        public String CurrentPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentPath", true);
                return _currentPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                CanWriteProperty("CurrentPath", true);
                if (value != _currentPath)
                {
                    _currentPath = value;
                    PropertyHasChanged("CurrentPath");
                }
            }
        }

        public List<DirEntry> DirList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DirList", true);
                return _dirList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DirList", true);
                // ListCompare returns false when either list is null, so assigning null, or
                // assigning while the field is null, always counts as a change.
                if (!ListCompare(_dirList, value))
                {
                    _dirList = value;
                    PropertyHasChanged("DirList");
                    // Raised together with DirList so the validation rule on NewDirectoryName runs
                    // again against the new listing.
                    PropertyHasChanged("NewDirectoryName");
                }
            }
        }

        private string _newDirectoryName;
        public string NewDirectoryName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NewDirectoryName", true);
                return _newDirectoryName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NewDirectoryName", true);
                if (value != _newDirectoryName)
                {
                    _newDirectoryName = value;
                    PropertyHasChanged("NewDirectoryName");
                }
            }
        }
        #endregion

        public bool DoUpload { get; set; }
        public bool ViaGFZ { get; set; }

        public string LocalFilePath
        {
            get { return _LocalFilePath;   }
            
            set {
                // Null and empty paths are rejected with ArgumentException; the backing field
                // starts as String.Empty, so reading before any assignment yields "".
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentException("LocalFilePath does not be null oder empty");
                _LocalFilePath = value;
            }
        }

        private string _LocalFilePath = String.Empty;

        public string FilenameOnGsd
        {
            get { return _FilenameOnGsd; }

            set {
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentException("FilenameOnGsd does not be null oder empty");
                _FilenameOnGsd = value;
            }
        }

        private string _FilenameOnGsd = String.Empty;

        #region business rules
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            ValidationRules.AddRule(Rule.Rules.CheckNewDirectoryName, new Csla.Validation.RuleArgs("NewDirectoryName"));
        }
        #endregion
        #region factory methods

        public static GSDBrowse Get()
        {
            return DataPortal.Fetch<GSDBrowse>(new Criteria(DataObjectType.GSD));
        }

        private GSDBrowse()
        {
            _fileTransfer = ServerInterface.Instance.GetFileTransfer();
            _dirList = new List<DirEntry>();
            SetupProgressUI();
        }

        /// <summary>
        /// Builds three step sequences: two steps for download, two for upload, and the same two
        /// upload steps plus a GFZ wait step for upload via GFZ.
        /// </summary>
        private void SetupProgressUI()
        {
            List<StepInfo> steps = new List<StepInfo>();

            steps.Add(new StepInfo(Properties.Resources.GSDBrowsePrepareDownloadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.GSDBrowseDownloadFileStepText, true));
            _DownloadProgress = new ProgressUI(steps);

            steps.Clear();
            steps.Add(new StepInfo(Properties.Resources.GSDBrowsePrepareUploadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.GSDBrowseUploadFileStepText, true));
            _UploadProgress = new ProgressUI(steps);

            steps.Clear();
            steps.Add(new StepInfo(Properties.Resources.GSDBrowsePrepareUploadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.GSDBrowseUploadFileStepText, true));
            steps.Add(new StepInfo(Properties.Resources.GSDUploadFileWaitGFZStepText, false));
            _UploadViaGFZProgress = new ProgressUI(steps);
        }

        protected override void FillObject()
        {
            var data = (ObjectModel.GSD)DataObject;

            var before = SdCardExists;
            SdCardExists = data.Exists;

            SdCardReadOnly = data.ReadOnly;

            // Only the first fill sets the root path, so refreshing card state does not move the
            // user back to "/".
            if (CurrentPath == null)
                CurrentPath = "/";
            // The list is cleared in place rather than through the setter, so no DirList change
            // notice is raised here.
            if (!SdCardExists)
                DirList.Clear();

            ViaGFZ = data.ViaGFZ;
        }

        public override void InsertUpdate()
        {
            // Intentionally empty; the directory and file operations go straight through
            // _fileTransfer instead of a save.
            ; // do nothing - only Update is used here
        }

        public override bool IsSavable
        {
            get { return false; }
        }

        protected override bool IsUpdateable()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// gets a new directory listing
        /// </summary>
        public void UpdateDirectoryListing()
        {
            // Re-reads the listing for the unchanged current path; the setter raises a change
            // notice only when the sorted result differs item by item.
            DirList = GetSortedDirectoryListing(_currentPath);
        }

        /// <summary>
        /// changes to the given directory and gets a new directory listing
        /// </summary>
        /// <param name="dirname"></param>
        public void ChangeDirectory(String dirname)
        {
            string outdir = FileTransferHelper.NormalizeFilenameGSD(dirname);

            // The listing is read before CurrentPath is assigned, so if the read throws, the
            // current path stays as it was.
            DirList = GetSortedDirectoryListing(outdir);
            CurrentPath = outdir;
            // MarkOld clears the dirty and new state that the property changes above set, because
            // navigating does not count as an edit.
            MarkOld();
        }

        public bool CreateDir()
        {
            // An empty or null name returns false without contacting the card.
            if (String.IsNullOrEmpty(NewDirectoryName))
                return false;

            // The name is joined to the current path with "/" and then normalized; for example, at
            // root, "/" + "/" + "logs" gives "//logs" before NormalizeFilenameGSD runs.
            var newdir = FileTransferHelper.NormalizeFilenameGSD(_currentPath + "/" + NewDirectoryName);
            // The name is cleared before the create call, so it stays cleared even when CreateDir
            // on the card returns false.
            NewDirectoryName = String.Empty;
            return _fileTransfer.CreateDir(newdir);
        }

        public bool DeleteDir(String remoteDir, bool recursive)
        {
            var rd = FileTransferHelper.NormalizeFilenameGSD(_currentPath + "/" + remoteDir);
            return _fileTransfer.DeleteDir(rd, recursive);
        }

        public bool DeleteFile(String remoteFile)
        {
            var rf = FileTransferHelper.NormalizeFilenameGSD(_currentPath + "/" + remoteFile);
            return _fileTransfer.DeleteFile(rf);
        }

        public bool IsDirEmpty(String remoteDir)
        {
            var rd = FileTransferHelper.NormalizeFilenameGSD(_currentPath + "/" + remoteDir);
            // This is a fresh listing from the card, not the cached DirList.
            var dirlst = _fileTransfer.GetDirectoryListing(rd);
            // if the dir contains only ".." the dir is empty
            return (dirlst.Count <= 1);
        }

        public bool DoesAnEntryAlreadyExists(String name)
        {
            // An exact, case-sensitive match against the cached listing, which reflects the card
            // only as of the last refresh or directory change.
            foreach (var ent in DirList)
            {
                if (ent.Name == name)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// compare two lists of the type
        /// compares every item with the item at the same position
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dest"></param>
        /// <returns></returns>
        bool ListCompare(List<DirEntry> src, List<DirEntry> dest)
        {
            if (src == null || dest == null)
                return false;

            if (src.Count != dest.Count)
                return false;

            for (int j = 0; j < src.Count; ++j)
            {
                // Uses DirEntry's != operator, compares pairs in order, and stops at the first
                // mismatch.
                if (src[j] != dest[j])
                    return false;
            }

            return true;
        }

        private List<DirEntry> GetSortedDirectoryListing(String path)
        {
            List<DirEntry> dirlist = _fileTransfer.GetDirectoryListing(path);
            // Sorts the returned list in place with DirEntry's default ordering, so equal
            // directories produce equal lists for ListCompare.
            dirlist.Sort();
            return dirlist;
        }
        #region IProgressWorker 

        public ProgressUI Progress
        {
            get {
                // For example, DoUpload true and ViaGFZ false selects the two-step upload
                // sequence, and DoUpload false selects download whatever ViaGFZ holds.
                if (DoUpload)
                {
                    if (ViaGFZ)
                        return _UploadViaGFZProgress;
                    else
                        return _UploadProgress;
                }
                return _DownloadProgress;
            }
        }

        public void DoWork()
        {
            // Resets the sequence for the current mode so that a worker reused for another
            // transfer starts from its first step.
            Progress.Reset();
            bool success = false;
            if (!DoUpload)
            {
                // The remote file path is built from the current path and FilenameOnGsd without
                // normalization, unlike the directory operations.
                var dhlpr = new DownloadHelper(Progress, LocalFilePath, this._currentPath + "/" + FilenameOnGsd);
                success = dhlpr.Download();
                // A failure that carries an error is rethrown, so OperationComplete is not raised;
                // a failure without an error is reported through the event with success false.
                if (!success && dhlpr.LastError != null)
                    // rethrow exception
                    throw dhlpr.LastError;
            }
            else
            {
                // Upload receives only the target directory; the local path supplies the file.
                var uhlpr = new UploadHelper(Progress, LocalFilePath, this._currentPath);
                success = uhlpr.Upload();
                if (!success && uhlpr.LastError != null)
                    // rethrow exception
                    throw uhlpr.LastError;
            }
            if (OperationComplete != null)
                OperationComplete(this, new OperationCompleteArgs(success, false));

        }

        public event EventHandler<OperationCompleteArgs> OperationComplete;

        #endregion


    }
}
