using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> offline login view (login on a saved GSD archive).
    /// </summary>
    public interface IOfflineLoginView : IBaseView
    {
        /// <summary>
        /// Folder the archive file dialog opens in.
        /// </summary>
        string StartDirectory { get; set; }

        /// <summary>
        /// Enables or disables the password box and the connect button.
        /// </summary>
        void EnableUI(bool isLocalServerConnected, bool isGfzConnected, bool validDongleConnected, bool isUserRoleLorrobexService, bool isConnectable);

        /// <summary>
        /// Shows the dongle state and the role the dongle grants.
        /// </summary>
        void UpdateUI(GDVDongleState dongleState, UserRole userRole);

        /// <summary>
        /// Shows the selected archive's info; null hides it.
        /// </summary>
        void Bind(GSDArchiveInfo gsdArchiveInfoItem);
    }
}
