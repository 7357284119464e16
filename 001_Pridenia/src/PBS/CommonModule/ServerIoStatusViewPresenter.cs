/*
 * Loads every ServerIO record when the view reports it is ready and passes the list to the view.
 * The presenter keeps its own reference so it can dispose the list when it is disposed itself.
 */
namespace Pridenia.PBS.CommonModule
{
	using Microsoft.Practices.CompositeUI;
	using Microsoft.Practices.CompositeUI.EventBroker;

    using PBS.Core.BusinessObjects;
    using PBS.Infrastructure.Interface;
    using PBS.Core.Contract;

    /// <summary>
    /// This presenter is responsible for handling all the functionality
	/// in the ServerIoStatusView.
	/// </summary>
    public class ServerIoStatusViewPresenter : BasePresenter<IServerIoStatusView>
    {
		#region Private Variables

        private ServerIOs _allServerIoList;

		#endregion

		#region Public Methods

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
            base.CloseView();
        }

        private void Bind()
        {
            // If no view is attached, the list is still loaded and kept, so Dispose can release
            // it.
            _allServerIoList = ServerIOs.Get();
            if ( View != null )
            {
                View.Bind( _allServerIoList );
            }

        }

		#region Dispose
		protected override void Dispose( bool disposing )
		{
            base.Dispose(disposing);

            // The field is cleared after disposal, so the list is not disposed a second time.
            if (_allServerIoList != null)
            {
                _allServerIoList.Dispose();
                _allServerIoList = null;
            }

            base.Dispose(disposing);
		}
		#endregion
		#endregion
	}
}
