/*
 * Shows a modal file-transfer progress dialog for an IProgressWorker2 using
 * FiletransferProgressView3. The worker goes into the work item's State under a key of its own,
 * and the view is fetched or created and shown in the modal-windows workspace as a fixed dialog
 * without title-bar buttons.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule.Helpers
{
    public static class ShowProgressHelper3
    {
        #region Methods

        public static bool ShowFileTransferProgress(WorkItem workItem, string progressTitle, IProgressWorker2 progressWorker)
        {
            // Set before the view is obtained, under a key distinct from the one
            // ShowProgressHelper2 uses.
            workItem.State["StateName://FileTransferProgressItem3"] = progressWorker;

            FiletransferProgressView3 filetransferProgress = SmartPartHelper<FiletransferProgressView3>.GetOrCreateSmartPart(workItem, "SmartPart://FiletransferProgressView3");

            WindowSmartPartInfo windowSmartpartRoute = new WindowSmartPartInfo();
            windowSmartpartRoute.Modal = true;
            windowSmartpartRoute.Title = progressTitle;
            windowSmartpartRoute.MaximizeBox = false;
            windowSmartpartRoute.MinimizeBox = false;
            windowSmartpartRoute.ControlBox = false;
            windowSmartpartRoute.Keys.Add(new System.Collections.Generic.KeyValuePair<string, object>("FormBorderStyle", FormBorderStyle.FixedDialog));
            workItem.Workspaces["WorkspaceNames://ModalWindows"].Show(filetransferProgress, windowSmartpartRoute);
            // Executed after Show returns; the result is always true.
            workItem.SmartParts.Remove(filetransferProgress);

            return true;
        }

        #endregion
    }
}
