/*
 * Presenter for the info view: OnViewReady only runs the base, and OnCloseView closes the view
 * through the base class.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Interfaces;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
  public class CommissioningWizInfoViewPresenter : Presenter<ICommissioningWizInfoView>
    {
    public override void OnViewReady()
    {
      base.OnViewReady();
    }

    public void OnCloseView()
    {
      this.CloseView();
    }
    }
}
