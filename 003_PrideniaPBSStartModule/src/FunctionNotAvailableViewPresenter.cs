/*
 * A minimal presenter for the function-not-available view. It adds nothing to the base view-ready
 * handling and lets the view be closed through OnCloseView.
 */
using Pridenia.PBS.Infrastructure.Interface;
namespace Pridenia.PBS.StartModule
{
    public class FunctionNotAvailableViewPresenter : BasePresenter<IFunctionNotAvailableView>
    {
        #region Presenter
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion
    }
}
