using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Presenter for <see cref="ICommissioningWizWaitView"/>.
    /// </summary>
    public class CommissioningWizWaitViewPresenter : BasePresenter<ICommissioningWizWaitView>
    {
        /// <summary>Handles the OnViewReady event of the presenter control.</summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Lets the view close itself; this screen shows only a waiting notice and has no other
        /// actions.
        /// </summary>
        public void OnCloseView()
        {
            this.CloseView();
        }
    }
}
