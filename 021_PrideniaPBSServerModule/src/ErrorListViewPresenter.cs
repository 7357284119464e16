/*
 * Shows a list of error records in a view and moves them to or from the device through progress
 * dialogs. The error list comes from work-item state. Each time it is set, the ListChanged
 * subscription moves to the new list. List changes, state changes and GSD status events all end in
 * UpdateUI. SaveToGsd and LoadFromGsd follow one pattern: clear args, set DoDownload, hook
 * OperationComplete so its handler stores the result in args, show the progress dialog, unhook,
 * then choose a message from args. Dispose removes the state subscription and disposes the list.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using EventArgs=System.EventArgs;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
	public class ErrorListViewPresenter : BasePresenter<IErrorListView>
	{
		private ErrorInfos _errorInfos;
		/// <summary>
		/// Result of the last transfer, captured by the OperationComplete handler. It is cleared
		/// before each transfer, so a null value after the dialog means no completion was reported.
		/// </summary>
		private OperationCompleteArgs args;

		#region Events

		[EventPublication("EventTopic://SaveCurrentErrorStates", PublicationScope.Global)]
		public event EventHandler<EventArgs> SaveCurrentErrorStates;

		/// <summary>
		/// Raises SaveCurrentErrorStates to global subscribers; with no subscribers it does
		/// nothing.
		/// </summary>
		internal void SaveCurrentErrorInfos()
		{
			if (SaveCurrentErrorStates != null)
				SaveCurrentErrorStates(this, EventArgs.Empty);
		}

		#endregion

		[ServiceDependency]
		public MainService MainService { get; set; }

		[State("State://ErrorInfoList")]
		public ErrorInfos ErrorInfos
		{
			get { return _errorInfos; }
			// The handler is removed from the old list first, so a replaced list no longer
			// triggers UpdateUI here. Setting null leaves no subscription.
			set
			{
				if (_errorInfos != null)
					_errorInfos.ListChanged -= ErrorInfos_ListChanged;
				_errorInfos = value;
				if( _errorInfos != null )
					_errorInfos.ListChanged += ErrorInfos_ListChanged;
			}
		}

		protected override void OnViewSet()
		{
			base.OnViewSet();
			// Removed again in Dispose; state changes for the error list key rebind the view.
			WorkItem.State.StateChanged += State_StateChanged;
		}

		public override void OnViewReady()
		{
			base.OnViewReady();
			// The view is bound before UpdateUI so the enable state reflects the bound list.
			Bind();
			UpdateUI();
		}

		public void OnCloseView()
		{
			CloseView();
		}

		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			if (e.Key == "State://ErrorInfoList")
			{
				// Assigning through the property rewires ListChanged to the new list.
				ErrorInfos = (ErrorInfos) e.NewValue;
				Bind();
				UpdateUI();
			}
		}

		private void ErrorInfos_ListChanged(object sender, ListChangedEventArgs e)
		{
			// The list can change before a view is attached or after it is gone.
			if (View != null)
			{
				UpdateUI();
			}
		}

		[EventSubscription("EventTopic://GsdStatusChanged", ThreadOption.UserInterface)]
		public void OnGsdStatusChanged(object sender, Infrastructure.Interface.EventArgs<GSDStatus> gsdStatus)
		{
			UpdateUI();
		}

		private void UpdateServerFirmwareItem_OperationComplete(object sender, OperationCompleteArgs e)
		{
			// Runs while the progress dialog is open and only records the result for the caller to
			// inspect afterwards.
			args = e;
		}

		private void Bind()
		{
			if (View != null)
				View.Bind(ErrorInfos);
		}

		private void UpdateUI()
		{
			if (View != null && ErrorInfos != null)
				View.UpdateUI(ErrorInfos.Count > 0 && !CoreService.IsOfflineMode, MainService.CurrentGSDStatus == GSDStatus.Initalizing );
		}

		public void SaveToGsd()
		{
			try
			{
				args = null;
				ErrorInfos.DoDownload = false;
				ErrorInfos importToGsd = ErrorInfos.Get();
				importToGsd.Dispose();
				IProgressWorker2 iInstallPackage = importToGsd;
				iInstallPackage.OperationComplete += UpdateServerFirmwareItem_OperationComplete;
				ShowProgressHelper2.ShowFileTransferProgress(WorkItem, Resources.ErrorListSaveCurrentistOnGsdTransferTitle, iInstallPackage);
				// Unhooked after the dialog returns so a later completion cannot overwrite args.
				iInstallPackage.OperationComplete -= UpdateServerFirmwareItem_OperationComplete;

				// Dispose sets ErrorInfos to null; if that happened while the dialog was open, no
				// message is shown.
				if (ErrorInfos == null)
					return;

				if (args != null)
				{
					// A cancelled transfer shows no message.
					if (!args.Canceled)
					{
						// A failure without an Error object shows the message without details.
						if (!args.Success)
						{
							Logging.LogError(LoggingStrings.ErrorListUploadOfFileFaild, args.Error);
							View.Show(args.Error != null ? string.Format(Resources.ServerModuleErrorListSaveToGSDFailed, args.Error.Message) : Resources.ServerModuleErrorListSaveToGSDFailedNoDetails,
								Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
						}
						else
						{
							View.Show(Resources.ServerModuleErrorListSavetoGSDSuccessful, Resources.ServerModuleSaveSuccessfulHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.FormFeed);
						}
					}
				}
				else
				{
					// No completion was reported, so this is treated as a failure without details.
					View.Show(Resources.ServerModuleErrorListSaveToGSDFailedNoDetails, Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
				}
			}
			catch (Exception ex)
			{
				// Any exception from preparing or running the transfer ends here and is shown with
				// its message.
				Logging.LogError(LoggingStrings.ServerModuleErrorListSaveToGSDFailed, ex);
				View.Show(string.Format(Resources.ServerModuleErrorListSaveToGSDFailed, ex.Message),
					Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
			}
		}

		public bool ErrorInfoFilesExistsOnGSD()
		{
			// The wait cursor lasts for the query. An exception is logged and falls through to
			// false, so a failed check looks the same as no files.
			using( new AppUtils.WaitCursor() )
			{
				try
				{
					return ErrorInfos.ErrorInfoFilesExistsOnGSD();
				}
				catch( Exception ex )
				{
					Logging.LogError( LoggingStrings.ServerModuleErrorFilesExistsOnGSDFailed, ex );
				}
			}
			return false;
		}

		public void LoadFromGsd(string zipFilePath)
		{
			try
			{
				args = null;
				// Unlike SaveToGsd, the list itself is the worker here, and it receives the target
				// zip path.
				ErrorInfos.DoDownload = true;
				ErrorInfos.ZipFilePath = zipFilePath;
				IProgressWorker2 iErrorInfos = ErrorInfos;
				iErrorInfos.OperationComplete += UpdateServerFirmwareItem_OperationComplete;
				ShowProgressHelper4.ShowFileTransferProgress(WorkItem, Resources.ErrorListDownloadSavedFilesFromGsdTransferTitle, iErrorInfos);
				iErrorInfos.OperationComplete -= UpdateServerFirmwareItem_OperationComplete;

				if (ErrorInfos == null)
					return;

				if (args != null)
				{
					if (!args.Canceled)
					{
						if (!args.Success)
						{
							Logging.LogError(LoggingStrings.ServerModuleErrorListSaveToDiscFailed, args.Error);
							// The failure and success messages for this direction include
							// zipFilePath.
							View.Show(args.Error != null ? string.Format(Resources.ServerModuleErrorListSaveToDiscFailed, zipFilePath, args.Error.Message) : string.Format(Resources.ServerModuleErrorListSaveToDiscFailedNoDetails, zipFilePath),
								Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
						}
						else
						{
							View.Show(string.Format(Resources.ServerModuleErrorListSaveToDiscSuccessful, zipFilePath), Resources.ServerModuleSaveSuccessfulHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.FormFeed);
						}
					}
				}
				else
				{
					View.Show(string.Format(Resources.ServerModuleErrorListSaveToDiscFailedNoDetails, zipFilePath),
						Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
				}
			}
			catch (Exception ex)
			{
				Logging.LogError(LoggingStrings.ServerModuleErrorListSaveToDiscFailed, ex);
				View.Show(string.Format(Resources.ServerModuleErrorListSaveToDiscFailed, zipFilePath, ex.Message),
					Resources.ServerModuleSaveFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Warning);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The list is disposed and then cleared through the setter, which also removes its
			// ListChanged handler.
			WorkItem.State.StateChanged -= State_StateChanged;
			if (ErrorInfos != null)
			{
				ErrorInfos.Dispose();
				ErrorInfos = null;
			}
			base.Dispose(disposing);
		}
	}
}
