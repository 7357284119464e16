/*
 * Holds a GSD device's name and SD card state, filled from the server data object, and also runs
 * as a progress worker that backs up the whole remote file tree. DoWork lists every file from "/"
 * recursively and downloads them one at a time into matching folders under a temp directory. Each
 * download waits on a reset event that fileTransfer_FileTransferProgress sets on completion,
 * recording the error in _LastError. The temp directory is then zipped to ZipFilePath and deleted.
 * Failures are logged and gathered in erroroccured; after OperationComplete fires, an exception
 * follows if any file failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Csla;
using log4net;
using Ionic.Zip;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.General;
using Resources = Pridenia.PBS.Core.BusinessObjects.Properties.Resources;

namespace Pridenia.PBS.Core.BusinessObjects
{
	[Serializable()]
	public class GSD : CslaBusinessBase<GSD>, IProgressWorker2, INameInfo
	{
		#region Members
		private string _name;
		private string _fullName;
		private bool _sdCardReadOnly;
		private bool _sdCardExists;
		/// <summary>
		/// Derived in FillObject as missing or read-only; SdCardNotUsabelErrorMessage explains
		/// which.
		/// </summary>
		private bool _sdCardNotUseable;
		private string _sdCardNotUsabelErrorMessage;
		private string _zipFilePath;
		[NonSerialized()]
		[NotUndoable()]
		ProgressUI _Progress;
		private System.Exception _LastError = null;
		/// <summary>
		/// Collects download failures across the whole run; DoWork resets it before throwing, so
		/// the next run starts clear.
		/// </summary>
		private bool erroroccured = false;
        private bool _cancel = false;
		#endregion

		#region Properties
		public string Name
		{
			get
			{
				CanReadProperty("Name", true);
				return _name;
			}
			set
			{
				CanWriteProperty("Name", true);
				if (value != _name)
				{
					_name = value;
					PropertyHasChanged("Name");
				}
			}
		}

		public string FullName
		{
			get
			{
				CanReadProperty("FullName", true);
				return this._fullName;
			}
			set
			{
				CanWriteProperty("FullName", true);
				if (value != _fullName)
				{
					_fullName = value;
					PropertyHasChanged("FullName");
				}
			}
		}

		public bool SdCardReadOnly
		{
			get
			{
				CanReadProperty("SdCardReadOnly", true);
				return this._sdCardReadOnly;
			}
			set
			{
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
			get
			{
				CanReadProperty("SdCardExists", true);
				return this._sdCardExists;
			}
			set
			{
				CanWriteProperty("SdCardExists", true);
				if (value != _sdCardExists)
				{
					_sdCardExists = value;
					PropertyHasChanged("SdCardExists");
				}
			}
		}

		public bool SdCardNotUseable
		{
			get
			{
				CanReadProperty("SdCardNotUseable", true);
				return this._sdCardNotUseable;
			}
			set
			{
				CanWriteProperty("SdCardNotUseable", true);
				if (value != _sdCardNotUseable)
				{
					_sdCardNotUseable = value;
					PropertyHasChanged("SdCardNotUseable");
				}
			}
		}

		public string SdCardNotUsabelErrorMessage
		{
			get
			{
				CanReadProperty("SdCardNotUsabelErrorMessage", true);
				return this._sdCardNotUsabelErrorMessage;
			}
			private set
			{
				CanWriteProperty("SdCardNotUsabelErrorMessage", true);
				if (value != _sdCardNotUsabelErrorMessage)
				{
					_sdCardNotUsabelErrorMessage = value;
					PropertyHasChanged("SdCardNotUsabelErrorMessage");
				}
			}
		}
		#endregion

		public static GSD Get()
		{
			Criteria Crit = new Criteria(DataObjectType.Gsd);
			return DataPortal.Fetch<GSD>(Crit);
		}

		#region Constructor
		[NonSerialized()]
		[NotUndoable()]
		private System.Threading.ManualResetEvent _finishedResetEvent = new System.Threading.ManualResetEvent(false);

		private GSD()
		{
			this.SetupProgressUI();
		}

		private void SetupProgressUI()
		{
			List<StepInfo> Step = new List<StepInfo>();
			Step.Add(new StepInfo(Resources.GsdBackupCreateFileListStepText, false));
			Step.Add(new StepInfo(Resources.GsdBackupDownloadFilesStepText, true));
			Step.Add(new StepInfo(Resources.GsdBackupCompressFilesStepText, true));
			this._Progress = new ProgressUI(Step);
		}
		#endregion

		private static readonly ILog _logger = LogManager.GetLogger(typeof(GSD));

		public string ZipFilePath
		{
			get
			{
				return this._zipFilePath;
			}
			set
			{
				this._zipFilePath = value;
			}
		}

		protected override void FillObject()
		{
			// Casts directly, so a data object of another type throws InvalidCastException.
			Pridenia.PBS.Core.ObjectModel.GSD gsd = (Pridenia.PBS.Core.ObjectModel.GSD)this.DataObject;

			this.Name = gsd.Name;
			this.FullName = Functions.GetFullName(gsd);
			this.SdCardExists = gsd.Exists;
			this.SdCardReadOnly = gsd.ReadOnly;
			this.SdCardNotUseable = !this.SdCardExists || this.SdCardReadOnly;
			if (this.SdCardNotUseable)
			{
				// The missing-card message wins: a card with Exists false and ReadOnly true gets
				// SdCardDoesNotExistsError.
				if (!this.SdCardExists)
				{
					this.SdCardNotUsabelErrorMessage = Properties.Resources.SdCardDoesNotExistsError;
				}
				else
				{
					this.SdCardNotUsabelErrorMessage = Properties.Resources.SdCardNotWriteableError;
				}
			}
			else
			{
				// A usable card gets an empty message rather than null.
				this.SdCardNotUsabelErrorMessage = string.Empty;
			}
		}

		#region StoreBusinessObjectData
		public override void InsertUpdate()
		{
			// Only Name is written back; the SD card flags come from the device and are never
			// sent.
			Pridenia.PBS.Core.ObjectModel.GSD iGSD = (Pridenia.PBS.Core.ObjectModel.GSD)DataObject;
			iGSD.Name = this.Name;
		}

		public ProgressUI Progress
		{
			get { return _Progress; }
		}

		#endregion

		#region IProgressWorker Member
		public event EventHandler<OperationCompleteArgs> OperationComplete;

		public void DoWork()
		{
			if(_logger.IsDebugEnabled)
			{
				_logger.Debug("Begin GSD backup");
			}

			this.Progress.Reset();

			// Created before the listing; the finally after zipping deletes it.
			string TempDir = FileTransferHelper.GetTempDirectory();
			FileTransferHelper.CreateDirIfNotExists(TempDir);

			ObjectModel.GdvFileTransfer filetransfer = ServerInterface.Instance.GetFileTransfer();
			filetransfer.FileTransferProgress += fileTransfer_FileTransferProgress;

			int totalFileCount = 0;
			int doneFileCount = 0;
			try
			{
				// totalFileCount is filled by reference with the total file count and sets the progress
				// range.
				Dictionary<string, List<string>> FileList = filetransfer.GetFileListRecursive("/", ref totalFileCount);

				this.Progress.NextStep();
				this.Progress.UpdateProgress(totalFileCount, doneFileCount);

				// Keys are remote directories and values are file names in each, so the loops
				// download every file from the listing.
				foreach (string Dir in FileList.Keys)
				{
					// The local folder mirrors the remote directory under TempDir and is created
					// before its files arrive.
					string LocalDir = FileTransferHelper.NormalizeFilenameLocal(TempDir + Dir);
					if (!Directory.Exists(LocalDir))
					{
						Directory.CreateDirectory(LocalDir);
					}
					foreach (string filename in FileList[Dir])
					{
						// Reset before each request, so WaitOne waits for this file's completion
						// and not an older signal.
						this._finishedResetEvent.Reset();
						string RemoteFile = Dir + "/" + filename;
						string LocalFile = Path.Combine(LocalDir, filename);

						filetransfer.DownloadFile(LocalFile, RemoteFile);

						if (this._finishedResetEvent.WaitOne())
						{
							if (this._LastError == null)
							{
								doneFileCount++;
								this.Progress.UpdateProgress(totalFileCount, doneFileCount);
							}
							else
							{
								// A failed file is logged and skipped, and the run goes on with
								// the rest; _LastError is cleared so the next file starts clean.
								if (_logger.IsErrorEnabled)
								{
									_logger.Error(string.Format("Download of file \"{0}\" failed!", RemoteFile), this._LastError);
								}
								if (this._LastError != null)
								{
									this.erroroccured = true;
									this._LastError = null;
								}
							}
						}
					}
				}
			}
			finally
			{
				// The handler is detached even if the listing or a download throws.
				filetransfer.FileTransferProgress -= fileTransfer_FileTransferProgress;
			}
			this.Progress.NextStep();
			// Both arguments are the success count, so the bar shows full even after failures,
			// e.g. 10 files with 2 failed gives UpdateProgress(8, 8).
			this.Progress.UpdateProgress(doneFileCount, doneFileCount);
			try
			{
				// Zips whatever downloaded, so failed files are simply missing from the backup.
				using (ZipFile zip = new ZipFile())
				{
					zip.AddDirectory(TempDir);
					zip.Save(_zipFilePath);
				}
			}
			finally
			{
				// The temp directory is removed even if saving the zip throws.
				FileTransferHelper.DeleteTempDirIfExists(TempDir);
			}
			this.Progress.NextStep();
			this.Progress.UpdateProgress(0, 0);
			// Listeners are told of success first and then the exception is thrown, so callers
			// must handle both; both flags are reset before the throw.
			if (this.erroroccured)
			{
				this.erroroccured = false;
				EventHandler<OperationCompleteArgs> ev = OperationComplete;
				if (ev != null)
				{
					ev(this, new OperationCompleteArgs(true, this._cancel));
				}
				this._cancel = false;
				throw new Exception(string.Format(Properties.Resources.GsdFilesDownloadFailed));
			}
			else
			{
				EventHandler<OperationCompleteArgs> ev = OperationComplete;
				if (ev != null)
				{
					ev(this, new OperationCompleteArgs(true, this._cancel));
				}
				this._cancel = false;

			}
		}

		private void fileTransfer_FileTransferProgress(object sender, Pridenia.PBS.Core.ObjectModel.FileTransferProgressEventArgs e)
		{
			// Only completion events matter; e.Error is kept as the file's outcome before the
			// waiting loop is released.
			if (e.Completed)
			{
				this._LastError = e.Error;
				this._finishedResetEvent.Set();
			}
		}
		#endregion
	}
}
