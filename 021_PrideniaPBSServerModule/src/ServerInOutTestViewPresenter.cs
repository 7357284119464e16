using Csla.Core;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
    #region Classes

    public class ServerInOutTestViewPresenter : BasePresenter<IServerInOutTestView>
    {
        #region Fields
        private ServerIO _serverIO;
        #endregion

        #region Properties
        [State("State://ServerIoItem")]
        public ServerIO ServerIO
        {
            get { return _serverIO; }
            // The handler is detached from the old item first, so its later changes no longer
            // drive this view; null is accepted and leaves nothing attached.
            set
            {
                if (_serverIO != null)
                {
                    _serverIO.PropertyChanged -= ServerIO_PropertyChanged;
                }
                _serverIO = value;
                if (ServerIO != null)
                {
                    _serverIO.PropertyChanged += ServerIO_PropertyChanged;
                }
            }
        }

        #endregion
        #region Methods

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // This subscription is removed in Dispose.
            WorkItem.State.StateChanged +=State_StateChanged;
        }

        public void OnCloseView()
        {
            CloseView();
        }
        #endregion

        #region Event Handling Methods

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Changes under any other state key are ignored.
            if (e.Key == ("State://ServerIoItem"))
            {
                ServerIO = (ServerIO) e.NewValue;
                Bind();
            }
        }

        private void ServerIO_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            EnableUI();
        }
        #endregion

        private void Bind()
        {
            if (View != null)
            {
                View.Bind(ServerIO);
                if (ServerIO != null)
                {
                    // EnableUI reads the item's fields, so it is skipped when no item is bound.
                    EnableUI();
                }
            }
        }

        private void EnableUI()
        {
            // Activation needs at least one second; for example, a Timeout of 0 keeps Activate
            // disabled.
            bool testModeActivatable = _serverIO.Timeout >= 1;

            View.EnableUI(ServerIO.IsValid, testModeActivatable, _serverIO.TestMode,
                _serverIO.Type == typeof (bool), _serverIO.Type == typeof(float), _serverIO.GlobalIoTestRunning);
        }

        public void SetTest(bool active, ushort timeOut)
        {
            try
            {
                // The values are set before Save, so if Save throws, the held item keeps the new
                // Timeout and TestMode. On success, the returned object goes through the property
                // setter, so the change handler follows it.
                ServerIO.Timeout = timeOut;
                ServerIO.TestMode = active;
                ServerIO = (ServerIO) ServerIO.Save();
                EnableUI();
            }
            catch (System.Exception ex)
            {
                LogAndShowError(Resources.ServerModuleServerInOutTestViewErrorWhileSave, ex);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // The item is detached before it is disposed, so disposal cannot raise events into
            // this presenter.
            if (_serverIO != null)
            {
                _serverIO.PropertyChanged -= ServerIO_PropertyChanged;
                _serverIO.Dispose();
                _serverIO = null;
            }
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
