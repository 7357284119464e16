/*
 * Shows a modal file-transfer progress window for a worker and returns whether the worker was
 * cancelled. The worker is stored in the work item's state under a fixed key before the view is
 * fetched or created. The view is then shown in the modal-windows workspace with its cancel button
 * registered, and afterwards it is removed from the work item's smart parts.
 */
using Pridenia.PBS.Core.BusinessObjects.Interface;
using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule.Helpers
{
  public static class ShowProgressHelper
  {
    #region Methods

    public static Boolean ShowFileTransferProgress(WorkItem workItem, String progressTitle, IProgressWorker progressWorker)
    {
      // Set Worker
      workItem.State["StateName://FileTransferProgressItem"] = progressWorker;

      // Inkludiert die View
      FiletransferProgressView ftpv = SmartPartHelper<FiletransferProgressView>.GetOrCreateSmartPart(workItem, "SmartPart://FiletransferProgressView");

      // Erzeuge neues  Popup-Fenster.
      WindowSmartPartInfo spiContainer = new WindowSmartPartInfo();
      spiContainer.Modal = true;
      spiContainer.Title = progressTitle;
      spiContainer.MaximizeBox = false;
      spiContainer.MinimizeBox = false;
      // With no control box, the window has no title-bar close button, so the cancel button is the
      // way out.
      spiContainer.ControlBox = false;
      ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, object>>)spiContainer.Keys).Add(new System.Collections.Generic.KeyValuePair<string, object>("CancelButton", ftpv.ubCancel));
      workItem.Workspaces["WorkspaceNames://ModalWindows"].Show(ftpv, spiContainer);

      // Remove  from smartpart list.
      workItem.SmartParts.Remove(ftpv);

      // IsCanceled is read only after Show has returned and the view has been removed.
      return progressWorker.IsCanceled;
    }

    #endregion Methods
  }
}
