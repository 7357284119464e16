using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// Wraps the ConnectionInterface singleton and re-raises its connection, dongle and disconnect
    /// events to subscribers of this service.
    /// </summary>
    public class CoreService : ICoreService, IDisposable
    {
        #region Fields

        private Form _mainForm = null;

        #endregion Fields

        #region Properties

        public string ConfigPath
        {
            get
            {
                return ConnectionInterface.Instance.ConfigPath;
            }
        }

        public string GpfPath
        {
            get
            {
                return ConnectionInterface.Instance.GpfPath;
            }
        }

        public bool IsLocalServerConnected
        {
            get
            {
                return ConnectionInterface.Instance.IsLocalServerConnected;
            }
        }

        /// <summary>
        /// GDVN-838
        /// </summary>
        public bool IsLocalServerConnectedViaIP
        {
            get
            {
                return ConnectionInterface.Instance.IsLocalServerConnectedViaIP;
            }
        }

        public bool IsGfzConnected
        {
            get
            {
                return ConnectionInterface.Instance.IsGFZConnected;
            }
        }

        public bool IsGfzServerConnected
        {
            get
            {
                return ConnectionInterface.Instance.IsGFZServerConnected;
            }
        }

        public bool IsOfflineMode
        {
            get
            {
                return ConnectionInterface.Instance.IsOfflineMode;
            }
        }

        /// <summary>
        /// In offline mode the name comes from the archive, otherwise from the connected server. It
        /// is empty when neither is connected.
        /// </summary>
        public string CurrentServerName
        {
            get
            {
                if (IsOfflineMode)
                {
                    GSDArchiveInfo gsdArchive = GSDArchiveInfo.GetCurrentConnectedGsdArchive();
                    if (gsdArchive != null)
                    {
                        return gsdArchive.ServerName;
                    }
                }
                else
                {
                    Server server = Server.GetCurrentConnectedServer();
                    if (server != null)
                    {
                        return server.ServerName;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Set only by the dongle state handler; it stays at its default until a dongle event
        /// arrives.
        /// </summary>
        public GDVDongleState LastDongleStateChange { get; private set; } 

        public UserRole CurrentRole { get; private set; }

        #endregion Properties

        #region Events

        #region IGdvCoreService

        public event EventHandler<GDVDongleStateChangedEventArgs> DongleStateChanged;

        public event EventHandler ConnectionStateChanged;

        public event EventHandler<System.ComponentModel.CancelEventArgs> DisconnectingFromServer;

        public event EventHandler<Infrastructure.Interface.EventArgs<bool, bool>> DisconnectedFromServer;
        
        #endregion IGdvCoreService

        #endregion Events

        #region C'tor/D'tor

        /// <summary>
        /// initialize event handler and dongle state, but do not connect to any server 
        /// </summary>
        public CoreService(Form mainForm)
        {
            _mainForm = mainForm;

            // register an event handler for potentially connected dongles
            ConnectionInterface.Instance.DongleStateChanged += new EventHandler<GDVDongleStateChangedEventArgs>(Instance_DongleStateChanged);

            // The dongle handler is subscribed before Init so that any state change raised during
            // Init is recorded.
            ConnectionInterface.Instance.Init(_mainForm);
            ConnectionInterface.Instance.ConnectionStateChanged += new EventHandler(Instance_ConnectionStateChanged);
            ConnectionInterface.Instance.DisconnectedFromServer += new EventHandler<DisconnectedEventArgs>(Instance_DisconnectedFromServer);

            // This can be non-null only if the dongle event fired during Init above.
            if (LastDongleStateChange != null)
            {
                // we have a dongle, so inform the client code (splitter control) about this event and the dongle state
                Instance_DongleStateChanged(this, new GDVDongleStateChangedEventArgs(LastDongleStateChange));
            }
        }

        #endregion C'tor/D'tor

        #region Methods

        #region GdvAPI

        /// <summary>
        /// The constructor already calls Init; this repeats it with the same main form.
        /// </summary>
        public bool Initialize()
        {
            return ConnectionInterface.Instance.Init(_mainForm);
        }

        public bool DeInitialize()
        {
            // The wait cursor is restored when DeInit returns or throws.
            using (new WaitCursor())
            {
                return ConnectionInterface.Instance.DeInit();
            }
        }

        /// <summary>
        /// 1. Register global user.
        /// 2. initialize GFZ classes
        /// The connection ms independent of any dongle.
        /// </summary>
        /// 
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool ConnectToGfz(String userName, String password)
        {
            return ConnectionInterface.Instance.ConnectToGfz(userName, password);
        }

        /// <summary>
        /// 1. Register Server in Core.
        /// 2. Register user to this server
        /// 3. initialise GFZ, PDM and DataAccess
        /// The connection is only successful, when the user (WMN or WKD)
        /// is also identified by a dongle.
        /// </summary>
        /// 
        /// <param name="identity"></param>
        /// <param name="server"></param>
        /// <param name="replaceExistingUser"></param>
        /// <returns></returns>
        public bool ConnectToLocalServer(LorrobexIdentity identity, Server server, bool replaceExistingUser)
        {
            return ConnectionInterface.Instance.ConnectToLocalServer(identity, server, replaceExistingUser);
        }

        /// <summary>
        /// 1. Register Server in Core.
        /// 2. Register user to this server
        /// 3. initialise GFZ, PDM and DataAccess
        /// The connection is only successful, when the user (WMN or WKD)
        /// is also identified by a dongle.
        /// </summary>
        /// 
        /// <param name="server"></param>
        /// <param name="replaceExistingUser"></param>
        /// <returns></returns>
        public bool ConnectToRemoteServer(Server server, bool replaceExistingUser)
        {
            return ConnectionInterface.Instance.ConnectToRemoteServer(server, replaceExistingUser);
        }

        /// <summary>
        /// Reconnects to the global server (GFZ).
        /// Only usable if this connection was build up before.
        /// Any local connection will be closed.
        /// </summary>
        /// <returns></returns>
        public bool ReconnectToGFZ()
        {
            return ConnectionInterface.Instance.ReconnectToGFZ();
        }

        /// <summary>
        /// GDVN-838
        /// </summary>
        public bool ConnectToServerViaIP(LorrobexIdentity identity, string ipAdresse, bool replaceExistingUser)
        {
            // The handler is added on every IP connect and removes itself on the first disconnect
            // that follows.
            ConnectionInterface.Instance.BeforeDisconnect += new EventHandler(Instance_BeforeDisconnect);
            return ConnectionInterface.Instance.ConnectViaIP(identity, ipAdresse, replaceExistingUser);
        }

        public void CancelIPConnect()
        {
            ConnectionInterface.Instance.CancelIPConnect();
        }


        /// <summary>
        /// GDVN-838: #5090
        /// </summary>
        void Instance_BeforeDisconnect(object sender, EventArgs e)
        {
            // Unsubscribing first means the IP settings are deleted only once per IP connection.
            ConnectionInterface.Instance.BeforeDisconnect -= new EventHandler(Instance_BeforeDisconnect);
            ConnectionInterface.Instance.DeleteIPSettings();
        }
        
        /// <summary>
        /// 1. Register GSDArchiveInfo in Core.
        /// 2. Register user to this archive
        /// 3. initialise GFZ, PDM and DataAccess, but access everything via GsdArchive
        /// The connection process only needs the gsd archive however the dongle is needed to identify the user, 
        /// so that all roles can be handled as usual. no write access allowed.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="gsdArchiveInfo"></param>
        /// <returns></returns>
        public bool ConnectOffline(LorrobexIdentity identity, GSDArchiveInfo gsdArchiveInfo)
        {
            return ConnectionInterface.Instance.ConnectOffline(identity, gsdArchiveInfo);
        }

        /// <summary>
        /// Closes the current connections from wherever it has been established.
        /// </summary>
        public bool Disconnect()
        {
            // The cancelable event is raised only while some connection is active. A cancel
            // returns false without disconnecting, while with no active connection Disconnect is
            // still called.
            if (IsGfzServerConnected || IsLocalServerConnected || IsOfflineMode)
            {
                if (FireDisconnectingFromServer())
                {
                    return false;
                }
            }

            using (new WaitCursor())
            {
                bool result = ConnectionInterface.Instance.Disconnect();
                if (result)
                {
                    // This event is raised only on success, marked as neither unexpected nor
                    // forced.
                    FireDisconnectedFromServer(false, false);
                }
                return result;
            }
        }

        public bool DisconnectFromRemoteServer()
        {
            // Unlike Disconnect, this raises the cancelable event without checking for an active
            // connection.
            if (FireDisconnectingFromServer())
            {
                return false;
            }

            using (new WaitCursor())
            {
                bool result = ConnectionInterface.Instance.DisconnectFromRemoteServer();
                if (result)
                {
                    FireDisconnectedFromServer(false, false);
                }
                return result;
            }
        }

        #endregion GdvAPI

        #region Event handling

        /// <summary>
        /// Passes on the original sender, not this service.
        /// </summary>
        void Instance_ConnectionStateChanged(object sender, EventArgs e)
        {
            if (ConnectionStateChanged != null)
            {
                ConnectionStateChanged(sender, e);
            }
        }

        void Instance_DisconnectedFromServer(object sender, DisconnectedEventArgs e)
        {  
            // Any disconnect reported by the singleton is treated as unexpected; ForcefullyDeleted
            // is passed through.
            FireDisconnectedFromServer(true, e.ForcefullyDeleted);  
        }

        /// <summary>
        /// A gfz dongle (e.g. WMN or SMA) has been connected. So no external server is accessible.
        /// </summary>
        private void Instance_DongleStateChanged(object sender, GDVDongleStateChangedEventArgs e)
        {
            // State and role are cached before subscribers run, so handlers can read
            // LastDongleStateChange and CurrentRole.
            LastDongleStateChange = e.State;
            CurrentRole = ConnectionInterface.Instance.DongleUserRole;
            if (DongleStateChanged != null)
            {
                DongleStateChanged(this, e);
            }
        }

        /// <summary>
        /// Returns true only if Cancel is still set after all subscribers have run. With no
        /// subscribers it returns false.
        /// </summary>
        private bool FireDisconnectingFromServer()
        {
            CancelEventArgs cancelEventArgs = new CancelEventArgs();
            if (DisconnectingFromServer != null)
            {
                DisconnectingFromServer(this, cancelEventArgs);
            }

            return cancelEventArgs.Cancel;
        }
        
        private void FireDisconnectedFromServer(bool unexpected, bool forcefully)
        {
            if (DisconnectedFromServer != null)
            {                
                DisconnectedFromServer(this, new Infrastructure.Interface.EventArgs<bool, bool>(unexpected, forcefully));                
            }
        }

        #endregion Event handling

        #endregion Methods

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// DeInit is called on the shared singleton. There is no finalizer, so this only happens on
        /// an explicit Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                ConnectionInterface.Instance.DeInit();
            }
        }

        #endregion
    }
}
