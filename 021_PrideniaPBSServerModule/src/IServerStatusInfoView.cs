using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Interfaceview for Server Status.
    /// </summary>
    public interface IServerStatusInfoView : IBaseView
    {
        /// <summary>
        /// Binds the specified server state item.
        /// </summary>
        /// <param name="serverState">State of the server item.</param>
        void Bind(ServerState serverState);

        /// <summary>
        /// Binds the specified system state item.
        /// </summary>
        /// <param name="systemState">State of the system item.</param>
        void Bind(SystemState systemState);
    }
}
