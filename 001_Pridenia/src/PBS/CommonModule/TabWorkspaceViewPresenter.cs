/*
 * Presenter for the tab workspace view; both methods just hand off to the base class's ready and
 * close handling.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public class TabWorkspaceViewPresenter : BasePresenter<ITabWorkspaceView>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }
    }
}
