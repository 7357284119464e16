using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Interface View for ServerIos.
    /// </summary>
    public interface IServerInOutView : IBaseView
    {
        /// <summary>
        /// Binds the specified server IOs.
        /// </summary>
        /// <param name="serverIo">The ServerIO.</param>
        void Bind(ServerIOs serverIo);
    }
}
