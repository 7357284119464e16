/*
 * View contract that extends IBaseView with a single Bind call taking a ServerIOs object.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface IServerIoStatusView : IBaseView
    {
        void Bind(ServerIOs serverIo);
    }
}
