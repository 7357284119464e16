/*
 * Keeps a view bound to the current server and system state objects, and rebinds both whenever
 * either one raises PropertyChanged. OnViewSet moves the handler from any objects it already holds
 * to fresh ones returned by the Get calls. OnViewReady does the first bind, and Dispose detaches
 * both handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public class ServerStatusInfoViewPresenter : BasePresenter<IServerStatusInfoView>
    {
        private ServerState _serverState;
        private SystemState _systemState;

        /// <summary>
        /// The old objects are unsubscribed before the fields are reassigned, so setting the view
        /// again leaves one handler per object. Without this step, an old object would keep calling
        /// Bind.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            if (_serverState != null)
            {
                _serverState.PropertyChanged -= PropertyChanged;
            }

            if (_systemState != null)
            {
                _systemState.PropertyChanged -= PropertyChanged;
            }

            // holt die Konnektivitätsdaten vom Server
            _serverState = ServerState.Get();
            _systemState = SystemState.Get();

            if (_serverState != null)
            {
                _serverState.PropertyChanged += PropertyChanged;
            }

            if (_systemState != null)
            {
                _systemState.PropertyChanged += PropertyChanged;
            }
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

        /// <summary>
        /// Any change on either object rebinds both, so the view never needs to know which object
        /// or property changed.
        /// </summary>
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Binds only when the view and both state objects exist. If either Get returned null, the
        /// view is left as it was. System state is bound before server state.
        /// </summary>
        private void Bind()
        {
            if (View != null
            && _systemState != null
            && _serverState != null)
            {
                View.Bind(_systemState);
                View.Bind(_serverState);
            }
        }

        /// <summary>
        /// The server state is unsubscribed, disposed and cleared. Clearing it lets a later
        /// OnViewSet skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_serverState != null)
            {
                _serverState.PropertyChanged -= PropertyChanged;
                _serverState.Dispose();
                _serverState = null;
            }
            
            if (_systemState != null)
            {
                // Only unsubscribed: it is the shared instance, whose disposal would stop its
                // updates for every other view.
                _systemState.PropertyChanged -= PropertyChanged;
                _systemState = null;
            }

            base.Dispose(disposing);
        }
    }
}
