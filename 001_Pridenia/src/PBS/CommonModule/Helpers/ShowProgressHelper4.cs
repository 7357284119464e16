using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule.Helpers
{
    /// <summary>
    /// Shows FiletransferProgressView4 modally for a progress worker until the worker is done.
    /// </summary>
    public static class ShowProgressHelper4
    {
        public static bool ShowFileTransferProgress(WorkItem workItem, string progressTitle, IProgressWorker2 progressWorker)
        {
            // The view's presenter reads the worker from this state key.
            workItem.State["StateName://FileTransferProgressItem4"] = progressWorker;

            FiletransferProgressView4 filetransferProgress = SmartPartHelper<FiletransferProgressView4>.GetOrCreateSmartPart(workItem, "SmartPart://FiletransferProgressView4");

            WindowSmartPartInfo windowSmartpartRoute = new WindowSmartPartInfo();
            windowSmartpartRoute.Modal = true;
            windowSmartpartRoute.Title = progressTitle;
            windowSmartpartRoute.MaximizeBox = false;
            windowSmartpartRoute.MinimizeBox = false;
            windowSmartpartRoute.ControlBox = false;
            windowSmartpartRoute.Keys.Add(new System.Collections.Generic.KeyValuePair<string, object>("FormBorderStyle", FormBorderStyle.FixedDialog));
            workItem.Workspaces["WorkspaceNames://ModalWindows"].Show(filetransferProgress, windowSmartpartRoute);
            // A fresh view is made for the next transfer.
            workItem.SmartParts.Remove(filetransferProgress);
            return true;
        }
    }
}
