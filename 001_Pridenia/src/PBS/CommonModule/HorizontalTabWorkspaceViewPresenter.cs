/*
 * Presenter for the horizontal tab workspace view. It adds nothing when the view is ready, and
 * OnCloseView closes the view through the base presenter.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;


namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Controller zu HorizontalTabWorkspaceView
    /// </summary>
    public class HorizontalTabWorkspaceViewPresenter : BasePresenter<IHorizontalTabWorkspaceView>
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
