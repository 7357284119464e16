/*
 * Supplies ServerStatusView with a ServerState. When the view is ready, it fetches one and hands
 * it to Show, and it disposes that object when replacing it or when the presenter is disposed.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public class ServerStatusViewPresenter : BasePresenter<IServerStatusView>
    {
        private ServerState _serverState;

        public override void OnViewReady()
        {
            base.OnViewReady();

            Bind();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Any earlier state is disposed before a new one is fetched, so the presenter holds at
        /// most one. Nothing happens while no view is set.
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                if (_serverState != null)
                {
                    _serverState.Dispose();
                }
                // holt die Konnektivitätsdaten vom Server
                _serverState = ServerState.Get();

                View.Show(_serverState);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_serverState != null)
            {
                _serverState.Dispose();
                _serverState = null;
            }

            base.Dispose(disposing);
        }
    }
}
