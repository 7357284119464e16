/*
 * Presenter for the commissioning layout view. It adds nothing to the base presenter's readiness
 * step and gives callers access to the base CloseView through OnCloseView.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningLayoutWorkspaceViewPresenter : Presenter<ICommissioningLayoutWorkspaceView>
    {
        #region Overrides

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #endregion

        /// <summary>
        /// Closes the view
        /// </summary>
        public void OnCloseView()
        {
            base.CloseView();
        }
    }
}
