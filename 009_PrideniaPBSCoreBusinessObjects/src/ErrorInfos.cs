/*
 * Keeps a read-only CSLA list of error entries in step with the server's error data object, and
 * also runs as a progress worker. DataPortal_Fetch loads the list and subscribes AfterUpdate,
 * which later re-syncs the list through FillList whenever a matching data object changes; Dispose
 * removes that subscription. DoWork chooses its job by DoDownload. With DoDownload false, it
 * writes the entries to a time-stamped text file and uploads it to the remote log folder. With
 * DoDownload true, it downloads each saved error list file from that folder into a temp directory,
 * waiting on a reset event that the transfer progress handler sets, and then zips them to
 * ZipFilePath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using log4net;

using Csla;

using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using CoreObjectModel = Pridenia.PBS.Core.ObjectModel;
using Ionic.Zip;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
	[Serializable()]
	public class ErrorInfos : BusinessListBase<ErrorInfos, ErrorInfo>, IDisposable, IProgressWorker2
	{
		#region Constants
		/// <summary>
		/// This suffix names each uploaded file and is also the filter for the directory listing in
		/// GetSavedErrorFiles, so a change here hides files that were saved before.
		/// </summary>
		private const string ERRORLIST_FILE_POSTFIX = "_errorlist.txt";
		/// <summary>
		/// LoadFromGsd builds remote paths with a literal "/log/" and not this constant, so the two
		/// must stay the same.
		/// </summary>
		private const string ERRORLIST_GSD_PATH = "/log";
		#endregion

		#region Members
		private DataObjectType _dataObjectType;
		private uint _componentId;
		private bool _cancel = false;
		[NonSerialized()]
		[NotUndoable()]
		ProgressUI _DownloadProgress;
		[NonSerialized()]
		[NotUndoable()]
		ProgressUI _UploadProgress;
		/// <summary>
		/// Written by fileTransfer_FileTransferProgress when a transfer completes, and read by
		/// LoadFromGsd after its wait returns; null means the last file succeeded.
		/// </summary>
		private System.Exception _LastError = null;
		public bool DoDownload { get; set; }
		public string ZipFilePath { get; set; }
		#endregion

		#region Consturctor
		[NonSerialized]
		[NotUndoable]
		private System.Threading.ManualResetEvent _finishedResetEvent = new System.Threading.ManualResetEvent(false);

		private ErrorInfos()
		{
			SetupProgressUI();
		}

		private void SetupProgressUI()
		{
			// Download has three steps (list, download, compress) and upload has two; Progress
			// picks one of the two UIs by DoDownload.
			List<StepInfo> Step = new List<StepInfo>();
			Step.Add(new StepInfo(Properties.Resources.ErrorInfosCreateFileListForDownloadStepText, false));
			Step.Add(new StepInfo(Properties.Resources.ErrorInfosDownloadFilesStepText, true));
			Step.Add(new StepInfo(Properties.Resources.ErrorInfosCompressFilesStepText, true));
			this._DownloadProgress = new ProgressUI(Step);

			Step.Clear();
			Step.Add(new StepInfo(Properties.Resources.ErrorInfosPrepareUploadStepText, false));
			Step.Add(new StepInfo(Properties.Resources.ErrorInfosUploadFilesStepText, true));
			this._UploadProgress = new ProgressUI(Step);
		}
		#endregion

		#region public Functions
		public static ErrorInfos Get()
		{
			Criteria Crit = new Criteria(DataObjectType.ErrorInfos);
			return DataPortal.Fetch<ErrorInfos>(Crit);
		}
		#endregion

		#region Override Functions
		[RunLocal()]
		protected override void DataPortal_Fetch(object crit)
		{
			try
			{
				// Change notifications stay off while the list is cleared and refilled, and the
				// finally turns them back on even if a server call throws.
				this.RaiseListChangedEvents = false;
				Clear();

				// With the as-cast, any argument that is not a Criteria becomes null and fails on
				// the next line.
				Criteria crt = crit as Criteria;
				this._dataObjectType = crt.DataObjectType;
				this._componentId = crt.ComponentID;

				Pridenia.PBS.Core.ObjectModel.DataObjectID id = new Pridenia.PBS.Core.ObjectModel.DataObjectID(crt.DataObjectType);
				ServerInterface.Instance.AddObject(id);
				Pridenia.PBS.Core.ObjectModel.IDataObject InterfaceErrorInfos = ServerInterface.Instance.GetData(id);

				// From here on, each server update of a matching object reaches AfterUpdate until
				// Dispose detaches the handler.
				ServerInterface.Instance.OnUpdateDataObject += new ObjectModelUpdate(AfterUpdate);
				// The list is filled only when the returned object carries the requested
				// identifier; otherwise it stays empty.
				if (InterfaceErrorInfos.InstObjectType == id)
				{
					FillList(InterfaceErrorInfos);
				}
			}
			finally
			{
				this.RaiseListChangedEvents = true;
			}

		}

		private void AfterUpdate(Pridenia.PBS.Core.ObjectModel.IDataObject iDataObject)
		{
			// Updates are matched on both component id and type id, so changes to other data
			// objects are ignored.
			if ((iDataObject.InstObjectType.ComponentId == this._componentId) && (iDataObject.InstObjectType.TypeId == this._dataObjectType))
			{
				Pridenia.PBS.Core.ObjectModel.IDataObject clone = iDataObject.Clone();
				FillList(clone);
			}
		}

		/// <summary>
		/// Syncs in two passes, matching entries through Compare. Example: the list holds A,B and
		/// the server holds B,C; pass one removes A, pass two adds C, and B is kept as the same
		/// instance.
		/// </summary>
		internal void FillList(Pridenia.PBS.Core.ObjectModel.IDataObject iDataObject)
		{
			// A direct cast, so a data object of any other type throws InvalidCastException.
			Pridenia.PBS.Core.ObjectModel.ErrorInfos infolist = (Pridenia.PBS.Core.ObjectModel.ErrorInfos)iDataObject;

			// Remove unused items
			for (int i = (this.Count - 1); i >= 0; i--)
			{
				// The loop walks from the end so that RemoveAt(i) only shifts entries that have
				// already been checked.
				ErrorInfo info = this[i];
				if (!this.ListContains(infolist, info))
				{
					RemoveAt(i);
				}
			}

			foreach (Pridenia.PBS.Core.ObjectModel.ErrorInfo info in infolist)
			{
				// This is the private overload that takes an object-model item, not the base
				// list's Contains.
				if (!Contains(info))
				{
					Add(new ErrorInfo(info));
				}
			}
		}

		private bool Contains(Pridenia.PBS.Core.ObjectModel.ErrorInfo item)
		{
			foreach (ErrorInfo info in this)
			{
				if (this.Compare(info, item))
				{
					return true;
				}
			}
			return false;
		}

		private bool Compare(ErrorInfo src, Pridenia.PBS.Core.ObjectModel.ErrorInfo dst)
		{
			// An entry's identity is name, type, error id and instance id; the error text is not
			// compared, so an entry whose only change is its text is left as it was.
			if (src.ComponentName == dst.InstanceName &&
				(int)src.ComponentType == dst.ComponentType &&
				src.ErrorId == dst.EventID &&
				src.IntanceId == dst.ComponentID)
			{
				return true;
			}
			return false;
		}

		public void Dispose()
		{
			// A new delegate removes the earlier one because delegates compare equal by target and
			// method.
			ServerInterface.Instance.OnUpdateDataObject -= new ObjectModelUpdate(AfterUpdate);
		}

		/// <summary>
		/// Always false, so CSLA never saves this list; its contents come only from the server.
		/// </summary>
		public override bool IsSavable
		{
			get
			{
				return false;
			}
		}

		private bool ListContains(Pridenia.PBS.Core.ObjectModel.ErrorInfos listObject, ErrorInfo obj)
		{
			foreach (Pridenia.PBS.Core.ObjectModel.ErrorInfo info in listObject)
			{
				if (this.Compare(obj, info))
				{
					return true;
				}
			}
			return false;
		}		

		#endregion

		private void SaveToGsd()
		{
			DateTime now = TimeOfDay.ServerTime.CurrentTime;
			// Name is date and time from server time plus the suffix, e.g. a time of 14:05:09
			// gives "..._140509_errorlist.txt".
			string filename = String.Format("{0}_{1}{2}", now.ToString("yyMMdd"), now.ToString("HHmmss"), ERRORLIST_FILE_POSTFIX);
			string tempFile = Path.Combine(Path.GetTempPath(), filename);
			WriteInfosToFile(this, tempFile);

			// UploadHelper reports into Progress, which is the upload UI here because DoDownload
			// is false.
			UploadHelper helper = new UploadHelper(Progress, tempFile, ERRORLIST_GSD_PATH);

			bool Result = helper.Upload();
			// The temp file is deleted after Upload returns, whether the upload succeeded or not.
			File.Delete(tempFile);

			// Listeners receive the upload result and the helper's last error.
			FireOperationCompleted(new OperationCompleteArgs(Result, _cancel, helper.LastError));
		}

		private void WriteInfosToFile(ErrorInfos errInfos, string path)
		{
			// File.OpenWrite does not truncate an existing file, so the unique time-stamped name
			// is what keeps old content out.
			FileStream fs = File.OpenWrite(path);
			StreamWriter sw = new StreamWriter(fs);

			try
			{
				foreach (Pridenia.PBS.Core.BusinessObjects.ErrorInfo item in errInfos)
				{
					// Produces lines such as TYPE=<type text> COMPONENT="<name>" ID=<instance>
					// <error text>.
					string line = string.Format("TYPE={0} COMPONENT=\"{1}\" ID={2} {3}", item.ComponentTypeText, item.ComponentName, item.IntanceId, item.ErrorText);

					sw.WriteLine(line);
				}
			}
			finally
			{
				sw.Close();
				fs.Close();
			}

			return;
		}

		/// <summary>
		/// True when at least one file with the error list suffix exists in the remote log folder.
		/// </summary>
		public bool ErrorInfoFilesExistsOnGSD()
		{
			CoreObjectModel.GdvFileTransfer filetransfer = ServerInterface.Instance.GetFileTransfer();
			List<Pridenia.PBS.Core.Contract.DirEntry> files = GetSavedErrorFiles(filetransfer);
			return (files.Count > 0);
		}

		private List<Pridenia.PBS.Core.Contract.DirEntry> GetSavedErrorFiles(CoreObjectModel.GdvFileTransfer filetransfer)
		{
			return filetransfer.GetDirectoryListing(ERRORLIST_GSD_PATH, "*" + ERRORLIST_FILE_POSTFIX);
		}

		private void LoadFromGsd(string zipFilePath)
		{
			CoreObjectModel.GdvFileTransfer filetransfer = ServerInterface.Instance.GetFileTransfer();
			// The temp directory is created here and deleted in the finally, whichever way the
			// method ends.
			string TempDir = FileTransferHelper.GetTempDirectory();
			FileTransferHelper.CreateDirIfNotExists(TempDir);
			OperationCompleteArgs ces = null;

			try
			{
				// The handler is attached only for this run and detached in the finally.
				filetransfer.FileTransferProgress += fileTransfer_FileTransferProgress;

				int totalFileCount = 0;
				int doneFileCount = 0;

				List<Pridenia.PBS.Core.Contract.DirEntry> FileList = GetSavedErrorFiles(filetransfer);

				totalFileCount = FileList.Count;

				// With no files, ces stays null and FireOperationCompleted passes null args to
				// listeners.
				if (totalFileCount > 0)
				{
					Progress.NextStep();
					Progress.UpdateProgress(totalFileCount, doneFileCount);

					foreach (Pridenia.PBS.Core.Contract.DirEntry df in FileList)
					{
						// Reset before each request, so WaitOne waits for this file's completion
						// and not a signal left over from the previous file.
						this._finishedResetEvent.Reset();
						string RemoteFile = "/log/" + df.Name;
						string LocalFile = Path.Combine(TempDir, df.Name);

						filetransfer.DownloadFile(LocalFile, RemoteFile);

						// WaitOne has no timeout, so the worker blocks until the handler reports
						// completion.
						if (this._finishedResetEvent.WaitOne())
						{
							if (this._LastError == null)
							{
								doneFileCount++;
								Progress.UpdateProgress(totalFileCount, doneFileCount);
							}
							else
							{
								if (_logger.IsErrorEnabled)
								{
									_logger.Error(string.Format("Download of file \"{0}\" failed!", RemoteFile), this._LastError);
								}
								// A failed .gz or .tmp file is only logged and skipped, and
								// clearing _LastError keeps the next file from being treated as
								// failed. Any other failure ends the run with a failed completion,
								// and the finally still cleans up.
								if (!RemoteFile.EndsWith(".gz") && !RemoteFile.EndsWith(".tmp"))
								{
									OperationCompleteArgs oe = new OperationCompleteArgs(false, this._cancel, new Exception(string.Format(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.ErrorInfosFileDownloadFailed, RemoteFile, this._LastError.Message)));
									FireOperationCompleted(oe);
									return;
								}
								else
								{
									this._LastError = null;
								}
							}
						}
					}

					Progress.NextStep();
					Progress.UpdateProgress(totalFileCount, totalFileCount);
					using (ZipFile zip = new ZipFile())
					{
						// The archive holds every file downloaded into the temp directory.
						zip.AddDirectory(TempDir);
						zip.Save(zipFilePath);
					}

					ces = new OperationCompleteArgs(true, this._cancel);
				}
				this.FireOperationCompleted(ces);
			}
			finally
			{
				filetransfer.FileTransferProgress -= fileTransfer_FileTransferProgress;
				FileTransferHelper.DeleteTempDirIfExists(TempDir);
			}
		}

		private void FireOperationCompleted(OperationCompleteArgs args)
		{
			if (OperationComplete != null)
			{
				OperationComplete(this, args);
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

	#region IProgressWorker Member
		static readonly ILog _logger = LogManager.GetLogger(typeof(ErrorInfos));

		public event EventHandler<OperationCompleteArgs> OperationComplete;

		public ProgressUI Progress
		{
			get 
			{
				// DoDownload has to be set before DoWork and left alone during it, because this
				// getter is read again at each step.
				if (DoDownload)
				{
					return this._DownloadProgress;
				}
				else
				{
					return this._UploadProgress;
				}
			}
		}

		public void DoWork()
		{
			// Resets the UI for the chosen job before running that job on the caller's thread.
			this.Progress.Reset();
			if (this.DoDownload)
			{
				LoadFromGsd(ZipFilePath);
			}
			else
			{
				SaveToGsd();
			}
		}
#endregion
	}
}
