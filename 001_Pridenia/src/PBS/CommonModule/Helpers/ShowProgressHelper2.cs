/*
 * Shows a modal file-transfer progress dialog for an IProgressWorker2. The worker is stored in the
 * work item's State under a fixed key, then the FiletransferProgressView2 smart part is fetched or
 * created and shown in the modal-windows workspace as a fixed dialog without title-bar buttons.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule.Helpers
{
    public static class ShowProgressHelper2
    {
        #region Methods

        public static bool ShowFileTransferProgress(WorkItem workItem, string progressTitle, IProgressWorker2 progressWorker)
        {
            // The worker is placed in State before the view is obtained and shown; this key
            // belongs to this helper's view.
            workItem.State["StateName://FileTransferProgressItem2"] = progressWorker;

            FiletransferProgressView2 filetransferProgress = SmartPartHelper<FiletransferProgressView2>.GetOrCreateSmartPart(workItem, "SmartPart://FiletransferProgressView2");

            WindowSmartPartInfo windowSmartpartRoute = new WindowSmartPartInfo();
            windowSmartpartRoute.Modal = true;
            windowSmartpartRoute.Title = progressTitle;
            windowSmartpartRoute.MaximizeBox = false;
            windowSmartpartRoute.MinimizeBox = false;
            windowSmartpartRoute.ControlBox = false;
            windowSmartpartRoute.Keys.Add(new System.Collections.Generic.KeyValuePair<string, object>("FormBorderStyle", FormBorderStyle.FixedDialog));
            workItem.Workspaces["WorkspaceNames://ModalWindows"].Show(filetransferProgress, windowSmartpartRoute);
            // Runs once Show returns; the method then returns true unconditionally.
            workItem.SmartParts.Remove(filetransferProgress);

            return true;
        }

        #endregion
    }
}
