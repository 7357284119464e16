using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Csla.Core;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Resources = Pridenia.PBS.ServerModule.Properties.Resources;

namespace Pridenia.PBS.ServerModule
{
	public class ConfigurationUploadViewPresenter : BasePresenter<IConfigurationUploadView>
	{
		private UpdateConfiguration _updateConfigurationItem;
		/// <summary>
		/// Result of the last operation. It is set only by the OperationComplete handler and is
		/// reset to null before each run, so null afterwards means no completion was reported.
		/// </summary>
		private OperationCompleteArgs args;

		/// <summary>
		/// MainService dependency injection (i.e. setter)
		/// </summary>
		[ServiceDependency]
		public MainService MainService { get; set; }
		#region state

		/// <summary>
		/// Holding the configuration information in workitem state
		/// </summary>
		[State("State://UpdateConfigurationItem")]
		public UpdateConfiguration UpdateConfigurationItem
		{
			get { return _updateConfigurationItem; }
			// Moves the PropertyChanged subscription from the old item to the new one, so a
			// replaced or nulled item no longer calls EnableUI.
			set
			{
				if (_updateConfigurationItem != null)
				{
					_updateConfigurationItem.PropertyChanged -= _updateConfigurationItem_PropertyChanged;
				}

				_updateConfigurationItem = value;

				if (_updateConfigurationItem != null)
				{
					_updateConfigurationItem.PropertyChanged += _updateConfigurationItem_PropertyChanged;
				}
			}
		}

		#endregion

		/// <summary>
		/// set view and its properties
		/// </summary>
		protected override void OnViewSet()
		{
			// let base class set up stuff
			base.OnViewSet();

			//register for state orp properties changes
			WorkItem.State.StateChanged += State_StateChanged;
			View.StartDirectory = CoreService.ConfigPath;

			// Does nothing until the state item is set; State_StateChanged calls it again once the
			// item arrives.
			EnableUI();

			// do some business
			View.AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
		}


		/// <summary>
		/// called when the view should be closed...
		/// </summary>
		public void OnCloseView()
		{
			CloseView();
		}

		/// <summary>
		/// Only the configuration key is handled; other state keys in the same workitem are
		/// ignored.
		/// </summary>
		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			//check if the changed state item has the right key (hardcoded)
			if (e.Key == "State://UpdateConfigurationItem")
			{
				//update local property accessor
				UpdateConfigurationItem = (UpdateConfiguration)e.NewValue;
				//do UI stuff
				EnableUI();
			}
		}

		private void _updateConfigurationItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			EnableUI();
		}


		private void UpdateConfigurationItem_OperationComplete(object sender, OperationCompleteArgs e)
		{
			args = e;
		}


		/// <summary>
		/// There is no update configuration, when there is no sd card in the server?!
		/// </summary>
		private void EnableUI()
		{
			// With no item the buttons keep their current state. A missing or read-only SD card
			// disables both buttons.
			if (UpdateConfigurationItem != null)
				View.EnableUI(UpdateConfigurationItem.SdCardExists && !UpdateConfigurationItem.SdCardReadOnly, 
					CoreService.IsOfflineMode);
		}


		/// <summary>
		/// Returns true only when the target file exists and the user declines to overwrite it. On
		/// Yes the old file is deleted first, so the following move cannot collide with it; with no
		/// existing file it returns false.
		/// </summary>
		private bool CheckIfFileAlreadyExistsAndShouldNotBeOverwritten(string downloadPath, string fileName)
		{
			var targetFilePath = Path.Combine(downloadPath, fileName);
			if (File.Exists(targetFilePath))
				{
					// Button2, the No button, is the default, so pressing Enter keeps the existing
					// file.
					var result = View.Show(string.Format(Resources.ConfigurationFileAlreadyExistsInTargetDirMessage, downloadPath, fileName),
						Resources.FileAlreadyExistsInTargetDirHeader, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question,
						MessageBoxDefaultButtonEx.Button2);

					if (result == DialogResultEx.Yes)
					{
						File.Delete(targetFilePath);
					}
					
					return !(result == DialogResultEx.Yes);
				}
			return false;
		}

		/// <summary>
		/// The upload is cancelled silently if the reboot warning is not confirmed with OK.
		/// </summary>
		public void UploadConfiguration(string file)
		{
			try
			{
				if ((View.Show(MessageBoxStrings.ServerModuleConfigurationUploadViewRebootWarningText, MessageBoxStrings.ServerModuleConfigurationUploadViewRebootWarningCaption, MessageBoxButtonsEx.OKCancel, MessageBoxIconEx.Warning)) != DialogResultEx.OK)
				{
					return;
				}

				UpdateConfigurationItem.UpdateFile = file;
				args = null;
				// This handler is subscribed only for the duration of this call and removed again
				// after the progress dialog.
				UpdateConfigurationItem.OperationComplete += UpdateConfigurationItem_OperationComplete;

				//Reboot after update
				if (RebootServer != null)
				{
					// The reboot request is published before the transfer starts; it goes nowhere
					// when no subscriber is attached.
					RebootServer(this, new EventArgs());
				}

				ShowProgressHelper2.ShowFileTransferProgress(WorkItem, Resources.ServerModuleConfigurationUploadViewProgressTitle,
					UpdateConfigurationItem);

				// The state item may have been replaced by null while the progress dialog was
				// shown; in that case no result is evaluated.
				if (UpdateConfigurationItem == null)
				{
					return;
				}

				UpdateConfigurationItem.OperationComplete -= UpdateConfigurationItem_OperationComplete;

				// Three outcomes follow: a non-cancelled result is reported as failure or saved as
				// success, a cancel returns quietly, and no result at all shows a save-failed
				// message.
				if (args != null && !args.Canceled)
				{
					if (!args.Success)
					{
						if (args.Error != null)
						{
							Logging.LogError(Properties.LoggingStrings.ServerModuleFailedToUpdate, args.Error);
							View.Show(string.Format(Resources.ServerModuleUpdateFailedWithDetails, args.Error.Message),
								Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
						}
						else
						{
							View.Show(Resources.ServerModuleUpdateFailedText,
								Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
						}
					}
					else
					{
						// On success the pending edit is committed and the object is saved.
						UpdateConfigurationItem.ApplyEdit();
						UpdateConfigurationItem.Save();
					}
				}
				else
				{
					if ((args != null) && args.Canceled)
					{
						return;
					}

					View.Show(Resources.ServerModuleConfigurationBackupViewSaveFailed,
						Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
				}
			}
			catch (Exception ex)
			{
				Logging.LogError(LoggingStrings.ServerModuleFailedToUpdate, ex);
				View.Show(string.Format(Resources.ServerModuleUpdateFailedWithDetails, ex.Message),
					Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
			}
		}

		/// <summary>
		/// backup configuration to given path (not updated so paths inside are the server's ones..)
		/// </summary>
		/// <param name="path"></param>
		public void BackupConfiguration(string path)
		{
			// The download goes into a temp directory derived from the target path; the finally
			// block removes it on every exit, including an early return.
			string backupTempDir = FileTransferHelper.GetTempDirectory(path);

			try
			{
				UpdateConfigurationItem.BackupPath = backupTempDir;
				args = null;
				UpdateConfigurationItem.OperationComplete += UpdateConfigurationItem_OperationComplete;

				ShowProgressHelper4.ShowFileTransferProgress(WorkItem,
					Resources.ServerModuleConfigurationBackupViewProgressTitle, UpdateConfigurationItem);

				if (UpdateConfigurationItem == null)
				{
					return;
				}

				UpdateConfigurationItem.OperationComplete -= UpdateConfigurationItem_OperationComplete;

				// Unlike upload, a missing result shows no message here.
				if (args != null && !args.Canceled)
				{
					if (args.Success)
					{
						var fileName = UpdateConfigurationItem.DownloadedFileName;
						// The file is still in the temp directory, so returning here discards it.
						if (CheckIfFileAlreadyExistsAndShouldNotBeOverwritten(path, fileName))
							return;
						// The downloaded name is kept, e.g. a file X in the temp directory becomes
						// path\X.
						File.Move(Path.Combine(backupTempDir, fileName), Path.Combine(path, fileName));
						View.Show(string.Format(Resources.ServerModuleConfigurationBackupViewSaveSuccessful, path),
							Resources.ServerModuleSaveSuccessfulHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
					}
					else
					{
						if (args.Error != null)
						{
							Logging.LogError(LoggingStrings.ServerModuleFailedToBackupConfiguration, args.Error);
							View.Show(
								string.Format(Resources.ServerModuleConfigurationbackupViewSaveFailedWithDetails,
									args.Error.Message), Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK,
								MessageBoxIconEx.Error);
						}
						else
						{
							View.Show(
								string.Format(Resources.ServerModuleConfigurationbackupViewSaveFailedWithDetails,
									Resources.ServerModuleConfigurationbackupViewSaveFailed_DownloadFailed),
								Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logging.LogError(LoggingStrings.ServerModuleFailedToBackupConfiguration, ex);
				View.Show(
					string.Format(Resources.ServerModuleConfigurationbackupViewSaveFailedWithDetails, ex.Message), 
					Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
			}
			finally
			{
				FileTransferHelper.DeleteTempDirIfExists(backupTempDir);
			}
		}

		/// <summary>
		/// message for rebooting
		/// </summary>
		[EventPublication("EventTopic://RebootServer", PublicationScope.Global)]
		public event EventHandler<EventArgs> RebootServer;


		#region IDisposable <>

		/// <summary>
		/// disposes objects
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Setting the item to null goes through the setter, which also removes the
			// PropertyChanged handler.
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}
			if (UpdateConfigurationItem != null)
			{
				UpdateConfigurationItem = null;
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
