/*
 * View contract that shows Ibn status info bound from one WindowContact item.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    public interface IWindowContactIbnStatusInfoView : IBaseView
    {
        void Bind(WindowContact windowContactItem);
    }
}
