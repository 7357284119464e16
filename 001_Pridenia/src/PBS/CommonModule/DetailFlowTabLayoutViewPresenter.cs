/*
 * Presenter for the flow tab layout view that adds nothing to the base view-ready step and
 * forwards close requests to CloseView; unlike the other presenters here, it derives directly from
 * Presenter.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;


namespace Pridenia.PBS.CommonModule
{
    public class DetailFlowTabLayoutViewPresenter : Presenter<IDetailFlowTabLayoutView>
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
