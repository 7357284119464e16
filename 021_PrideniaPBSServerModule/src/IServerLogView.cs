/*
 * View contract for a ServerLog: it binds the log data and enables or disables the UI with one
 * flag.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    public interface IServerLogView : IBaseView
    {
        void EnableUI(bool enable);

        void Bind(ServerLog serverLogData);
    }
}
