/*
 * View contract that shows status info bound from one Gateway.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    public interface IGatewayStatusInfoView : IBaseView
    {
        void Bind(Gateway GatewayItem);
    }
}
