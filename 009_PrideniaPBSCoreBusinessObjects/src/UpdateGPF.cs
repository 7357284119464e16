/*
 * Holds a connected server's firmware package (GPF) state as a CSLA business object and runs the
 * package transfer. The Get factories fetch it through the data portal, and FillObject copies SD
 * card state, the current firmware version and update counters from a ServerStatus.
 * CheckForUpdates scans a folder for a newer compatible package and stores its path in
 * PrideniaPackageFile, and CheckIfFileIsValid checks a chosen file. DoWork then downloads to
 * DownloadPath or uploads PrideniaPackageFile, whichever was last set non-empty, and raises
 * OperationComplete. In the IBN wizard the upload also starts a server reconnect, and later
 * FillObject calls report RUI update progress by comparing a saved status timestamp with the
 * server's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Csla.Serialization;
using Csla;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.CompilerServices;
using Csla.Data;
using System.IO;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Csla.Core;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.BusinessObjects
{
    #region Business Object
    /// <summary>
    /// UpdateGPF(Editable Root)
    /// </summary>
    [Serializable()]
    public class UpdateGPF : CslaBusinessBase<UpdateGPF>, IProgressWorker2
    {
        private static readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(UpdateGPF));

        #region Business Methods

        #region Properties
        private Boolean _checkGpf = false;
        /// <summary>
        /// Read only by InsertUpdate: when true at save time, the server is sent the GPF check
        /// command.
        /// </summary>
        public Boolean CheckGpf
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Passing true makes CSLA throw instead of returning false when the caller may not
                // read the property; every accessor in this class uses the same pattern.
                CanReadProperty("CheckGpf", true);
                return this._checkGpf;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CheckGpf", true);
                // The equality test means PropertyHasChanged, which marks the object dirty and
                // raises the change notification, runs only on a real change.
                if (!value.Equals(this._checkGpf))
                {
                    this._checkGpf = value;
                    PropertyHasChanged("CheckGpf");
                }
            }
        }

        private DateTime _lastUpdateDate = System.DateTime.MinValue;
        public DateTime LastUpdateDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("LastUpdateDate", true);
                return this._lastUpdateDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("LastUpdateDate", true);
                if (!value.Equals(this._lastUpdateDate))
                {
                    this._lastUpdateDate = value;
                    PropertyHasChanged("LastUpdateDate");
                }
            }
        }

        private string _prideniaPackageFile = string.Empty;
        /// <summary>
        /// Besides the path, the setter selects the DoWork mode: a non-empty value switches DoWork
        /// to uploading this file.
        /// </summary>
        public String PrideniaPackageFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PrideniaPackageFile", true);
                return this._prideniaPackageFile;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PrideniaPackageFile", true);
                if (value != this._prideniaPackageFile)
                {
                    this._prideniaPackageFile = value;
                    // An empty value leaves the mode unchanged, so clearing the path (as
                    // ResetUpdateInfo does) does not switch back to download.
                    if (!string.IsNullOrEmpty(value))
                        _doSavePackage = false;
                    PropertyHasChanged("PrideniaPackageFile");
                }
            }
        }

        private string _downloadPath = string.Empty;
        /// <summary>
        /// A non-empty value switches DoWork to downloading into this path; whichever of
        /// DownloadPath and PrideniaPackageFile was last given a non-empty value decides the mode.
        /// </summary>
        public String DownloadPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DownloadPath", true);
                return this._downloadPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DownloadPath", true);
                if (value != this._downloadPath)
                {
                    this._downloadPath = value;
                    if (!string.IsNullOrEmpty(value))
                        _doSavePackage = true;
                    PropertyHasChanged("DownloadPath");
                }
            }
        }

        Boolean _sdCardReadOnly = false;
        /// <summary>
        /// Set only from the server status in FillObject; CheckForErrors refuses an update search
        /// when this is true.
        /// </summary>
        public Boolean SdCardReadOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardReadOnly", true);
                return this._sdCardReadOnly;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("SdCardReadOnly", true);
                if (!value.Equals(this._sdCardReadOnly))
                {
                    this._sdCardReadOnly = value;
                    PropertyHasChanged("SdCardReadOnly");
                }
            }
        }

        Boolean _sdCardExists = false;
        /// <summary>
        /// Set only from the server status in FillObject; checked first by CheckForErrors, so a
        /// missing card wins over a read-only one.
        /// </summary>
        public Boolean SdCardExists
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardExists", true);
                return this._sdCardExists;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("SdCardExists", true);
                if (!value.Equals(this._sdCardExists))
                {
                    this._sdCardExists = value;
                    PropertyHasChanged("SdCardExists");
                }
            }
        }

        /// <summary>
        /// returns true if there was any GPF in APPS_PACKAGE or UPGRADE directory with a higher firmware version than current one
        /// </summary>
        private Boolean _isUpdateAvailable = false;
        /// <summary>
        /// Set true only by CheckForUpdates when it finds a file newer than CurrentVersion;
        /// ResetUpdateInfo clears it at the start of every search.
        /// </summary>
        public Boolean IsUpdateAvailable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsUpdateAvailable", true);
                return this._isUpdateAvailable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsUpdateAvailable", true);
                if (!value.Equals(this._isUpdateAvailable))
                {
                    this._isUpdateAvailable = value;
                    PropertyHasChanged("IsUpdateAvailable");
                }
            }
        }

        private string _availableUpdateVersionFormatted = string.Empty;
        public String AvailableUpdateVersionFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AvailableUpdateVersion", true);
                return this._availableUpdateVersionFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AvailableUpdateVersion", true);
                if (value != this._availableUpdateVersionFormatted)
                {
                    this._availableUpdateVersionFormatted = value;
                    PropertyHasChanged("AvailableUpdateVersion");
                }
            }
        }

        uint _currentVersion = 0;
        /// <summary>
        /// Raw version number read from the server's LastReadGpfVersion; CheckForUpdates compares
        /// package versions against it both numerically and by main version.
        /// </summary>
        public uint CurrentVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentVersion", true);
                return this._currentVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentVersion", true);
                if (!value.Equals(this._currentVersion))
                {
                    this._currentVersion = value;
                    PropertyHasChanged("CurrentVersion");
                }
            }
        }

        string _currentVersionFormatted = string.Empty;
        public string CurrentVersionFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CurrentVersion", true);
                return this._currentVersionFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CurrentVersion", true);
                if (value != this._currentVersionFormatted)
                {
                    this._currentVersionFormatted = value;
                    PropertyHasChanged("CurrentVersion");
                }
            }
        }

        /// <summary>
        /// True if any errors occured during last search for new GPF in APPS_PACKAGE or UPGRADE
        /// </summary>
        private Boolean _updateCheckFailed = false;
        /// <summary>
        /// Only CheckForErrors sets this to true; a missing search directory or unreadable package
        /// files leave it false.
        /// </summary>
        public Boolean UpdateCheckFailed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("UpdateCheckFailed", true);
                return this._updateCheckFailed;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("UpdateCheckFailed", true);
                if (!value.Equals(this._updateCheckFailed))
                {
                    this._updateCheckFailed = value;
                    PropertyHasChanged("UpdateCheckFailed");
                }
            }
        }

        private string _updateCheckErrorMessages = string.Empty;
        public String UpdateCheckErrorMessages
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("UpdateCheckErrorMessages", true);
                return this._updateCheckErrorMessages;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("UpdateCheckErrorMessages", true);
                if (value != this._updateCheckErrorMessages)
                {
                    this._updateCheckErrorMessages = value;
                    PropertyHasChanged("UpdateCheckErrorMessages");
                }
            }
        }

        // Copy of the last known version of connected server before firmware update.
        // Is displayed on update complete wizard page
        private string _updateFromVersionFormatted = string.Empty;
        /// <summary>
        /// Cleared at the start of every DoWork and filled only after a successful wizard upload
        /// and reconnect, with the version read before that DoWork began.
        /// </summary>
        public string UpdateFromVersionFormatted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("UpdateFromVersionFormatted", true);
                return this._updateFromVersionFormatted;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("UpdateFromVersionFormatted", true);
                if (value != this._updateFromVersionFormatted)
                {
                    this._updateFromVersionFormatted = value;
                    PropertyHasChanged("UpdateFromVersionFormatted");
                }
            }
        }

        uint _ruiUpdateProgress = 0;
        /// <summary>
        /// Percentage from 0 to 100 computed in FillObject from the updated and to-be-updated RUI
        /// counts.
        /// </summary>
        public uint RuiUpdateProgress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RuiUpdateProgress", true);
                return this._ruiUpdateProgress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RuiUpdateProgress", true);
                if (!value.Equals(this._ruiUpdateProgress))
                {
                    this._ruiUpdateProgress = value;
                    PropertyHasChanged("RuiUpdateProgress");
                }
            }
        }

        uint  _updatedRuiCount = 0;
        public uint UpdatedRuiCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("UpdatedRuiCount", true);
                return this._updatedRuiCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("UpdatedRuiCount", true);
                if (!value.Equals(this._updatedRuiCount))
                {
                    this._updatedRuiCount = value;
                    PropertyHasChanged("UpdatedRuiCount");
                }
            }
        }

        uint _ruiToBeUpdatedCount = 0;
        public uint RuiToBeUpdatedCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RuiToBeUpdatedCount", true);
                return this._ruiToBeUpdatedCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RuiToBeUpdatedCount", true);
                if (!value.Equals(this._ruiToBeUpdatedCount))
                {
                    this._ruiToBeUpdatedCount = value;
                    PropertyHasChanged("RuiToBeUpdatedCount");
                }
            }
        }

        Boolean _ruiUpdateInfoValid = false;
        /// <summary>
        /// False when the server's counts would give more than 100 percent, in which case the
        /// progress is shown as 0.
        /// </summary>
        public Boolean RuiUpdateInfoValid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RuiUpdateInfoValid", true);
                return this._ruiUpdateInfoValid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RuiUpdateInfoValid", true);
                if (!value.Equals(this._ruiUpdateInfoValid))
                {
                    this._ruiUpdateInfoValid = value;
                    PropertyHasChanged("RuiUpdateInfoValid");
                }
            }
        }

        Boolean _ruiUpdateActive = false;
        /// <summary>
        /// Derived in FillObject: true while a system update runs and the server has not yet
        /// reported a new RUI update success timestamp.
        /// </summary>
        public Boolean RuiUpdateActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RuiUpdateActive", true);
                return this._ruiUpdateActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RuiUpdateActive", true);
                if (!value.Equals(this._ruiUpdateActive))
                {
                    this._ruiUpdateActive = value;
                    PropertyHasChanged("RuiUpdateActive");
                }
            }
        }

        Boolean _systemUpdateFinished = false;
        /// <summary>
        /// Derived in FillObject: true once the server's RUI success timestamp differs from the
        /// snapshot taken before the reconnect.
        /// </summary>
        public Boolean SystemUpdateFinished
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SystemUpdateFinished", true);
                return this._systemUpdateFinished;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SystemUpdateFinished", true);
                if (!value.Equals(this._systemUpdateFinished))
                {
                    this._systemUpdateFinished = value;
                    PropertyHasChanged("SystemUpdateFinished");
                }
            }
        }

        /// <summary>
        /// Snapshot of the server's RUI update success timestamp taken just before the wizard
        /// reconnect; MinValue means no snapshot. It is reset in DoWork and kept out of
        /// serialization and CSLA undo.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        DateTime _lastRuiUpdateStatusTimestamp = DateTime.MinValue;

        /// <summary>
        /// Is set to true if firmware is updated as part of the IBN (Initial Basic Parametrizing)
        /// If set to true progress is going to be monitored on the server instead of the network download, and system update is going to be triggered after successful upload to server
        /// </summary>
        public Boolean InIbnWizard { get; set; }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="UpdateGPF"/> object.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="UpdateGPF"/> object.</returns>
        public static UpdateGPF Get()
        {
            // Fetches through the CSLA data portal using criteria that name the server data object
            // type.
            return  DataPortal.Fetch<UpdateGPF>(new CslaBase.Criteria(1u, DataObjectType.Server));
        }

        /// <summary>
        /// Fetches through the data portal using a criteria built from the given key.
        /// </summary>
        public static UpdateGPF Get(string key)
        {
            return  DataPortal.Fetch<UpdateGPF>(new CslaBase.Criteria(key));
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Prevent direct creation
        /// External User must use factory method Get(string key)
        /// </summary>
        private UpdateGPF()
        {
            // Progress returns one of the objects built here, so they must exist before DoWork or
            // any caller reads Progress.
            InitializeProgressUI();
        }
        #endregion

        #region Data Access


        /// <summary>
        /// Copies the ServerStatus held in DataObject into the properties and derives the RUI
        /// progress values; it is meant to be called again while a system update runs so progress
        /// can advance.
        /// </summary>
        protected override void FillObject()
        {
            var server = (ServerStatus)DataObject;
            SdCardExists = server.SdCardExists;
            SdCardReadOnly = server.SdCardReadOnly;
            CurrentVersion = server.LastReadGpfVersion;
            CurrentVersionFormatted = Functions.ConvertToLorrobexFirmwareVersion(CurrentVersion);

            RuiToBeUpdatedCount = server.TotalRuiCountToBeUpdated;
            UpdatedRuiCount = server.UpdatedRuiCount;
            // Progress counts only during a system update and when the total is positive, which
            // also avoids division by zero; for example 5 of 8 updated gives 500 / 8 = 62 with
            // integer division.
            uint percent = (RuiToBeUpdatedCount > 0 && _doSystemUpdate) ? (UpdatedRuiCount * 100) / RuiToBeUpdatedCount : 0;
            // Counts such as 10 of 8 give 125, which marks the info invalid and is shown as 0
            // below.
            RuiUpdateInfoValid = percent <= 100;
            if (percent > 100)
                percent = 0;
            if (_doSystemUpdate)
            {
                // The server's success timestamp is unchanged since the snapshot, so the RUI
                // update started by the reconnect has not reported completion yet.
                RuiUpdateActive = _lastRuiUpdateStatusTimestamp == server.RuiUpdateStatusSuccessTimestamp;

                // Finished needs a real snapshot (not MinValue) and a server timestamp that has
                // moved past it.
                SystemUpdateFinished = _lastRuiUpdateStatusTimestamp != DateTime.MinValue &&
                    _lastRuiUpdateStatusTimestamp != server.RuiUpdateStatusSuccessTimestamp;
            }
            else
            {
                // Outside a system update both flags are kept false so stale values from an
                // earlier run do not show.
                SystemUpdateFinished = false;
                RuiUpdateActive = false;
            }
            // Once the update is no longer active, any progress above 80 percent is shown as
            // complete; for example 7 of 8 gives 87, which becomes 100.
            if (!RuiUpdateActive && percent > 80)
                percent = 100;
            RuiUpdateProgress = percent;
        }

        /// <summary>
        /// Save writes the GPF check command to the server only when CheckGpf is set; otherwise
        /// saving sends nothing.
        /// </summary>
        public override void InsertUpdate()
        {
            var server = (ServerStatus)DataObject;
            if (CheckGpf)
            {
                ServerInterface.Instance.WriteDataPoint("GLB_CMD_Check_GPF", 1u, (byte)1);
            }
        }
        #endregion Data Access

        #region Progress Information

        /// <summary>
        /// Chooses the progress object for the current mode: download when a download path was last
        /// set, otherwise the two-step upload, or the four-step upload and system update inside the
        /// IBN wizard.
        /// </summary>
        public ProgressUI Progress
        {
            get
            {
                if (_doSavePackage)
                    return _DownloadProgress;
                else
                {
                    if (!InIbnWizard)
                        return _UploadProgress;
                    else
                        return _SystemUpdateProgress;
                }
            }
        }

        #endregion Progress Information

        #region IManageProgress Members

        /// <summary>
        /// Raised once at the end of every DoWork, whether the transfer succeeded or failed.
        /// </summary>
        public event EventHandler<OperationCompleteArgs> OperationComplete;
        
        #region DoWork IManageProgress Members

        /// <summary>
        /// Set by the DownloadPath and PrideniaPackageFile setters; true means DoWork downloads,
        /// false means it uploads.
        /// </summary>
        bool _doSavePackage = false;
        /// <summary>
        /// True only after the wizard reconnect was started without error; FillObject computes RUI
        /// progress and update state only while it is set.
        /// </summary>
        bool _doSystemUpdate = false;
        /// <summary>
        /// Runs one transfer synchronously and reports the result only through OperationComplete;
        /// transfer errors go into the event arguments, not out as exceptions.
        /// </summary>
        public void DoWork()
        {
            // Progress must be chosen and reset before anything else, since both helpers report
            // into it.
            Progress.Reset(); ;
            // reset
            bool Succeeded = false;
            _doSystemUpdate = false;
            _lastRuiUpdateStatusTimestamp = DateTime.MinValue;
            UpdateFromVersionFormatted = string.Empty;
            // Captured before the transfer so the pre-update version can still be shown after the
            // server has been updated.
            string updateFromValue = CurrentVersionFormatted;
            Exception lastError = null;
            RuiUpdateActive = false;
            SystemUpdateFinished = false;
            // The resets above go through property setters that mark the object dirty; MarkOld
            // clears that so these changes do not count as user edits.
            MarkOld();

            // Download mode: the helper writes the package into DownloadPath.
            if (_doSavePackage)
            {
                DownloadHelper download = new DownloadHelper(Progress, DownloadPath, FileTransferType.APPS_PACKAGE);
                Succeeded = download.Download();
                // lastError stays null when the helper failed without recording an error.
                if (!Succeeded && download.LastError != null)
                    lastError = download.LastError;
            }
            else
            {
                // Upload mode: the helper sends the file chosen through PrideniaPackageFile to the
                // server.
                UploadHelper _fileUploadHelper = new UploadHelper(Progress,
                    PrideniaPackageFile, FileTransferType.APPS_PACKAGE);
                Succeeded = _fileUploadHelper.Upload();
                if (!Succeeded && _fileUploadHelper.LastError != null)
                    lastError = _fileUploadHelper.LastError;
                // The reconnect and system update follow only when the upload succeeded inside the
                // IBN wizard.
                if (InIbnWizard && Succeeded)
                {
                    Progress.UpdateProgress(0, 0);
                    // reset system update specific progress information          

                    SetLastRuiUpdateStatusTimestamp();
                    // The handler must be attached before the reconnect starts so early state
                    // changes can advance the progress steps.
                    ServerInterface.Instance.ReconnectingStateChanged += Instance_ReconnectingStateChanged;

                    try
                    {
                        ServerInterface.Instance.StartReconnectWithoutDisconnect();
                        _doSystemUpdate = true;
                        // In the wizard the result of the reconnect replaces the upload result;
                        // the reconnect is only started after a successful upload.
                        Succeeded = true;
                    }
                    catch (Exception ex)
                    {
                        lastError = ex;
                        Succeeded = false;
                    }
                    finally
                    {
                        // The handler is detached as soon as the reconnect call returns or throws,
                        // so only state changes raised before then advance the steps.
                        ServerInterface.Instance.ReconnectingStateChanged -= Instance_ReconnectingStateChanged;
                    }
                    // The from-version is shown only after a started reconnect, and MarkOld again
                    // clears the dirty flag set by that assignment.
                    if (Succeeded)
                    {
                        UpdateFromVersionFormatted = updateFromValue;
                        MarkOld();
                    }
                }
            }

            // The second argument is always false here.
            if (OperationComplete != null)
                OperationComplete(this, new OperationCompleteArgs(Succeeded, false, lastError));
        }

        /// <summary>
        /// Stores the server's current RUI update success timestamp as the reference FillObject
        /// compares against to detect that the system update has finished.
        /// </summary>
        void SetLastRuiUpdateStatusTimestamp()
        {
            ServerStatus server = (ServerStatus)DataObject;
            _lastRuiUpdateStatusTimestamp = server.RuiUpdateStatusSuccessTimestamp;

        }
        /// <summary>
        /// Moves the four-step system update progress from the upload steps to the firmware check
        /// and server reset steps; any other reconnect states are ignored.
        /// </summary>
        void Instance_ReconnectingStateChanged(ReconnectingState state)
        {
            if (state == ReconnectingState.StartingDestructiveReconnect)
            {
                // in destructive reconnect mode, ReconnectingState.WaitingForConnection is not reached
                // so we go to next step here
                Progress.NextStep();
                Progress.UpdateProgress(0, 0);
            }
            else if (state == ReconnectingState.Succeded)
            {
                // A successful reconnect advances to the next step and clears the step's progress
                // values.
                Progress.NextStep();
                Progress.UpdateProgress(0, 0);
            }
        }
        #endregion DoWork IManageProgress Members

        #region Helper Methods for IManageProgress Interface

        /// <summary>
        /// Builds the three step lists used by Progress: download, plain upload, and wizard upload
        /// followed by two system update steps.
        /// </summary>
        private void InitializeProgressUI()
        {
            List<StepInfo> steps = new List<StepInfo>();
            steps.Add(new StepInfo(Properties.Resources.GpfPrepareDownloadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.GpfDownloadFileStepText, true));
            _DownloadProgress = new ProgressUI(steps);

            steps.Clear();
            steps.Add(new StepInfo(Properties.Resources.GpfPrepareUploadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.GpfUploadFileStepText, true));
            _UploadProgress = new ProgressUI(steps);

            steps.Clear();
            steps.Add(new StepInfo(Properties.Resources.GpfPrepareUploadStepText, false));
            steps.Add(new StepInfo(Properties.Resources.GpfUploadFileStepText, true));
            // These two steps are advanced only by the reconnect state handler, not by the upload
            // helper.
            steps.Add(new StepInfo(Properties.Resources.SystemUpdateServerCheckedFirmware, false));
            steps.Add(new StepInfo(Properties.Resources.SystemUpdateServerReset, false));
            _SystemUpdateProgress = new ProgressUI(steps);

        }
        /// <summary>
        /// The three progress objects are not serialized or undone; they are built only in the
        /// constructor.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        ProgressUI _DownloadProgress = null;
        [NonSerialized]
        [NotUndoable]
        ProgressUI _UploadProgress = null;
        [NonSerialized]
        [NotUndoable]
        ProgressUI _SystemUpdateProgress = null;
        #endregion Helper Methods for IManageProgress Interface

        #endregion IManageProgress Members

        #region GPF Validation

        /// <summary>
        /// Throws InvalidGPFException when the path breaks a business rule, when the file cannot be
        /// read as a GPF, or when its package variant does not match the connected server; it
        /// returns normally only for a usable file.
        /// </summary>
        public void CheckIfFileIsValid()
        {
            String errorMessage = GetBrokenRulesString();
            if (errorMessage == String.Empty)
            {
                Pridenia.PrideniaPackageFileAPI.GPF gpf = new Pridenia.PrideniaPackageFileAPI.GPF();
                try
                {
                    gpf.ReadGPFFromFile(PrideniaPackageFile);
                }
                catch (Exception ex)
                {
                    // The read error text is wrapped into a localized message that names the file.
                    throw new InvalidGPFException(String.Format(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.UploadGpfInvalidGpf, PrideniaPackageFile, ex.Message));
                }
                // The compatibility check reads the file a second time to get its header variant.
                if (!hardwareIsCompatible(PrideniaPackageFile))
                    throw new InvalidGPFException(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.GPFNotSuitableForConnectedServer);
            }
            else
                throw new InvalidGPFException(errorMessage);
        }

        #endregion

        #region Update Checking

        /// <summary>
        /// Searches the top level of path for the newest compatible .gpf file and, if it is newer
        /// than the server's version, stores it as the package to upload.
        /// </summary>
        public void CheckForUpdates(string path)
        {
            ResetUpdateInfo();
            // A missing or read-only SD card stops the search with UpdateCheckFailed set and an
            // error message.
            if (CheckForErrors())
                return;
            // A missing directory ends the search quietly, leaving no update and no failure.
            if (!Directory.Exists(path))
                return;
            string[] gpfFiles = Directory.GetFiles(path, "*.gpf", SearchOption.TopDirectoryOnly);
            // One GPF object is reused to load each candidate file in turn.
            GPF gpf = GPF.Get();
            uint version = 0;
            string newPath = string.Empty;
            string newVersionFormatted = string.Empty;
            // version holds the best version found so far, so each accepted file must beat all
            // earlier ones.
            foreach (string sPath in gpfFiles)
            {
                // Any file that fails to load or to be checked is skipped, so one bad file does
                // not stop the scan.
                try
                {
                    gpf.LoadGPFFromDisk(Path.Combine(path, sPath));
                    // A file is kept only when its main version matches the server's, its version
                    // beats the best so far, and its variant fits the server.
                    if (CheckVersionNumber(gpf, version) && hardwareIsCompatible(Path.Combine(path, sPath)))
                    {
                        newPath = sPath;
                        version = gpf.VersionNumber;
                        newVersionFormatted = gpf.Version;
                    }
                }
                catch (Exception)
                {
                }
            }
            // The best candidate must also beat the installed version; a file equal to
            // CurrentVersion is not offered.
            if (version > CurrentVersion)
            {
                AvailableUpdateVersionFormatted = newVersionFormatted;
                // Setting a non-empty package file also switches DoWork to upload mode.
                PrideniaPackageFile = Path.Combine(path, newPath);
                IsUpdateAvailable = true;
                MarkOld();
            }

        }

        /// <summary>
        /// Compares the first byte of the package variant with the connected server's
        /// EnviromentNumber; reading the file may throw, which CheckForUpdates swallows and
        /// CheckIfFileIsValid lets pass.
        /// </summary>
        private bool hardwareIsCompatible(string path)
        {
            var gpf = new Pridenia.PrideniaPackageFileAPI.GPF();
            gpf.ReadGPFFromFile(path);
            int serverVariant = ServerExt.GetCurrentConnectedServerExt().EnviromentNumber;
            // BitConverter uses machine byte order, so on a little-endian machine variant[0] is
            // the lowest byte; a variant of 0x0102 gives 2.
            byte[] variant = System.BitConverter.GetBytes(gpf.GPFHeader.PackageVariant);
            byte min = variant[0];
            return (min == serverVariant);
        }

        /// <summary>
        /// For example, with the best so far at 10 and a file at 12 of the same main version, the
        /// file is accepted; a file at 9, or one with another main version, is rejected.
        /// </summary>
        private bool CheckVersionNumber(GPF gpf, uint lastFoundVersion)
        {
            // main version number must match the server's main version
            //  and version number must be bigger than the last found one

            int currentMainVersion = Functions.GetMainVersionNumber((int)this.CurrentVersion);
            int gpfMainVersion = Functions.GetMainVersionNumber((int)gpf.VersionNumber);
            if (gpfMainVersion != currentMainVersion)
            {
                return false;
            }
            return (gpf.VersionNumber > lastFoundVersion);
        }

        /// <summary>
        /// Sets UpdateCheckFailed and UpdateCheckErrorMessages from the SD card state and returns
        /// true when the update search must not run.
        /// </summary>
        private bool CheckForErrors()
        {
            //check if SD-Card is plugged in and writeable
            bool errorFound = false;
            if (!SdCardExists || SdCardReadOnly)
            {
                errorFound = true;
                if (!SdCardExists)
                    UpdateCheckErrorMessages = Properties.Resources.SdCardDoesNotExistsError;
                else
                    UpdateCheckErrorMessages = Properties.Resources.SdCardNotWriteableError;
            }
            else
                UpdateCheckErrorMessages = string.Empty;
            UpdateCheckFailed = errorFound;
            // The flag and message changes are status, not edits, so the dirty state is cleared
            // again.
            MarkOld();
            return errorFound;
        }

        /// <summary>
        /// Clears every result of a previous search so a failed or empty search never shows an old
        /// update; _doSavePackage is not changed because the path becomes empty.
        /// </summary>
        private void ResetUpdateInfo()
        {
            AvailableUpdateVersionFormatted = string.Empty;
            PrideniaPackageFile = string.Empty;
            IsUpdateAvailable = false;
            UpdateCheckFailed = false;
            UpdateCheckErrorMessages = string.Empty;
            MarkOld();
        }
        #endregion
        #endregion



        #region Checks

        /// <summary>
        /// Adds the file path rule for PrideniaPackageFile; GetBrokenRulesString in
        /// CheckIfFileIsValid reports its failures.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            ValidationRules.AddRule(Rules.CheckGpfFilePath, "PrideniaPackageFile");
        }
        #endregion
    }
    #endregion
}
