/*
 * Asks for a comment in a modal CommentView dialog and returns the entered text, or null when the
 * dialog does not end with OK.
 */
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule.Helpers
{
    public static class ShowSaveAsPdfCommentHelper
    {
        #region Methods

        public static string ShowSaveAsPdfComment(WorkItem workItem, string title)
        {
            CommentView commentView = SmartPartHelper<CommentView>.GetOrCreateSmartPart(workItem, "SmartPart://CommentView");

            WindowSmartPartInfo sPI = new WindowSmartPartInfo();
            sPI.Modal = true;
            sPI.Title = title;
            sPI.MaximizeBox = false;
            sPI.MinimizeBox = false;
            sPI.ControlBox = false;
            sPI.Keys.Add(new System.Collections.Generic.KeyValuePair<string, object>("FormBorderStyle", FormBorderStyle.FixedDialog));
            workItem.Workspaces["WorkspaceNames://ModalWindows"].Show(commentView, sPI);
            // Stays null for any result other than OK, so cancelling gives null rather than
            // partial text.
            string commentString = null;
            if (sPI.Result == DialogResult.OK)
            {
                commentString = commentView.CommentText;
            }
            // The view is removed from the work item only after its text has been read.
            workItem.SmartParts.Remove(commentView);
            return commentString;
        }

        #endregion
    }
}
