/*
 * Represents a downloaded package file as a read-only CSLA business object. DoWork downloads into
 * a fresh temporary directory and passes the first *.gpf file it finds to LoadGPFFromDisk. That
 * method copies the header's description, version and per-file entries into the properties. DoWork
 * then deletes the directory and raises OperationComplete. The Progress object built in the
 * private constructor is handed to the download helper, so callers follow both steps through
 * Progress, and instances come only from Get.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Csla;
using System.Data.SqlClient;
using Csla.Data;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using System.IO;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System.Collections.Generic;
using Csla.Serialization;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class GPF : BusinessBase<GPF>, IProgressWorker2
    {
        #region Declaration
        private String _Name;
        private String _Version;
        private String _Description;
        /// <summary>
        /// Never read from the header directly; it is derived each time the Description setter sees
        /// a new value.
        /// </summary>
        private String _descriptionCleaned;
        private UInt32 _versionNumber;
        /// <summary>
        /// Created once and only cleared and refilled, so anything bound to Files keeps the same
        /// list across reloads and sees the BindingList change events.
        /// </summary>
        private BindingList<GPFFileInfo> _Files = new BindingList<GPFFileInfo>();
        #endregion

        #region Properties
        public String Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("Name", true); return _Name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                // Passing true makes CSLA throw rather than return false when the current user may
                // not write the property; the same holds for every accessor in this class.
                CanWriteProperty("Name", true);
                // PropertyHasChanged marks the object dirty and raises change notification, so it
                // runs only when the value really differs.
                if (value != _Name)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        public String Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("Version", true); return _Version; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Version", true);
                if (value != _Version)
                {
                    _Version = value;
                    PropertyHasChanged("Version");
                }
            }
        }
        public String Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("Description", true); return _Description; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Description", true);
                if (value != _Description)
                {
                    _Description = value;
                    PropertyHasChanged("Description");
                    // The pattern is the two characters backslash and n, not a newline. A header
                    // text holding Pump, a literal backslash, n, then Valve becomes "Pump, Valve".
                    DescriptionCleaned = value.Replace("\\n", ", ");
                }
            }
        }
        public String DescriptionCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("DescriptionCleaned", true); return _descriptionCleaned; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DescriptionCleaned", true);
                if (value != _descriptionCleaned)
                {
                    _descriptionCleaned = value;
                    PropertyHasChanged("DescriptionCleaned");
                }
            }
        }

        public BindingList<GPFFileInfo> Files
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("Files", true); return _Files; }
        }
        public UInt32 VersionNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("VersionNumber", true); return _versionNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("VersionNumber", true);
                if (!value.Equals(_versionNumber))
                {
                    _versionNumber = value;
                    PropertyHasChanged("VersionNumber");
                }
            }
        }

        public String DownloadedFilePath
        {
            get;
            set;
        }
        /// <summary>
        /// Excluded from CSLA's undo snapshots and from serialization, so only the live instance
        /// that ran the constructor carries it.
        /// </summary>
        [NotUndoable]
        [NonSerialized]
        private ProgressUI _Progress;
        #endregion

        #region Methods
        /// <summary>
        /// The constructor is private, so this is the only way to create an instance; it starts
        /// empty until DoWork or LoadGPFFromDisk fills it.
        /// </summary>
        public static GPF Get()
        {
            return new GPF();
        }


        /// <summary>
        /// Default constructor.
        /// </summary>
        private GPF()
        {
            SetupProgressUI();
        }

        /// <summary>
        /// Builds the two progress steps in order, preparation then download, and DownloadHelper
        /// receives them through Progress.
        /// </summary>
        private void SetupProgressUI()
        {
            List<StepInfo> steps = new List<StepInfo>();
            steps.Add(new StepInfo(Resources.GpfPrepareDownloadStepText, false));
            steps.Add(new StepInfo(Resources.GpfDownloadFileStepText, true));

            _Progress = new ProgressUI(steps);
        }

        /// <summary>
        /// ReadGPFFromFile runs before any assignment, so a read error propagates and leaves every
        /// property as it was. Otherwise every property is overwritten, and Name is the file name
        /// of filepath without its directory. Files gets one entry per header FileCnt, each holding
        /// the converted version text and the raw number.
        /// </summary>
        public void LoadGPFFromDisk(string filepath)
        {
            // Load GPF  
            Pridenia.PrideniaPackageFileAPI.GPF gpfFile = new Pridenia.PrideniaPackageFileAPI.GPF();
            gpfFile.ReadGPFFromFile(filepath);

            // General file information
            this.Description = new String(gpfFile.GPFHeader.Description);
            this.VersionNumber = gpfFile.GPFHeader.Version;            
            this.Version = Pridenia.PBS.Core.BusinessObjects.Helper.Functions.ConvertToLorrobexFirmwareVersion(gpfFile.GPFHeader.Version);
            this.Name = Path.GetFileName(filepath);
            
            // Included single files
            _Files.Clear();
            for (int idx = 0; idx < gpfFile.GPFHeader.FileCnt; ++idx)
            {
                string name = new String(gpfFile[idx].FileName);
                _Files.Add(new GPFFileInfo(name, 
                    Pridenia.PBS.Core.BusinessObjects.Helper.Functions.ConvertToLorrobexFirmwareVersion(gpfFile[idx].FileVersion), 
                    gpfFile[idx].FileVersion));
            }
        }

        /// <summary>
        /// All instances report the same id, 0.
        /// </summary>
        protected override object GetIdValue()
        {
            return 0;
        }
        #endregion
        #region IProgressWorker2 Members
        /// <summary>
        /// Reporting false keeps the object from being saved even after its setters mark it dirty.
        /// </summary>
        public override bool IsSavable { get { return false; } }

        public ProgressUI Progress
        {
            get { return _Progress; }
        }

        /// <summary>
        /// Runs the whole fetch synchronously. If the download fails and LastError holds an
        /// exception, the temporary directory is removed and that exception is rethrown. A failed
        /// download without a stored error still goes on to look for .gpf files. OperationComplete
        /// is raised only when no exception escaped, and it carries the download result as its
        /// first flag.
        /// </summary>
        public void DoWork()
        {
            Progress.Reset();

            //prepare download
            String tempDir = FileTransferHelper.GetTempDirectory();
            DownloadHelper dlHelper = new DownloadHelper(this.Progress,tempDir, FileTransferType.Firmware);
            bool success = dlHelper.Download();

            if (!success && dlHelper.LastError != null)
            {
                // Delete temporary directory on error
                FileTransferHelper.DeleteTempDirIfExists(tempDir);
                throw dlHelper.LastError;
            }

            // Check for GPF files
            List<String> gpfFiles = new List<string>(System.IO.Directory.GetFiles(tempDir, "*.gpf"));

            try
            {
                if (gpfFiles.Count > 0)
                {
                    LoadGPFFromDisk(gpfFiles[0]);
                }
                else
                {
                    // With no .gpf file the resource message is thrown, and the finally block
                    // still deletes the directory.
                    throw new Exception(Resources.GpfCouldNotLoadFileFromDisk);
                }
            }
            finally
            {
                // Delete temporary directory
                FileTransferHelper.DeleteTempDirIfExists(tempDir);
            }

            if (OperationComplete != null)
            {
                OperationComplete(this, new OperationCompleteArgs(success, false));
            }
        }

        public event EventHandler<OperationCompleteArgs> OperationComplete;
        #endregion
    }
}
