/*
 * Keeps a dongle status view in step with CoreService. When the view is ready, the presenter
 * subscribes to dongle state changes and at once pushes the last known state and the current role.
 * Each later change is forwarded with the role read at that moment. OnCloseView and Dispose both
 * unsubscribe.
 */
namespace Pridenia.PBS.StartModule
{
    using Pridenia.PBS.Infrastructure.Interface;
    using System;
    using Pridenia.PBS.Core.General;

    public class DongleStatusInfoViewPresenter : BasePresenter<IDongleStatusInfoView>
  {
        #region Methods (2)
        public override void OnViewReady()
        {
            base.OnViewReady();

            this.CoreService.DongleStateChanged += new EventHandler<GDVDongleStateChangedEventArgs>(CoreService_DongleStateChanged);
            // Without this first call, the view would keep its designer defaults until the next
            // state change.
            this.UpdateUI(this.CoreService.LastDongleStateChange, this.CoreService.CurrentRole);
        }

        public void OnCloseView()
        {
            this.CoreService.DongleStateChanged -= new EventHandler<GDVDongleStateChangedEventArgs>(CoreService_DongleStateChanged); 
            this.CloseView();
        }

        protected override void Dispose(bool disposing)
        {
            // A view disposed without OnCloseView unhooks here, so CoreService does not keep the
            // presenter or update a disposed view.
            this.CoreService.DongleStateChanged -= new EventHandler<GDVDongleStateChangedEventArgs>(CoreService_DongleStateChanged);
            base.Dispose(disposing);
        }
        #endregion Methods 
        void CoreService_DongleStateChanged(object sender, GDVDongleStateChangedEventArgs e)
        {
            // The event carries only the state, so the role comes from CoreService when the event
            // fires.
            this.UpdateUI(e.State, this.CoreService.CurrentRole);
        }

        private void UpdateUI(GDVDongleState state, UserRole role)
        {
            this.View.UpdateUI(state, role);
        }
    }
}
