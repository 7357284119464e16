/*
 * Presenter for the window contact status list. When its view is ready, it fetches the contacts
 * with WindowContacts.Get and passes them to the view's Bind. It keeps the fetched list and
 * disposes it when the presenter is disposed.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public class WindowContactStatusListViewPresenter : BasePresenter<IWindowContactStatusListView>
    {
        #region Fields
        private WindowContacts _windowContactList;
        #endregion

        protected override void OnViewSet() 
        {
            base.OnViewSet();
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            
            Bind();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #region Data binding
        private void Bind()
        {
            // The presenter owns this list, and Dispose releases it.
            _windowContactList = WindowContacts.Get();

            // The view may be unset, in which case the list is only kept.
            if (View != null)
                View.Bind(_windowContactList);
        }
        #endregion

        #region De-Initialisation
        protected override void Dispose(bool disposing)
        {
            // The list is released first, then the base presenter.
            if (_windowContactList != null)
            {
                _windowContactList.Dispose();
                _windowContactList = null;
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}
