/*
 * Drives the firmware view around an UpdateGPF item taken from work-item state. It enables the
 * view's actions from the card state, uploads a chosen package file and records the update, or
 * downloads the current package into a folder. Property changes and state changes of the item both
 * end in EnableUI. Both transfers hook OperationComplete to capture the result in args, run a
 * progress dialog, unhook, and then branch on args. Downloads land in a temporary folder first,
 * which the finally block deletes on every path.
 */
using System;
using System.ComponentModel;
using System.IO;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
	public class FirmwareUpdateViewPresenter : BasePresenter<IFirmwareUpdateView>
	{
		private UpdateGPF _updateGpf;
		/// <summary>
		/// Result of the last transfer; null after the dialog means no completion was reported.
		/// </summary>
		private OperationCompleteArgs args;
		[ServiceDependency]
		public MainService MainService { get; set; }

		[State("State://UpdateGPFItem")]
		public UpdateGPF UpdateGpf
		{
			get { return _updateGpf; }
			set
			{
				// The handler moves from the old item to the new one, so only the current item
				// refreshes the view.
				if( _updateGpf != null )
					_updateGpf.PropertyChanged -= UpdateGpf_PropertyChanged;

				_updateGpf = value;

				if( _updateGpf != null )
					_updateGpf.PropertyChanged += UpdateGpf_PropertyChanged;
			}
		}

		protected override void OnViewSet()
		{
			base.OnViewSet();
			WorkItem.State.StateChanged += State_StateChanged;
			// The view's file and folder dialogs open in this directory.
			View.StartDirectory = CoreService.GpfPath;
			View.AddAdditionalSdCardInfo(new ShowDelegate(MainService.ShowSdCardInfo));
		}

		public void OnCloseView()
		{
			CloseView();
		}

		private void State_StateChanged( object sender, StateChangedEventArgs e )
		{
			if( e.Key == "State://UpdateGPFItem" )
			{
				UpdateGpf = (UpdateGPF)e.NewValue;
				EnableUI();
			}
		}

		private void UpdateGpf_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			EnableUI();
		}

		/// <summary>
		/// A missing item, a missing card or a read-only card disables both actions.
		/// </summary>
		private void EnableUI()
		{
			View.EnableUI(UpdateGpf != null && UpdateGpf.SdCardExists && !UpdateGpf.SdCardReadOnly, CoreService.IsOfflineMode);
			// With no item, the last-update label keeps whatever it showed before.
			if (UpdateGpf != null)
				View.ShowLastUpdate(UpdateGpf.LastUpdateDate);
		}

		public void UpdateFirmware(string path)
		{
			try
			{
				// CheckIfFileIsValid can throw InvalidGPFException, which shows the message under
				// the invalid-file title and cancels the pending edit.
				UpdateGpf.PrideniaPackageFile = path;
				UpdateGpf.CheckIfFileIsValid();
				UploadPackageFile();
				// UploadPackageFile has already shown its own message, so cancel or failure just
				// returns here. For example, args.Success false gives a warning there and no save
				// here.
				if (UpdateGpf == null || args == null || args.Canceled || !args.Success)
					return;
				UpdateGpf.CheckGpf = true;
				UpdateGpf.LastUpdateDate = DateTime.Now;
				// ApplyEdit commits the pending edit before Save.
				UpdateGpf.ApplyEdit();
				UpdateGpf.Save();
			}
			catch( InvalidGPFException ex )
			{
				View.Show(ex.Message, Resources.ServerModuleInvalidGpfFileTitle, MessageBoxButtonsEx.OK,
					MessageBoxIconEx.Warning);
				// The item may have been cleared meanwhile, hence the null check before
				// CancelEdit.
				if( UpdateGpf != null )
					UpdateGpf.CancelEdit();
			}
			catch( Exception ex )
			{
				Logging.LogError(LoggingStrings.ServerModuleFailedToUpdateFirmware, ex);
				View.Show(string.Format(Resources.ServerModuleFirmwareUpdateViewUploadFailed, ex.Message),
					Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
				if( UpdateGpf != null )
					UpdateGpf.CancelEdit();
			}
		}

		private void UploadPackageFile()
		{
			args = null;
			IProgressWorker2 iProgressWorker = UpdateGpf;
			iProgressWorker.OperationComplete += UpdateServerFirmwareItem_OperationComplete;
			ShowProgressHelper2.ShowFileTransferProgress(WorkItem, Resources.ServerModuleFirmwareUpdateViewUpdateProgressTitle,
				iProgressWorker);
			iProgressWorker.OperationComplete -= UpdateServerFirmwareItem_OperationComplete;

			// Dispose clears the item; if that happened while the dialog was open, nothing more is
			// shown.
			if (UpdateGpf == null)
				return;

			if (args != null)
			{
				if (!args.Canceled)
				{
					if (!args.Success)
					{
						// Only a present error is logged; the message falls back to the
						// unknown-error text.
						if (args.Error != null)
							Logging.LogError(LoggingStrings.ServerModuleFailedToUpdateFirmware, args.Error);

						View.Show(string.Format(Resources.ServerModuleFirmwareUpdateViewUploadFailed,
								args.Error != null ? args.Error.Message : Resources.ServerModuleFirmwareUpdateViewUpdateUnknownError),
							Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
					}
					else
					{
						View.Show(Resources.ServerModuleFirmwareUpdateViewUploadSuccess,
							Resources.ServerModuleUploadSuccessfullTitle);
						// On success, the item is marked, stamped with the current time and saved
						// here.
						UpdateGpf.CheckGpf = true;
						UpdateGpf.LastUpdateDate = DateTime.Now;
						UpdateGpf.Save();
					}
				}
			}
			else
			{
				View.Show(
					string.Format(Resources.ServerModuleFirmwareUpdateViewUploadFailed,
						Resources.ServerModuleFirmwareUpdateViewUpdateUnknownError),
					Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
			}
		}

        public void SavePackageFile(string path)
        {
			// Derived from the target path and removed in the finally block.
			var tmpDownloadFolder = FileTransferHelper.GetTempDirectory(path);			
            try
			{
				// The worker writes into the temporary folder, not directly into the chosen
				// folder.
				UpdateGpf.DownloadPath = tmpDownloadFolder;

				args = null;
				IProgressWorker2 iProgressWorker = UpdateGpf;
				iProgressWorker.OperationComplete += UpdateServerFirmwareItem_OperationComplete;
				ShowProgressHelper4.ShowFileTransferProgress(WorkItem, Resources.ServerModuleSaveGpfFileProgressTitle, iProgressWorker);
				iProgressWorker.OperationComplete -= UpdateServerFirmwareItem_OperationComplete;

				if (UpdateGpf == null)
					return;

				if (args != null)
				{
					if (!args.Canceled)
					{
                        if (args.Success)
						{
							// The first file found in the temporary folder is taken as the
							// downloaded package, and its name is kept at the target.
							var downloadedFile = Path.GetFileName(Directory.GetFiles(tmpDownloadFolder)[0]);
							// If the user declines to overwrite, the method returns without a
							// message; finally still removes the temporary folder.
							if (CheckIfFileAlreadyExistsAndShouldNotBeOverwritten(path, downloadedFile))
							   return;
							File.Move(Path.Combine(tmpDownloadFolder, downloadedFile), Path.Combine(path, downloadedFile));
							View.Show(string.Format(Resources.ServerModuleSaveGpfFileSuccess, path), Resources.ServerModuleSaveSuccessfulHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.FormFeed);
						}
						else if (args.Error != null)
						{
							// A failure with an error is logged and its message shown; one without
							// an error shows a generic download-failed text.
							Logging.LogError(LoggingStrings.ServerModuleSaveGpfFileFailed, args.Error);
							View.Show(string.Format(Resources.ServerModuleSaveGpfFileFailed, args.Error.Message),
								Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
						}
						else
						{
							View.Show(string.Format(Resources.ServerModuleSaveGpfFileFailed, Resources.ServerModuleConfigurationbackupViewSaveFailed_DownloadFailed),
								Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
						}
					}
				}
            }
            catch (Exception ex)
            {
                Logging.LogError( LoggingStrings.ServerModuleSaveGpfFileFailed, ex);
				View.Show(string.Format(Resources.ServerModuleSaveGpfFileFailed, ex.Message), Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
            }
			finally
			{
				// Runs on every exit, including early returns and exceptions.
				FileTransferHelper.DeleteTempDirIfExists(tmpDownloadFolder);
			}
        }

		/// <summary>
		/// Returns true only when the target file exists and the user answers No; No is the default
		/// button. Yes deletes the existing file first, so the following File.Move does not find
		/// the destination taken.
		/// </summary>
		private bool CheckIfFileAlreadyExistsAndShouldNotBeOverwritten(string downloadPath, string fileName)
		{
			var filePath = Path.Combine(downloadPath, fileName);
			if(File.Exists(filePath))
			{
				var userConfirmsOverwrite = View.Show(string.Format(Resources.PrideniaPackageFileAlreadyExistsInTargetDirMessage, downloadPath, fileName),
					Resources.FileAlreadyExistsInTargetDirHeader, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question, MessageBoxDefaultButtonEx.Button2) == DialogResultEx.Yes;

				if(userConfirmsOverwrite)
					File.Delete(filePath);
				   
				return !userConfirmsOverwrite;				
			}
			return false;                    
		}

		private void UpdateServerFirmwareItem_OperationComplete(object sender, OperationCompleteArgs e)
		{
			// Runs while the progress dialog is open and only stores the result.
			args = e;
		}

		protected override void Dispose(bool disposing)
		{
			if (_updateGpf != null)
			{
				// The handler is removed before disposing the item, and the state subscription is
				// removed only when a work item is present.
				_updateGpf.PropertyChanged -= UpdateGpf_PropertyChanged;
				_updateGpf.Dispose();
				_updateGpf = null;
			}
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}
			base.Dispose(disposing);
		}
	}
}
