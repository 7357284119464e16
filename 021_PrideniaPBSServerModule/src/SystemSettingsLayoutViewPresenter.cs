/*
 * Presenter for the system settings layout view: it adds nothing on view readiness and closes the
 * view through the base CloseView.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
	public class SystemSettingsLayoutViewPresenter : Presenter<ISystemSettingsLayoutView>
    {
        #region Override Methods

        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion


        #region Methods

        public void OnCloseView()
        {
            CloseView();
        }
        #endregion
    }
}
