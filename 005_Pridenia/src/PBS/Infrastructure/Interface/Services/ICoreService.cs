using System.ComponentModel;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;


namespace Pridenia.PBS.Infrastructure.Interface.Services
{  
    /// <summary>
    /// Owns the connection lifecycle. Every connect and disconnect method reports its outcome as a
    /// bool, except CancelIPConnect, which returns nothing. The replaceExistingUser flag appears
    /// only on the local, IP and remote server connects, not on ConnectToGfz or ConnectOffline. The
    /// state is exposed through the Is...Connected and IsOfflineMode flags, and changes are
    /// announced by ConnectionStateChanged, DisconnectedFromServer and DongleStateChanged.
    /// DisconnectedFromServer carries two bool values in its event arguments.
    /// </summary>
    public interface ICoreService
    {
        #region Methods
        /// <summary>
        /// Initialize the service.
        /// </summary>
        /// <returns>true, if initialization successfully, false otherwise.</returns>
        bool Initialize();

        /// <summary>
        /// Deinitializes the service.
        /// </summary>
        /// <returns>true, if deinitialization successfully, false otherwise.</returns>
        bool DeInitialize();

        /// <summary>
        /// Connects to GFZ.
        /// </summary>
        /// <returns>true, if connection successfully, false otherwise.</returns>
        bool ConnectToGfz(string userName, string password);

        /// <summary>
        /// Connects to server.
        /// </summary>
        /// <returns>true, if connection successfully, false otherwise.</returns>
        bool ConnectToLocalServer(LorrobexIdentity identity, Server server, bool replaceExistingUser);

        /// <summary>
        /// Connects to server via ipAdress
        /// </summary>
        bool ConnectToServerViaIP(LorrobexIdentity identity, string ipAdresse, bool replaceExistingUser);        

        /// <summary>
        /// Cancel the connection via IP Address
        /// </summary>
        void CancelIPConnect();

        /// <summary>
        /// Connects to GFZ
        /// </summary>
        /// <returns>true, if connection successfully, false otherwise</returns>
        bool ConnectToRemoteServer(Server server, bool replaceExistingUser);

        /// <summary>
        /// Connects offline.
        /// </summary>
        /// <returns>true, if successfully, false otherwise.</returns>
        bool ConnectOffline(LorrobexIdentity identity, GSDArchiveInfo gsdArchiveInfo);

        /// <summary>
        /// Disconnects.
        /// </summary>
        /// <returns>true, if connection successfully, false otherwise.</returns>
        bool Disconnect();

        /// <summary>
        /// Disconnects from server.
        /// </summary>
        /// <returns>true, if connection successfully, false otherwise.</returns>
        bool DisconnectFromRemoteServer();

        /// <summary>
        /// Gets a flag indicating if the connection to the GDVServer is created.
        /// </summary>
        bool IsLocalServerConnected { get; }

        /// <summary>
        /// Gets a flag indicating if the connection to the GDVServer is created via IP Adress
        /// </summary>
        bool IsLocalServerConnectedViaIP { get; }

        /// <summary>
        ///  Gets a flag indicating if the connection to the Gfz is created.
        /// </summary>
        bool IsGfzConnected { get; }

        /// <summary>
        /// Gets a flag indicating if the connection to the Server can be established.
        /// </summary>
        bool IsGfzServerConnected { get; }
        #endregion

        #region Events
        /// <summary>
        /// Will be raised when ConnectionState has been changed.
        /// </summary>
        event System.EventHandler ConnectionStateChanged;


        /// <summary>
        /// Will be raised when we've been disconnected from the Server, because he went down
        /// or lost connection.
        /// </summary>
        event System.EventHandler<EventArgs<bool, bool>> DisconnectedFromServer;

        /// <summary>
        /// Handlers receive CancelEventArgs and can set Cancel on it.
        /// </summary>
        event System.EventHandler<System.ComponentModel.CancelEventArgs> DisconnectingFromServer;
        #endregion

		#region Properties
        /// <summary>
        /// Gets the current Server name, when connected. Otherwise the empty string.
        /// </summary>
        string CurrentServerName { get; }

        /// <summary>
        /// Gets the path to the configuration store.
        /// </summary>
        string ConfigPath { get; }

        /// <summary>
        /// Gets the path to GPF Store
        /// </summary>
        string GpfPath { get; }

        /// <summary>
        /// Gets the last Change in the Dongle State
        /// </summary>
        GDVDongleState LastDongleStateChange { get; }

        /// <summary>
        /// Gets the current Role from the Application User
        /// </summary>
        UserRole CurrentRole { get; }

        /// <summary>
        /// Event Args that indicates the State of the Dongle
        /// i.e. Valid, removed or more licenses needed.
        /// </summary>
        event System.EventHandler<GDVDongleStateChangedEventArgs> DongleStateChanged;

        /// <summary>
        /// Gets IsOffline Mode
        /// </summary>
        bool IsOfflineMode { get; }


        /// <summary>
        /// Reconnects to GFZ
        /// </summary>
        bool ReconnectToGFZ();

		#endregion
    }
}
