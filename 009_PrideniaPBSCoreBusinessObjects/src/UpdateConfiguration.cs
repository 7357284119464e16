namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;

    using Csla;

    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.BusinessObjects.Helper;
    using Pridenia.PBS.Core.BusinessObjects.Interface;
    using Pridenia.PBS.Core.BusinessObjects.Rule;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel;

    using log4net;

    /// <summary>
    /// create Update Business Object for handling with file up- and downloads from and to Server
    /// </summary>
    [Serializable]
    public class UpdateConfiguration : CslaBusinessBase<UpdateConfiguration>, IProgressWorker2
    {
        #region Members

        /// <summary>
        ///     indicate that sd card is read only or not.
        /// </summary>
        private bool _sdCardReadOnly;

        /// <summary>
        ///     indicate that sd card exists or not.
        /// </summary>
        private bool _sdCardExists;

        /// <summary>
        ///     Member set to true, when we want to download
        /// </summary>
        private bool _doBackup = true;


        /// <summary>
        /// Progressbar for Download
        /// </summary>
        [NonSerialized, NotUndoable]
        private ProgressUI _DownloadProgress;

        /// <summary>
        /// Progressbar for Upload
        /// </summary>
        [NonSerialized, NotUndoable]
        private ProgressUI _UploadProgress;

        /// <summary>
        /// Path where the file is downloaded to
        /// </summary>
        private String _BackupPath = String.Empty;

        /// <summary>
        /// Filename 
        /// </summary>
        private String _UpdateFile = "";

        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger(typeof(UpdateConfiguration));
        #endregion

        #region Properties

        /// <summary>
        ///     Gets sd card access mode consisting read only or writable.
        /// </summary>
        public bool SdCardReadOnly
        {
            get
            {
                this.CanReadProperty("SdCardReadOnly", true);
                return this._sdCardReadOnly;
            }

            private set
            {
                this.CanWriteProperty("SdCardReadOnly", true);
                if (value != this._sdCardReadOnly)
                {
                    this._sdCardReadOnly = value;
                    this.PropertyHasChanged("SdCardReadOnly");
                }
            }
        }

        /// <summary>
        ///     Gets a value indicating whether the sd card exists.
        /// </summary>
        public bool SdCardExists
        {
            get
            {
                this.CanReadProperty("SdCardExists", true);
                return this._sdCardExists;
            }

            private set
            {
                this.CanWriteProperty("SdCardExists", true);
                if (value != this._sdCardExists)
                {
                    this._sdCardExists = value;
                    this.PropertyHasChanged("SdCardExists");
                }
            }
        }

        /// <summary>
        /// Progress Bar for UI
        /// </summary>
        public ProgressUI Progress
        {
            get
            {
                // The same flag that BackupPath and UpdateFile set selects which of the two
                // progress objects is returned, so it has to be read after one of them was
                // assigned.
                if (_doBackup)
                {
                    return _DownloadProgress;
                }
                else
                {
                    return _UploadProgress;
                }
            }
        }

        /// <summary>
        /// Path where ot put Download from SD Card
        /// </summary>
        public String BackupPath
        {
            get
            {
                return this._BackupPath;
            }

            set
            {
                // Rejects a null or empty path up front, because DoWork later lists the files in
                // this folder.
                if (String.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("BackupPath does not be null oder empty");
                }
                this._BackupPath = value;
                // Setting a backup path switches the object to download mode, and setting
                // UpdateFile switches it to upload mode; whichever was set last decides.
                this._doBackup = true;
            }
        }

        /// <summary>
        /// Filename for updateing PBS 
        /// </summary>
        public String UpdateFile
        {
            get
            {
                this.CanReadProperty("UpdateFile", true);
                return this._UpdateFile;
            }

            set
            {
                this.CanWriteProperty("UpdateFile", true);
                if (value != this._UpdateFile)
                {
                    this._UpdateFile = value;
                    // Only a changed file name switches to upload mode; assigning the same name
                    // keeps the current mode.
                    this._doBackup = false;
                    this.PropertyHasChanged("UpdateFile");
                }
            }
        }

        /// <summary>
        /// file name on harddisk where the downloadet file is saved.
        /// </summary>
        public String DownloadedFileName { get; set; }

        /// <summary>
        /// Event will be called after Operation is completed.
        /// </summary>
        public event EventHandler<OperationCompleteArgs> OperationComplete;
        #endregion

        #region Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // CheckConfigFilePath validates UpdateFile whenever that property changes.
            this.ValidationRules.AddRule(Rules.CheckConfigFilePath, new Csla.Validation.RuleArgs("UpdateFile"));
        }
        #endregion

        #region Factory methods

        public static UpdateConfiguration Get()
        {
            // Reads the SD card state from the single server status record with id 1.
            return DataPortal.Fetch<UpdateConfiguration>(new Criteria(1, DataObjectType.ServerStatus));
        }

        /// <summary>
        /// Get the server status model object by the given key
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// the <see cref="UpdateConfiguration"/> object filled by server status data 
        /// </returns>
        public static UpdateConfiguration Get(string key)
        {
            return DataPortal.Fetch<UpdateConfiguration>(new Criteria(key));
        }

        #endregion

        #region Constructor

        private UpdateConfiguration() {
            // The progress UIs are built here because they are not serialized and so are not
            // restored with the object.
            SetupProgressUI();
        }

        /// <summary>
        /// Setup Progress for UI 
        /// </summary>
        private void SetupProgressUI()
        {
            List<StepInfo> stepsInfo = new List<StepInfo>();

            // define each step 
            stepsInfo.Add(new StepInfo(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.UpdateConfigurationPrepareDownloadStepText, false));
            // The second argument marks the file transfer step differently from the preparation
            // step.
            stepsInfo.Add(new StepInfo(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.UpdateConfigurationDownloadFileStepText, true));

            // instantiate our progress ui using a defined set of communication steps
            this._DownloadProgress = new ProgressUI(stepsInfo);

            // The list can be cleared and reused only if the previous ProgressUI keeps its own
            // copy of the steps.
            stepsInfo.Clear();
            stepsInfo.Add(new StepInfo(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.UpdateConfigurationPrepareUploadStepText, false));
            stepsInfo.Add(new StepInfo(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.UpdateConfigurationUploadFileStepText, true));

            this._UploadProgress = new ProgressUI(stepsInfo);
        }
        #endregion

        #region DataPortal Methods

        /// <summary>
        ///     Injects loaded values to the object.
        /// </summary>
        protected override void FillObject()
        {
            ServerStatus data = (ServerStatus)this.DataObject;
            // Both properties have private setters, so FillObject is the only place they are set.
            this.SdCardExists = data.SdCardExists;
            this.SdCardReadOnly = data.SdCardReadOnly;
        }

        /// <summary>
        ///     Used for upload only.
        /// </summary>
        public override void InsertUpdate()
        {
        }

        /// <summary>
        /// Call production plc to make configuration available for download.
        /// </summary>
        protected override void BeforeStore()
        {
            // in case of backup do not announce config file.
            if (!this._doBackup)
            {
                ((ServerStatus)this.DataObject).FillUpdateConfigurationCmd(Transaction.StartTransaction());
            }
        }

        /// <summary>
        /// This method is invoked by client code as required after deserialization has fully completed and all data is available.
        /// </summary>
        /// <remarks>
        /// use the long running WorkerClass not the short running DataPortal Class 
        /// in the following App,
        /// long running Tasks
        /// </remarks>
        public void DoWork()
        {
            Boolean State = false;
            Exception ex = null;
            // Resets whichever progress UI the current mode selects, before any step reports
            // progress.
            Progress.Reset();

            // Cleared first so a failed run does not leave the name from an earlier backup.
            DownloadedFileName = String.Empty;

            // Do Download
            if (this._doBackup)
            {

                // do backup
                DownloadHelper helper = new DownloadHelper(this.Progress, this.BackupPath, FileTransferType.Configuration);

                // execute this synchronously, because we already are in a thread.
                State = helper.Download();

                // The backup folder is only listed after a successful download.
                if (!State)
                {
                    ex = helper.LastError;
                }
                else
                {
                    // The caller makes a new backup folder for each backup, so after a successful
                    // download its only file is the downloaded one.
                    string[] downloadedFiles = Directory.GetFiles(this.BackupPath);
                    this.DownloadedFileName = Path.GetFileName(downloadedFiles[0]);
                }
            }
            else
            {
                UploadHelper helper = new UploadHelper(this.Progress, this.UpdateFile, FileTransferType.Configuration);
                State = helper.Upload();
                // A failure without LastError reports false with no exception attached.
                if (!State && helper.LastError != null)
                {
                    ex = helper.LastError;
                }
            }

            // Finish
            if (OperationComplete != null)
            {
                // Raised on the worker thread that runs DoWork, so UI handlers must marshal the
                // call to the UI thread.
                OperationComplete(this, new OperationCompleteArgs(State, false, ex));
            }
        }

        /// <summary>
        /// Check downloaded or uploaded configuration file for well-formedness.
        /// </summary>
        /// <param name="filename">
        /// The filename.
        /// </param>
        /// <returns>
        /// True is file is well formed. Otherwise return False 
        /// </returns>
        private bool CheckConfigurationForConsistency(string filename)
        {
            // test, if file is well-formed
            XmlTextReader xmlFile = new XmlTextReader(new FileStream(filename, FileMode.Open));
            // Turns off external entity resolution so only the file itself is parsed.
            xmlFile.XmlResolver = null;

            try
            {
                // execute the xml parser
                while (xmlFile.Read())
                {
                }
            }
            catch (SystemException)
            {
                // tempFile is corrupt 
                return false;
            }
            finally
            {
                // Closing the reader also closes the file stream it was created with.
                xmlFile.Close();
            }

            return true;
        }

        #endregion
    }
}
