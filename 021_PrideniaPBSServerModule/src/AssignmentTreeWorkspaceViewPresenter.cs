/*
 * A minimal presenter: view readiness goes straight to the base class, and OnCloseView closes the
 * view.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public class AssignmentTreeWorkspaceViewPresenter : Presenter<IAssignmentTreeWorkspaceView>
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
