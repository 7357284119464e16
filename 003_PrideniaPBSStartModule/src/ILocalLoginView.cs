using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> local server login view (server list and direct IP connect).
    /// </summary>
    public interface ILocalLoginView : IBaseView
    {
        /// <summary>
        /// Binds the list of local servers; null keeps the current list.
        /// </summary>
        void Bind(Servers serverList);

        /// <summary>
        /// Enables or disables the controls; may be called from worker threads.
        /// </summary>
        void EnableUI(bool isLocalServerConnected, bool isGfzConnected, bool connectedViaIP, bool loginAttemptsReached, bool validDongleConnected);

        /// <summary>
        /// Shows the dongle state and selects the role the dongle grants.
        /// </summary>
        void UpdateUI(GDVDongleState dongleState, UserRole userRole);

        /// <summary>
        /// Shows a message box on the UI thread; may be called from worker threads.
        /// </summary>
        DialogResultEx showMessage(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon);
    }
}
