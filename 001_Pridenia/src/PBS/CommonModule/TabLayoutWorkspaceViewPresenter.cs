using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// TabLayoutWorkspaceViewPresenter
    /// </summary>
    public class TabLayoutWorkspaceViewPresenter : Presenter<ITabLayoutWorkspaceView>
    {
        #region Event Handlers

        /// <summary>
        /// OnViewReady
        /// </summary>
        public override void OnViewReady()
        {
            // Do nothing.
            base.OnViewReady();
        }

        /// <summary>
        /// On close view.
        /// </summary>
        public void OnCloseView()
        {
            // Closing is left to the base presenter; this presenter keeps no state of its own to
            // release.
            CloseView();
        }
        #endregion
    }
}
