/*
 * Presenter for the comment view that only forwards close requests to CloseView and otherwise
 * defers to BasePresenter.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public class CommentViewPresenter : BasePresenter<ICommentView>
    {
        #region Methoden

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion Methoden
    }
}
