using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface ITabLayoutWorkspaceView
    {
        /// <summary>
        /// The tab whose page holds the smart part, or null.
        /// </summary>
        UltraTab GetTabFromSmartpart(Control smartPart);

        /// <summary>
        /// Raised with the workspace name of the tab that became active.
        /// </summary>
        event EventHandler<EventArgs<string>> ActiveTabWorkspaceChanged;
    }
}
