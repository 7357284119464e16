using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> dongle status info view.
    /// </summary>
    public interface IDongleStatusInfoView : IBaseView
    {
        /// <summary>
        /// Shows the dongle state and the role the dongle grants.
        /// </summary>
        void UpdateUI(GDVDongleState dongleState, UserRole userRole);
    }
}
