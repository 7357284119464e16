using System;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule.Services;

namespace Pridenia.PBS.ServerModule
{
    public class GSDBackupViewPresenter : BasePresenter<IGSDBackupView>
    {
        private GSD _gsdItem;
        /// <summary>
        /// Completion result of the latest backup, set by GSDItem_OperationComplete; null means
        /// none was reported.
        /// </summary>
        private OperationCompleteArgs args;

        [Microsoft.Practices.CompositeUI.ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// Injected from work item state; State_StateChanged keeps it current when that state entry
        /// is replaced.
        /// </summary>
        [State("State://GSDItem")]
        public GSD GsdItem
        {
            get
            {
                return _gsdItem;
            }
            set
            {
                // Detaching from the old item stops it from triggering UpdateView after
                // replacement; assigning the same item detaches and reattaches it, so it stays
                // subscribed once.
                if (_gsdItem != null)
                {
                    _gsdItem.PropertyChanged -= GsdItem_PropertyChanged;
                }

                _gsdItem = value;

                if (_gsdItem != null)
                {
                    _gsdItem.PropertyChanged += GsdItem_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Gets called as soon as view is set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            //Handle events
            WorkItem.State.StateChanged += State_StateChanged;

            //Add additional info displayed on SD-card.
            View.AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
        }

        public void OnCloseView()
        {
            CloseView();
        }

		#region event handler

		private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys are ignored; the cast throws if a different type is stored under
            // this key.
            if (e.Key == "State://GSDItem")
            {
                GsdItem = (GSD)e.NewValue;

                UpdateView();
            }
        }

        void GsdItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateView();
        }

		#endregion

		#region private methods

		private void UpdateView()
        {
            if (View != null)
            {
                // Backup needs an item whose SD card exists and is writable, so SdCardExists true
                // with SdCardReadOnly true still disables the button.
                View.EnableGui((GsdItem != null) && (GsdItem.SdCardExists && (!GsdItem.SdCardReadOnly)));
            }
        }

		#endregion

		#region public methods

        /// <summary>
        /// Outcome is read after the progress helper returns: success with no error shows the saved
        /// path, and a failure with an error is logged and its message shown. A failure without an
        /// error is logged but shows nothing, and a cancel or null args shows nothing. Exceptions
        /// are logged and shown with their message.
        /// </summary>
        public void BackupGSD(string pathFileName)
        {
            try
            {
                // Stored on the item before the transfer and read back for the success message.
                GsdItem.ZipFilePath = pathFileName;

                // Cleared so a result from an earlier backup cannot be taken for this one.
                args = null;
                GsdItem.OperationComplete += GSDItem_OperationComplete;

                //Request assets from device - this happens asynchronously
                ShowProgressHelper4.ShowFileTransferProgress(WorkItem, Pridenia.PBS.ServerModule.Properties.Resources.GSDBackupProgressTitle, GsdItem);

                if (GsdItem == null)
                {
                    return;
                }

                // Detached once the helper returns, so later completions no longer overwrite args.
                GsdItem.OperationComplete -= GSDItem_OperationComplete;

                //All done?
                //Backup operation completed (asynchronously) and no error occurred?
                if ((args != null) && (!args.Canceled))
                {
                    if (args.Success && args.Error == null)
                    {
                        View.Show(string.Format(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBackupViewSaveSuccessful, GsdItem.ZipFilePath),
                            Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleSaveSuccessfulHeader, Infrastructure.Interface.Services.MessageBoxButtonsEx.OK, Infrastructure.Interface.Services.MessageBoxIconEx.Information);
                    }
                    else
                    {
                        Logging.LogError(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleGSDBackupViewFailedToBackup, args.Error);
                        if (args.Error != null)
                        {
                            View.Show(string.Format(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBackupViewSaveFailed, args.Error.Message),
                                Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBackupViewSaveFailedHeader, Infrastructure.Interface.Services.MessageBoxButtonsEx.OK, Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleGSDBackupViewFailedToBackup, ex);

                View.Show(string.Format(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBackupViewSaveFailed, ex.Message),
                    Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBackupViewSaveFailedHeader, Infrastructure.Interface.Services.MessageBoxButtonsEx.OK, Infrastructure.Interface.Services.MessageBoxIconEx.Error);
            }
        }

        void GSDItem_OperationComplete(object sender, OperationCompleteArgs e)
        {
            args = e;
        }

		#endregion

        #region destructor

        /// <summary>
        /// Removes both item handlers and disposes the item, then detaches the state handler from
        /// the work item.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_gsdItem != null)
            {
                _gsdItem.OperationComplete -= GSDItem_OperationComplete;
                _gsdItem.PropertyChanged -= GsdItem_PropertyChanged;

                _gsdItem.Dispose();
                _gsdItem = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

			base.Dispose(disposing);
		}

		#endregion
    }
}
