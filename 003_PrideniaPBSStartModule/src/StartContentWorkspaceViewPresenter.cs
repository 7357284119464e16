/*
 * Presenter for the start content view; its two methods only forward to the base presenter's
 * OnViewReady and CloseView.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    public class StartContentWorkspaceViewPresenter : Presenter<IStartContentWorkspaceView>
    {
        #region Public Methods
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            base.CloseView();
        }

        #endregion Public Methods
    }
}
