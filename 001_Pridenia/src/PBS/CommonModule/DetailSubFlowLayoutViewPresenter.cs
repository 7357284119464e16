/*
 * Presenter for the sub flow layout view with no behaviour of its own: OnViewReady only defers to
 * the base presenter, and OnCloseView closes the view through the base CloseView.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public class DetailSubFlowLayoutViewPresenter : Presenter<IDetailSubFlowLayoutView>
    {
        #region Event Handler

        public override void OnViewReady()
        {
            

            base.OnViewReady();
        }
        #endregion
                
        #region Public Methods
        /// <summary>
        /// Close view
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }
        #endregion

    }
}
