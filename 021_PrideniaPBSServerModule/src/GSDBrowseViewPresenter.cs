/*
 * Drives a browse view over the directories of a card held in a shared GSDBrowse item. The item
 * arrives through the work item's state entry, and the view is then bound to it. Each property
 * change on the item re-evaluates what the view enables and loads the listing when it is empty.
 * View commands (change, create and delete directory, delete, upload and download file) call into
 * the item and then refresh the listing. Exceptions are caught, logged and shown in a message box
 * rather than rethrown. Transfers run through a progress dialog, and the completion result is
 * captured in the args field while that dialog is open.
 */
using System;
using Pridenia.PBS.CommonModule.Helpers;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ServerModule
{
  public class GSDBrowseViewPresenter : BasePresenter<IGSDBrowseView>
  {
    #region Dependent Services
    [ServiceDependency]
    public MainService MainService { get; set; }
    #endregion

    #region Private dependent services
    #endregion

    /// <summary>
    /// Set to null before each transfer and filled only by GsdBrowse_OperationComplete while the
    /// progress dialog is open. A null value afterwards therefore means no completion arrived, and
    /// it is reported as a failure without details.
    /// </summary>
    private OperationCompleteArgs args; //State of up/down transfer


    #region properties

    #region GsdBrowse

    private GSDBrowse _gsdBrowse;
    

    [State("State://GSDBrowseItem")]
    public GSDBrowse GsdBrowse
    {
      get
      {
        return _gsdBrowse;
      }
      set
      {
        // Unhooking the old item before hooking the new one keeps only the current item driving
        // UpdateUI. Setting null leaves no handler attached.
        if (_gsdBrowse != null)
        {
          _gsdBrowse.PropertyChanged -= GsdBrowse_PropertyChanged;
        }

        _gsdBrowse = value;
        if (_gsdBrowse != null)
        {
          _gsdBrowse.PropertyChanged += GsdBrowse_PropertyChanged;
        }
      }
    }
    #endregion

    #endregion

    #region overridden methods
    protected override void OnViewSet()
    {
      base.OnViewSet();
      
      // In this class Bind is reached only through this handler, so the view is bound when the
      // state entry changes after the view is set.
      WorkItem.State.StateChanged += State_StateChanged;

      // Add view specific handlers
      View.AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
    }
    #endregion

    #region event handler
    public void OnCloseView()
    {
      CloseView();
    }

    #region State handlers

    private void State_StateChanged(object sender, StateChangedEventArgs e)
    {
      if (e.Key == "State://GSDBrowseItem")
      {
        GsdBrowse = (GSDBrowse)e.NewValue;
        Bind();

      }
    }

    #endregion

    #region data binding handler
    /// <summary>
    /// Any property change, whatever its name, re-runs UpdateUI and so may also trigger a listing
    /// load.
    /// </summary>
    private void GsdBrowse_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      UpdateUI();
    }

    private void GsdBrowse_OperationComplete(object sender, OperationCompleteArgs e)
    {
      // Store Args.
      args = e;
    }
    #endregion
    #endregion

    #region public methods
    #endregion

    #region helper methods
    /// <summary>
    /// Both View and GsdBrowse must be present, since either can be missing depending on whether
    /// the view or the state entry arrives first.
    /// </summary>
    private void Bind()
    {
      if (View != null && GsdBrowse != null)
      {
        View.Bind(GsdBrowse);
        UpdateUI();

      }
    }

    private void UpdateUI()
    {
      if (View != null && GsdBrowse != null)
      {
        // True when the item has any broken validation rules or no new directory name yet; it is
        // passed as the third EnableUI argument.
        var enableCreateButton = GsdBrowse.BrokenRulesCollection.Count > 0 || String.IsNullOrEmpty(GsdBrowse.NewDirectoryName);
        View.EnableUI(
          GsdBrowse.SdCardExists,
          GsdBrowse.SdCardReadOnly,
          enableCreateButton,
          CoreService.IsOfflineMode
          );

        // Runs on every UpdateUI, but UpdateDirectoryListing only fetches when the listing is
        // empty, so repeated property changes do not reload a filled list.
        UpdateDirectoryListing();
      }
    }

    private void UpdateDirectoryListing()
    {
      try
      {
        using (new WaitCursor())
        {
          // The listing is fetched only when the card exists and the loaded list is missing or empty.
          // A non-empty list is never reloaded here.
          if (GsdBrowse.SdCardExists && (GsdBrowse.DirList == null || GsdBrowse.DirList.Count == 0))
          {
            GsdBrowse.UpdateDirectoryListing();
          }
        }

      }
      catch (Exception ex)
      {
        // On a failed load the user is told, and the presenter falls back to the root. If that
        // also fails, ChangeDirectory retries the root once more in recursive mode and then stops.
        Logging.LogError(string.Format(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleGSDBrowseViewChangeDirFailed, GsdBrowse.CurrentPath), ex);
        View.Show(string.Format(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleGSDBrowseViewChangeDirFailedDirectoryDoesNotExist, GsdBrowse.CurrentPath), Resources.ServerModuleGSDBrowseViewChangeDirFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
        // fallback to /
        ChangeDirectory("/", false);
      }
    }

    public void ChangeDirectory(string name)
    {
      if (GsdBrowse != null)
      {
        // The name is appended to the current path with a separator; for example, CurrentPath
        // "/data" and name "logs" give "/data/logs".
        var path = GsdBrowse.CurrentPath + "/" + name;
        ChangeDirectory(path, false);
      }

    }

    /// <summary>
    /// The recursive flag bounds the fallback. A first failure shows a message and retries "/" with
    /// recursive true. A failure in that retry shows the raw exception message and does not recurse
    /// again.
    /// </summary>
    private void ChangeDirectory(string path, bool recursive)
    {
      try
      {
        using (new WaitCursor())
        {
          GsdBrowse.ChangeDirectory(path);
        }
      }
      catch (Exception ex)
      {
        Logging.LogError(String.Format(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleGSDBrowseViewChangeDirFailed, path), ex);
        var msg = (recursive) ?
          ex.Message :
          String.Format(Resources.BrowseGSD_ChangeToDirFailedTryToChangeToRootDirText, path);

        View.Show(msg, Resources.ServerModuleGSDBrowseViewChangeDirFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);

        if (!recursive)
          ChangeDirectory("/", true);
      }
    }

    public void DeleteFile(string filename)
    {
      if (GsdBrowse != null)
      {
        var question = string.Format(Resources.ServerModuleBrowseGSDViewDeleteFileQuestion, filename);
        // Only an explicit Yes deletes; any other dialog result leaves the file alone.
        if (DialogResultEx.Yes == this.View.Show(question,
                                                 Resources.ServerModuleBrowseGSDViewDeleteFileHeader,
                                                 MessageBoxButtonsEx.YesNo,
                                                 MessageBoxIconEx.Question))
        {
          try
          {
            using (new WaitCursor())
            {
              GsdBrowse.DeleteFile(filename);
              // The listing is reloaded right after the delete so the grid no longer shows the
              // removed file.
              GsdBrowse.UpdateDirectoryListing();
            }
          }
          catch (Exception ex)
          {
            Logging.LogError(string.Format(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleGSDBrowseViewDeleteFileFailed, filename), ex);
            View.Show(ex.Message, Resources.ServerModuleGSDBrowseViewDeleteFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
          }
        }

      }
    }

    public void UploadFile(string filePath)
    {
      if (GsdBrowse != null)
        try
        {

          // Upload and download share the same item, so direction and paths are set on it before
          // the transfer starts.
          GsdBrowse.DoUpload = true;
          GsdBrowse.LocalFilePath = filePath;

          IProgressWorker2 worker = GsdBrowse;

          // Do actual upload.
          args = null;
          // The handler is attached only for the dialog's lifetime, so a completion raised later
          // cannot overwrite args for a different transfer.
          worker.OperationComplete += GsdBrowse_OperationComplete;

          ShowProgressHelper2.ShowFileTransferProgress(WorkItem, Resources.GsdBrowseUploadFileTransferTitle, GsdBrowse);

          worker.OperationComplete -= GsdBrowse_OperationComplete;

          // If the state item was cleared while the dialog was open, no result handling or listing
          // refresh is done.
          if (null == GsdBrowse)
            return;

          // Decision table: completed without success gives a detailed error when args.Error is
          // set, or a message without details otherwise. Cancelled returns silently. No completion
          // at all gives the message without details. The listing is refreshed in every case
          // except cancel.
          if (args != null && args.Canceled == false)
          {
            if (!args.Success)
            {
              if (args.Error != null)
              {
                Logging.LogError(String.Format(LoggingStrings.ServerModuleGSDBrowseViewUploadFailed, filePath), args.Error);
                View.Show(string.Format(Resources.GsdBrowseUploadOfFileFailed, filePath, args.Error.Message), Resources.ServerModuleGSDBrowseViewUploadFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
              }
              else
              {
                View.Show(string.Format(Resources.GsdBrowseUploadOfFileFailedNoDetails, filePath), Resources.ServerModuleGSDBrowseViewUploadFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
              }
            }
          }
          else
          {
            // User cancelled or an error occured.
            if (args != null && args.Canceled)
            {
              return;
            }

            View.Show(string.Format(Resources.GsdBrowseUploadOfFileFailedNoDetails, filePath), Resources.ServerModuleGSDBrowseViewUploadFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
          }

          // Update directory listing
          GsdBrowse.UpdateDirectoryListing();
        }
        catch (Exception ex)
        {
          Logging.LogError(String.Format(LoggingStrings.ServerModuleGSDBrowseViewUploadFailed, filePath), ex);
          View.Show(ex.Message, Resources.ServerModuleGSDBrowseViewUploadFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
        }
    }

    public void DeleteDirectory(string dirname)
    {
      if (GsdBrowse != null)
      {
        // Carried out of the confirmation block so that DeleteDir is told whether the user agreed
        // to remove a non-empty directory.
        var deleteNotEmptyDir = false;
        using (new WaitCursor())
        {
          bool isDirEmpty;
          try
          {
            // If the emptiness check throws, the delete is abandoned before any question is asked.
            isDirEmpty = GsdBrowse.IsDirEmpty(dirname);
          }
          catch (Exception ex)
          {
            Logging.LogError(string.Format(LoggingStrings.ServerModuleGSDBrowseViewDeleteFolderFailed, dirname), ex);
            View.Show(ex.Message, Resources.ServerModuleGSDBrowseViewDeleteFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            return;
          }
          // A non-empty directory gets its own question and sets deleteNotEmptyDir; only an
          // explicit No cancels either question.
          if (!isDirEmpty)
          {
            var questionNoTempDir = string.Format(Resources.ServerModuleBrowseGSDViewDeleteNotEmptyDirQuestion, dirname);
            if (DialogResultEx.No == View.Show(questionNoTempDir,
                Resources.ServerModuleBrowseGSDViewDeleteDirHeader,
                MessageBoxButtonsEx.YesNo,
                MessageBoxIconEx.Question))
            {
              return;
            }
            deleteNotEmptyDir = true;
          }
          else
          {
            var question = string.Format(Resources.ServerModuleBrowseGSDViewDeleteDirQuestion, dirname);
            if (DialogResultEx.No == View.Show(question,
                Resources.ServerModuleBrowseGSDViewDeleteDirHeader,
                MessageBoxButtonsEx.YesNo,
                MessageBoxIconEx.Question))
            {
              return;
            }
          }
        }
        try
        {
          using (new WaitCursor())
          {
            // The delete runs in a second wait-cursor block after the confirmation dialogs have
            // closed.
            GsdBrowse.DeleteDir(dirname, deleteNotEmptyDir);
            GsdBrowse.UpdateDirectoryListing();
          }
        }
        catch (Exception ex)
        {
          Logging.LogError(string.Format(LoggingStrings.ServerModuleGSDBrowseViewDeleteFolderFailed, dirname), ex);
          View.Show(ex.Message, Resources.ServerModuleGSDBrowseViewDeleteFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
        }
      }

    }

    public void DownloadFile(string filename, string localFilePath)
    {
      if (GsdBrowse != null)
      {
        try
        {
          GsdBrowse.DoUpload = false;
          GsdBrowse.FilenameOnGsd = filename;
          GsdBrowse.LocalFilePath = localFilePath;

          IProgressWorker2 worker = GsdBrowse;

          // Same capture pattern as UploadFile: reset, attach only for the dialog, then inspect
          // args.
          args = null;
          worker.OperationComplete += GsdBrowse_OperationComplete;

          // args is read right after this call returns, so the outcome handling depends on the
          // dialog having finished the transfer by then.
          ShowProgressHelper4.ShowFileTransferProgress(WorkItem, Resources.GsdBrowseDownloadFileTransferTitle, worker);

          worker.OperationComplete -= GsdBrowse_OperationComplete;

          if (null == GsdBrowse)
          {
            return;
          }

          // Same outcome table as in UploadFile, except that no listing refresh follows, since a
          // download leaves the card unchanged.
          if (args != null && args.Canceled == false)
          {
            if (!args.Success)
            {
              if (args.Error != null)
              {
                Logging.LogError(String.Format(
                  LoggingStrings.ServerModuleGSDBrowseViewDownloadFailed, filename),
                  args.Error);
                View.Show(
                  string.Format(Resources.GsdBrowseDownloadOfFileFailed, filename, args.Error.Message),
                  Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
                  MessageBoxButtonsEx.OK,
                  MessageBoxIconEx.Error);
              }
              else
              {
                View.Show(
                  string.Format(Resources.GsdBrowseDownloadOfFileFailedNoDetails, filename),
                  Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
                  MessageBoxButtonsEx.OK,
                  MessageBoxIconEx.Error);
              }
            }
          }
          else
          {
            // User cancelled or an error occured.
            if (args != null && args.Canceled)
            {
              return;
            }

            View.Show(
              string.Format(Resources.GsdBrowseDownloadOfFileFailedNoDetails, filename),
              Resources.ServerModuleGSDBrowseViewDownloadFailedHeader,
              MessageBoxButtonsEx.OK,
              MessageBoxIconEx.Error);
          }

        }
        catch (Exception ex)
        {
          Logging.LogError(String.Format(LoggingStrings.ServerModuleGSDBrowseViewDownloadFailed, filename), ex);
          View.Show(ex.Message, Resources.ServerModuleGSDBrowseViewDownloadFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);


        }
      }
    }

    public void CreateDirectory()
    {
      if (GsdBrowse != null)
      {
        try
        {
          // The new directory's name comes from the item's NewDirectoryName rather than a
          // parameter; the same value is used in the error log.
          GsdBrowse.CreateDir();
          GsdBrowse.UpdateDirectoryListing();
        }
        catch (Exception ex)
        {
          Logging.LogError(string.Format(LoggingStrings.ServerModuleGSDBrowseViewCreateDirFailed, GsdBrowse.NewDirectoryName), ex);
          View.Show(ex.Message, Resources.ServerModuleGSDBrowseViewCreateDirFailedHeader, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
        }
      }
    }

    #endregion

    /// <summary>
    /// The presenter owns the browse item. It unhooks and disposes it and then detaches from work
    /// item state, so later state changes no longer reach a disposed presenter.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (_gsdBrowse != null)
      {
        _gsdBrowse.PropertyChanged -= GsdBrowse_PropertyChanged;
        _gsdBrowse.Dispose();
        _gsdBrowse = null;
      }
      if (WorkItem != null)
      {
        WorkItem.State.StateChanged -= State_StateChanged;
      }
      base.Dispose(disposing);
    }
  }
}
