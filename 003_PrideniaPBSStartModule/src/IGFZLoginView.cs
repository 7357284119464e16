using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> GFZ (remote) login view.
    /// </summary>
    public interface IGFZLoginView : IBaseView
    {
        /// <summary>
        /// Binds the list of remote servers; null keeps the current list.
        /// </summary>
        void Bind(Servers serverList);

        /// <summary>
        /// Enables or disables the controls according to the connection state.
        /// </summary>
        void EnableUI(bool isLocalServerConnected, bool isOfflineActive, bool isGfzConnected, bool isGfzServerConnected, bool loginAttemptsReached);
    }
}
