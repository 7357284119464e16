/*
 * Presenter for the not-connected view. It adds nothing to the base readiness handling and closes
 * the view through the base class when asked.
 */
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.WorkspaceInteraction;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    // ReSharper disable once InconsistentNaming
    public class NotConnectedWithServerInformationViewPresenter : BasePresenter<INotConnectedWithServerInformationView>
    {
     
        public override void OnViewReady()
        {
            base.OnViewReady();

        }

        public void OnCloseView()
        {
            base.CloseView();
        }
    }
}
