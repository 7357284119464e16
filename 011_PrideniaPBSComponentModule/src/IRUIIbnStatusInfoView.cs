/*
 * View contract that shows Ibn status info bound from one RUI.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    public interface IRUIIbnStatusInfoView: IBaseView
    {
        void Bind(RUI ruiItem);
    }
}
