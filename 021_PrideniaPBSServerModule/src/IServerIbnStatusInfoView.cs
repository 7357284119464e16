/*
 * View contract that only binds a ServerState; unlike the heater and reboot views, it does not
 * extend IFunctionBox.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    public interface IServerIbnStatusInfoView : IBaseView
    {
        void Bind(ServerState serverStateItem);
    }
}
