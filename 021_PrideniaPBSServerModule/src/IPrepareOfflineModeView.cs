using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// View for preparing offline mode.
    /// </summary>
    public interface IPrepareOfflineModeView : IFunctionBox, IBaseView 
    {
        /// <summary>
        /// En/Disable the GUI relating on the mode
        /// </summary>
        void EnableUI(bool enable);

        /// <summary>
        /// Folder the offline preparation starts browsing from; the view keeps it between calls.
        /// </summary>
        string StartDirectory
        {
            get;
            set;
        }
    }
}
