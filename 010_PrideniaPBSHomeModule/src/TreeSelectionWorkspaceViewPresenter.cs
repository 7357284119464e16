    namespace Pridenia.PBS.HomeModule
    {
        using Pridenia.PBS.Infrastructure.Interface;

        /// <summary>
        /// Presenter for TreeSelectionWorkspaceView.
        /// </summary>
        public class TreeSelectionWorkspaceViewPresenter : Presenter<ITreeSelectionWorkspaceView>
        {
            #region Overridden methods

            #region Associated views methods

            /// <summary>
            /// Handler for when view is set.
            /// </summary>
            public override void OnViewReady()
            {
                // Present only so the view has a hook; it forwards to the base.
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
                // Closing goes through the presenter so the base presenter handles removal.
                this.CloseView();
            }

            #endregion

            #endregion
        }
    }
