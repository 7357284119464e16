using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Interfaceview for Server Status.
    /// </summary>
    public interface IServerStatusView : IBaseView
    {
        /// <summary>
        /// Shows the specified server state.
        /// </summary>
        /// <param name="serverState">State of the server.</param>
        void Show(ServerState serverState);
    }
}
