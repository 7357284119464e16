namespace Pridenia.PBS.HomeModule
{
    using Pridenia.PBS.Infrastructure.Interface;

    /// <summary>
    /// Presenter for MainContentWorkspaceView.
    /// </summary>
    public class MainContentWorkspaceViewPresenter : Presenter<IMainContentWorkspaceView>
    {
        #region Overridden methods

        #region Associated views methods

        /// <summary>
        /// Handler for when view is set.
        /// </summary>
        public override void OnViewReady()
        {
            // Adds no behaviour of its own; it is kept as the hook the view calls from its Load.
            base.OnViewReady();
        }

        #endregion

        #endregion

        #region Event handlers

        #region Public events handlers

        /// <summary>
        /// Called by view when it wants to close itself.
        /// </summary>
        public void OnCloseView()
        {
            // Lets the view close itself through the presenter rather than touching the workspace
            // directly.
            this.CloseView();
        }

        #endregion

        #endregion
    }
}
