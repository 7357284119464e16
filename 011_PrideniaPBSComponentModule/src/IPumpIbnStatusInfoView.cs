/*
 * View contract that shows Ibn status info bound from one Pump.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    public interface IPumpIbnStatusInfoView : IBaseView
    {
        void Bind(Pump pumpItem);
    }
}
