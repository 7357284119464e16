/*
 * View contract for the failure log list: it binds an ErrorLogTableDataTable from ErrorLogDataSet,
 * toggles the UI, and offers a parameterless ShowMsg.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects.Log;

namespace Pridenia.PBS.ServerModule
{
    public interface IShowFailureLogListView : IBaseView
    {
        void EnableUI(bool enable);

        void Bind(ErrorLogDataSet.ErrorLogTableDataTable set);
        void ShowMsg();
    }
}
