/*
 * Keeps one process-wide connection manager that reads address, port and path settings from
 * PBS-Configuration.xml and holds the current GDV API obtained from an ApiSelector. Through
 * ConnectionExchange it connects to a local server (given a Server object or an IP address), to
 * GFZ, to a server behind GFZ, or offline to an archive file. Init must run first: every connect
 * method returns false while uninitialized, closes an existing session before connecting and may
 * swap the API via ChangeAPIVersion. Each connection flag change updates IsDisconnected and raises
 * ConnectionStateChanged, marshalled to MainForm's thread when needed. Connections that end on
 * their own are reported back through the Disconnected callback, and dongle state changes from the
 * API are forwarded as DongleStateChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pridenia.Gdv;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Offline.Core;
using Pridenia.Gdv.Security;
using Pridenia.PBS.Core.General.Security;
using log4net;
using Application = System.Windows.Forms.Application;
using ConnectionState = Pridenia.Gdv.Core.ConnectionState;

// ReSharper disable CheckNamespace
namespace Pridenia.PBS.Core.General
// ReSharper restore CheckNamespace
{
  #region ConnectionInterface Class
  public class ConnectionInterface
  {
    #region Data Members and properties

    #region Private Data
    /// <summary>
    /// Shared logger; ReadPbsConfiguration writes missing-setting messages here.
    /// </summary>
    private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// The API currently in use; replaced whenever ApiSelector.ChangeAPIVersion reports a switch,
    /// and null before Init and after DeInit.
    /// </summary>
    private IGdvApi _gdvApi;
    /// <summary>
    /// Creates and swaps API versions; its ApiCreated and ApiDisposing events keep the dongle
    /// subscription on the current API.
    /// </summary>
    private ApiSelector _apiSelector;
    /// <summary>
    /// Raw result of the last local, IP, remote or offline connect call; unlike the public flags it
    /// raises no event, and it is what the connect methods and Disconnect test for an open session.
    /// </summary>
    private bool _IsConnected;
    private bool _isLocalServerConnected;
    private bool _isLocalServerConnectedViaIP;
    private bool _isGFZConnected;
    private bool _isGFZServerConnected;
    private bool _isOfflineMode;
    /// <summary>
    /// Created lazily by Instance.
    /// </summary>
    private static ConnectionInterface _instance;
    /// <summary>
    /// Starts true because no connection exists before the first connect call.
    /// </summary>
    private bool _isDisconnected = true;
    #endregion Private Data

    /// <summary>
    /// Target thread for event marshalling; when null, as after Init(string, int, int), events are
    /// raised on the thread that caused them.
    /// </summary>
    public Form MainForm { get; private set; }
    /// <summary>
    /// Gets a value indicating what if the interaface to GDV Layer is initialized or not
    /// </summary>
    public bool IsInitialized { get; private set; }

    /// <summary>
    /// Cleared by Disconnect, unlike LastConnectedGfzPassword, which stays so ReconnectToGFZ and
    /// ConnectToRemoteServer can log in again.
    /// </summary>
    internal string GfzPassword { get; private set; }

    // keep username for GFZ connection to reconnect if needed 
    internal string UserName { get; private set; }

    internal string LastConnectedGfzPassword { get; private set; }

    #region Connection Type

    /// <summary>
    /// get/set if the ConnectionInterface is conneted to Server directly
    /// and fire ConnectionStateChanged if it is changed
    /// </summary>
    public bool IsLocalServerConnected
    {
      get { return _isLocalServerConnected; }
      private set
      {
        // Only a real change has an effect: IsDisconnected is set to the inverse of this flag and
        // raises its own ConnectionStateChanged first, so a listener can see two notifications for
        // one change.
        if (value != _isLocalServerConnected)
        {
          _isLocalServerConnected = value;
          IsDisconnected = !value;
          OnConnectionStateChanged(new PropertyChangedEventArgs("IsLocalServerConnected"));
        }
      }
    }

    /// <summary>
    /// get/set if the ConnectionInterface is connected to Server via IP direct
    /// and fire ConnectionStateChanged if it is changed
    /// </summary>
    public bool IsLocalServerConnectedViaIP
    {
      get { return _isLocalServerConnectedViaIP; }
      private set
      {
        // ConnectViaIP sets this together with IsLocalServerConnected, so a successful IP connect
        // raises events for both.
        if (value != _isLocalServerConnectedViaIP)
        {
          _isLocalServerConnectedViaIP = value;
          IsDisconnected = !value;
          OnConnectionStateChanged(new PropertyChangedEventArgs("IsLocalServerConnectedViaIP"));
        }
      }
    }

    /// <summary>
    /// gets if the connection is off
    /// this property is neccesarry because it is an complement to the other properties
    /// IsLocalServerConnected || IsGFZConnected || IsGFZServerConnected || IsOfflineMode
    /// </summary>
    public bool IsDisconnected
    {
      get { return _isDisconnected; }
      private set
      {
        // Never assigned directly by the connect code; the connection flag setters drive it, so it
        // follows the flag changed most recently.
        if (value != _isDisconnected)
        {
          _isDisconnected = value;
          OnConnectionStateChanged(new PropertyChangedEventArgs("IsDisconnected"));
        }
      }
    }

    /// <summary>
    /// get/set if the ConnectionInterface is connected to GFZ
    /// and fire ConnectionStateChanged if it is changed
    /// </summary>
    public bool IsGFZConnected
    {
      get { return _isGFZConnected; }
      private set
      {
        if (value != _isGFZConnected)
        {
          _isGFZConnected = value;
          IsDisconnected = !value;
          OnConnectionStateChanged(new PropertyChangedEventArgs("IsGFZConnected"));
        }
      }
    }

    /// <summary>
    /// get/set if the ConnectionInterface is connected to Server via GFZ Bridge
    /// and fire ConnectionStateChanged if it is changed
    /// </summary>
    public bool IsGFZServerConnected
    {
      get { return _isGFZServerConnected; }
      private set
      {
        // Only the remote-server path sets this; IsGFZConnected is set separately by ConnectToGfz,
        // so a remote session can show both flags true.
        if (value != _isGFZServerConnected)
        {
          _isGFZServerConnected = value;
          IsDisconnected = !value;
          OnConnectionStateChanged(new PropertyChangedEventArgs("IsGFZServerConnected"));
        }
      }
    }

    /// <summary>
    /// get if the ConnectionInterface is working offline
    /// and fire ConnectionStateChanged if it is changed
    /// </summary>
    public bool IsOfflineMode
    {
      get { return _isOfflineMode; }
      private set
      {
        // Only ConnectOffline sets this to true.
        if (value != _isOfflineMode)
        {
          _isOfflineMode = value;
          IsDisconnected = !value;
          OnConnectionStateChanged(new PropertyChangedEventArgs("IsOfflineMode"));
        }
      }
    }
    #endregion Connection Type

    #region Connection State
    public LorrobexPrincipal LorrobexPrincipal { get; private set; }

    /// <summary>
    /// Set by the connect methods and nulled by DisconnectCleanUp; with GdvApi8 its environment
    /// number is filled in later by EnvironmentNumberResponse.
    /// </summary>
    public ServerExt LastServerExt { get; private set; }

    public Server LastServer { get; private set; }

    /// <summary>
    /// Only ConnectOffline sets this.
    /// </summary>
    public GSDArchiveInfo LastGsdAchive { get; private set; }

    // ReSharper disable UnusedAutoPropertyAccessor.Local
    private ConnectionExchange ConnectionExchange { get; set; }
    // ReSharper restore UnusedAutoPropertyAccessor.Local
    #endregion Connection State

    /// <summary>
    /// Occurs before the connection to Server or base Level is killed - diconnecting
    /// </summary>
    public event EventHandler BeforeDisconnect;



    #region Singelton Stuff
    /// <summary>
    /// Created on first access; the private constructor then reads the configuration file, so
    /// settings are loaded when the singleton is first built.
    /// </summary>
    public static ConnectionInterface Instance
    {
      get
      {
        if (_instance == null)
          _instance = new ConnectionInterface();
        return _instance;
      }
    }

    private ConnectionInterface()
    {
      // Runs before the API selector exists so GdvTcpPort and GdvUdpPort already hold values when
      // Init passes them to the API.
      ReadPbsConfiguration();
      DongleUserRole = UserRole.None;
      LastDongleStateChange = GDVDongleState.NoDongleConnected;
      _apiSelector = new ApiSelector();
      // Subscribed before Init asks for an API, so the dongle handler is attached to the APIs the
      // selector creates.
      _apiSelector.ApiCreated += _apiSelector_ApiCreated;
      _apiSelector.ApiDisposing += _apiSelector_ApiDisposing;
      // ConnectionExchange performs the actual connects and reports connections that end by
      // calling Disconnected.
      this.ConnectionExchange = new ConnectionExchange(_apiSelector,new Disconnected(Disconnected));
    }

    #endregion Singelton Stuff

    #endregion Data Members and properties

    #region Methods

    #region Init Server communication and connection config
    /// <summary>
    /// Works only once: a second call returns false and keeps the first MainForm. The API is taken
    /// from _apiSelector.Api and initialized with the configured ports.
    /// </summary>
    public bool Init(Form mainForm)
    {
      if (!IsInitialized)
      {
        MainForm = mainForm;
        _apiSelector.RequestedApiVersion = string.Empty; // no version check - because it will call
        // an other version of gdvApi
        _gdvApi = _apiSelector.Api;
        _gdvApi.Init(new ApiConfig(GdvTcpPort, GdvUdpPort));
        IsInitialized = true;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Overrides the configured GFZ address and ports, then initializes without a MainForm. The
    /// values are stored even if Init(null) returns false because initialization already happened;
    /// the ports are then only used by later ChangeAPIVersion calls.
    /// </summary>
    public bool Init(string gfzAddress, int gdvTcpPort, int gdvUdpPort)
    {
      GfzAddress = gfzAddress;
      GdvTcpPort = gdvTcpPort;
      GdvUdpPort = gdvUdpPort;
      return Init(null);
    }

    /// <summary>
    /// The selector events are unhooked first, so disposing the API and selector no longer reaches
    /// this instance's handlers; returns false when not initialized.
    /// </summary>
    public bool DeInit()
    {
      if (IsInitialized)
      {
        _apiSelector.ApiCreated -= _apiSelector_ApiCreated;
        _apiSelector.ApiDisposing -= _apiSelector_ApiDisposing;
        _gdvApi.Dispose();
        _apiSelector.Dispose();
        _gdvApi = null;
        _apiSelector = null;
        IsInitialized = false;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Returns null when Init has not run.
    /// </summary>
    internal DumpInfo GetGsdArchivInfo(string gsdArchiveFileName)
    {
      if (!IsInitialized || _gdvApi == null)
        return null;
      return _gdvApi.GetDumpInfo(gsdArchiveFileName);
    }
    #endregion Init Server communication and connection config

    #region Connect to Service
    /// <summary>
    /// Returns an empty list instead of throwing when uninitialized or when the API raises
    /// InvalidOperationException, so callers see both as no servers found.
    /// </summary>
    internal List<ServerInfo> GetAvailableServer()
    {
      if (!IsInitialized || _gdvApi == null)
        return new List<ServerInfo>();

      try
      {
        return _gdvApi.GetAvailableServer();
      }
      catch (InvalidOperationException)
      {
        return new List<ServerInfo>();
      }

    }
    
    /// <summary>
    /// Returns true whenever it is initialized and nothing throws, even if the connect call reports
    /// failure; the outcome is in IsLocalServerConnected and IsLocalServerConnectedViaIP.
    /// Exceptions clear LastServer and LastServerExt and are rethrown.
    /// </summary>
    public bool ConnectViaIP(LorrobexIdentity identity, string ipAdresse,bool replaceExistingUser)
    {
      if (IsInitialized)
      {
        if (_IsConnected)
          Disconnect();

        LastServerExt = new ServerExt();

        // Without a Server object the version is set directly to 80000, the same number passed to
        // ChangeAPIVersion below.
        LastServerExt.ServerVersionNumber = 80000;
        if (!replaceExistingUser)
        {
          Disconnect();

          _apiSelector.ChangeAPIVersion(80000, GdvTcpPort, GdvUdpPort);
          // The IP handler rebuilds LastServerExt from the server the API reports once the
          // environment number arrives.
          _gdvApi = _apiSelector.Api;
          ((GdvApi8)_gdvApi).EnvironmentNumberResponse +=ConnectionInterface_EnvironmentNumberResponseIP;
          IsInitialized = true;
        }

        try
        {
          _IsConnected = ConnectionExchange.ConnectToLocalServerViaIP(ipAdresse, identity.Role, identity.Password,replaceExistingUser);
          // The principal is set from the identity even when the connect result is false.
          SetPrincipal(identity, false);
          IsLocalServerConnected = _IsConnected;
          IsLocalServerConnectedViaIP = _IsConnected;
        }
        catch (Exception)
        {
          _IsConnected = false;
          LastServer = null;
          LastServerExt = null;
          throw;
        }
        return true;
      }
      else
        return false;

    }

    /// <summary>
    /// Forwards the cancel request to ConnectionExchange, which runs the IP connection.
    /// </summary>
    public void CancelIPConnect()
    {
      ConnectionExchange.CancelIPConnect();
    }
    
    /// <summary>
    /// Same pattern as ConnectViaIP: true when initialized and nothing throws, with the result in
    /// IsLocalServerConnected; exceptions clear LastServer and LastServerExt before rethrowing.
    /// </summary>
    public bool ConnectToLocalServer(LorrobexIdentity identity, Server server,bool replaceExistingUser)
    {
        if (IsInitialized)
        {
          if (_IsConnected)
            Disconnect();

          LastServer = server;
          LastServerExt = ServerExt.Get(server);
          if (!replaceExistingUser)
          {
            // Also drops a GFZ-only session, which the _IsConnected check above does not cover.
            Disconnect();

            // The API is replaced only when the selector reports a switch; otherwise the current
            // _gdvApi stays in use.
            if (_apiSelector.ChangeAPIVersion(server.ServerVersionNumber, GdvTcpPort, GdvUdpPort))
            {
              _gdvApi = _apiSelector.Api;
              // Exact type check against GdvApi8; only that API gets the handler that fills in the
              // environment number later.
              if (_gdvApi.GetType() == new GdvApi8().GetType())
              {
                 ((GdvApi8) _gdvApi).EnvironmentNumberResponse +=ConnectionInterface_EnvironmentNumberResponse;
              }
              IsInitialized = true;
            }
          }

          // The Disconnect above may have nulled LastServer and LastServerExt through
          // DisconnectCleanUp, so both are assigned again inside this block.
          try
          {
            // update
            LastServerExt = ServerExt.Get(server);
            _IsConnected = ConnectionExchange.ConnectToLocalServer(server, identity.Role, identity.Password,replaceExistingUser);
            SetPrincipal(identity, false);
            IsLocalServerConnected = _IsConnected;
            LastServer = server;

            // APIs other than GdvApi8 get no EnvironmentNumberResponse handler, so the number is
            // set to 1 directly.
            if (_gdvApi.GetType() != new GdvApi8().GetType())
            {
                LastServerExt.setEnviromentNumber(1);
            }
          }
          catch (Exception)
          {
            _IsConnected = false;
            LastServer = null;
            LastServerExt = null;
            throw;
          }

          return true;
        }
        else
          return false;
      
    }
    /// <summary>
    /// Runs when a GdvApi8 reports its environment number after a server connect and writes it into
    /// LastServerExt, which must still be set when the event arrives.
    /// </summary>
    private void ConnectionInterface_EnvironmentNumberResponse(object sender, EnviromentReceivedArgs e)
    {
      LastServerExt.setEnviromentNumber(((GdvApi8)_gdvApi).getEnviromentnumber());
    }
    /// <summary>
    /// IP variant: no Server object was known beforehand, so LastServerExt is rebuilt from the
    /// server the API says it is connected to before the number is stored.
    /// </summary>
    private void ConnectionInterface_EnvironmentNumberResponseIP(object sender, EnviromentReceivedArgs e)
    {
      LastServerExt = new ServerExt(((GdvApi8)_gdvApi).getConnectedServer());
      LastServerExt.setEnviromentNumber(((GdvApi8)_gdvApi).getEnviromentnumber());
    }

    /// <summary>
    /// Connect to the Index or ZIPcheck-Server
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public bool ConnectToGfz(string userName, string password)
    {
      if (IsInitialized)
      {
        // Closes a local, IP, remote or offline session first.
        if (_IsConnected)
          Disconnect();
        try
        {
          // On failure all stored credentials are cleared before rethrowing. They are stored only
          // after a call that does not throw and returns true.
          IsGFZConnected = ConnectionExchange.ConnectToGfz(GfzAddress, userName, password);
        }
        catch (Exception)
        {
          IsGFZConnected = false;
          GfzPassword = string.Empty;
          UserName = string.Empty;
          LastConnectedGfzPassword = string.Empty;
          throw;
        }
        if (!IsGFZConnected)
          return false;
        GfzPassword = password;
        LastConnectedGfzPassword = password;
        UserName = userName;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Disconnect and connect to last GFZ
    /// </summary>
    /// <returns></returns>
    public bool ReconnectToGFZ()
    {
      // Disconnect clears GfzPassword but leaves UserName and LastConnectedGfzPassword, which lets
      // the stored login be replayed. Any exception, including one from ConnectToGfz, becomes
      // false.
      try
      {
        Disconnect();

        return ConnectToGfz(UserName, LastConnectedGfzPassword);
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Connect to a server behind the GFZ Bridge
    /// </summary>
    /// <param name="server"></param>
    /// <param name="replaceExistingUser"></param>
    /// <returns></returns>
    public bool ConnectToRemoteServer(Server server, bool replaceExistingUser)
    {
      // Returns true when initialized and nothing throws; the outcome is in IsGFZServerConnected.
      if (IsInitialized)
      {
        // Only the remote server session is dropped here, keeping the GFZ login.
        if (_IsConnected)
          DisconnectFromRemoteServer();
        LastServer = server;
        LastServerExt = ServerExt.Get(server);
        if (!replaceExistingUser)
        {
          // A full disconnect also ends GFZ, so GFZ is logged in again below with UserName and
          // LastConnectedGfzPassword before the remote connect; that call's bool result is not
          // used, and an exception from it leaves this method before the try block.
          Disconnect();

          if (_apiSelector.ChangeAPIVersion(server.ServerVersionNumber, GdvTcpPort, GdvUdpPort))
          {
            _gdvApi = _apiSelector.Api;
            if (_gdvApi.GetType() == new GdvApi8().GetType())
            {
              ((GdvApi8)_gdvApi).EnvironmentNumberResponse += ConnectionInterface_EnvironmentNumberResponse;
            }
            IsInitialized = true;
          }
          //connect to GFZ with same account as to remote server
          ConnectToGfz(UserName, LastConnectedGfzPassword);
        }

        // The Disconnect above may have nulled LastServer and LastServerExt through
        // DisconnectCleanUp, so both are assigned again inside this block.
        try
        {
          // update
          LastServerExt = ServerExt.Get(server);
          _IsConnected = ConnectionExchange.ConnectToRemoteServer(server, replaceExistingUser);
          // The remote principal carries no password: it is built from an empty string and the
          // role held by the server object.
          SetPrincipal(new LorrobexIdentity(string.Empty,server.UserRole), false);
          IsGFZServerConnected = _IsConnected;
          LastServer = server;

          if (_gdvApi.GetType() != new GdvApi8().GetType())
          {
              LastServerExt.setEnviromentNumber(1);
          }
        }
        catch (Exception)
        {
          _IsConnected = false;
          LastServer = null;
          LastServerExt = null;
          throw;
        }
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Init base level - GDV.API.Core
    /// </summary>
    /// <param name="identity">sets the UserRole and password for the application</param>
    /// <param name="gsdArchiveInfo">archive info - with file name</param>
    public bool ConnectOffline(LorrobexIdentity identity, GSDArchiveInfo gsdArchiveInfo)
    {
      // Returns true when initialized and nothing throws; the outcome is in IsOfflineMode.
      if (IsInitialized)
      {
        if (_IsConnected)
          Disconnect();

        // Clears any GFZ-only session too. DisconnectCleanUp nulls LastGsdAchive, so it is
        // assigned after this call.
        Disconnect();
        LastGsdAchive = gsdArchiveInfo;

        // The API is chosen by the archive's firmware version; LastServerExt is rebuilt only when
        // the selector switches APIs.
        if (_apiSelector.ChangeAPIVersion(gsdArchiveInfo.FirmwareVersionNumber, GdvTcpPort, GdvUdpPort))
        {
          _gdvApi = _apiSelector.Api;
          LastServerExt = new ServerExt();
          LastServerExt.ServerVersionNumber = gsdArchiveInfo.FirmwareVersionNumber;
          // Offline with GdvApi8 uses environment number 2, any other API 1; no event is waited
          // for here.
          if( _gdvApi.GetType() == new GdvApi8().GetType())
          {
            LastServerExt.setEnviromentNumber(2);
          }
          else
          {
            LastServerExt.setEnviromentNumber(1);
          }
          IsInitialized = true;
        }

        try
        {
          _IsConnected = ConnectionExchange.ConnectOffline(identity.Password, identity.Role, gsdArchiveInfo.FileName);
          SetPrincipal(identity, false);
          IsOfflineMode = _IsConnected;
        }
        catch (Exception)
        {
          // Only LastGsdAchive is cleared; LastServerExt keeps the values set above.
          _IsConnected = false;
          LastGsdAchive = null;
          throw;
        }
        return true;
      }
      else
        return false;
    }
    #endregion Connect to Service

    /// <summary>
    /// Disconnect from baselevel.
    /// This happens when the program were closed or the connection should receted
    /// </summary>
    /// <returns></returns>
    public bool Disconnect()
    {
      // Acts only when initialized and a session or a GFZ login is open; otherwise returns false
      // without raising BeforeDisconnect.
      if (IsInitialized)
      {
        if (_IsConnected || _isGFZConnected)
        {
          // Raised before ConnectionExchange.Disconnect, so handlers run while the connection is
          // still open.
          FireBeforeDisconnect();
          ConnectionExchange.Disconnect();
          _IsConnected = false;
          // Every flag goes false; each change sets IsDisconnected, which therefore ends true.
          IsLocalServerConnected = false;
          IsLocalServerConnectedViaIP = false;
          IsGFZServerConnected = false;
          IsGFZConnected = false;
          IsOfflineMode = false;
          GfzPassword = string.Empty;
          DisconnectCleanUp();
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Leaves the GFZ login and its credentials intact; does nothing unless a remote server session
    /// is open.
    /// </summary>
    public bool DisconnectFromRemoteServer()
    {
      if (IsInitialized)
      {
        if (_isGFZServerConnected)
        {
          FireBeforeDisconnect();
          ConnectionExchange.DisconnectFromRemoteServer();
          IsGFZServerConnected = false;
          _IsConnected = false;
          DisconnectCleanUp();
          return true;
        }
      }
      return false;
    }

    #region disconnecting

    /// <summary>
    /// Runs handlers synchronously on the calling thread, without marshalling to MainForm.
    /// </summary>
    private void FireBeforeDisconnect()
    {
      if (BeforeDisconnect != null)
      {
        BeforeDisconnect.Invoke(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Clears only the stored targets; the callers reset the connection flags.
    /// </summary>
    private void DisconnectCleanUp()
    {
      LastServer = null;
      LastServerExt = null;
      LastGsdAchive = null;
    }
    #endregion disconnecting

    /// <summary>
    /// Set Role on session.
    /// If the user is an external user a check will occure to avoid to work from an external user 
    /// withan unauthorized enviroment
    /// </summary>
    /// <param name="identity">user identity</param>
    /// <param name="isExternalServer">whether the user request comes from an external server</param>
    public void SetPrincipal(LorrobexIdentity identity, bool isExternalServer)
    {
      // Replaces the principal on every call; all connect methods here pass false for
      // isExternalServer.
      LorrobexPrincipal = new LorrobexPrincipal(identity, isExternalServer);
    }

    #region Dongle and conectionstate changes
    #region Dongle events
    /// <summary>
    /// Holds the user role defined by the content of the connected dongle.
    /// </summary>
    public UserRole DongleUserRole { get; private set; }

    /// <summary>
    /// Holds the last dongle state change.
    /// </summary>
    public GDVDongleState LastDongleStateChange { get; private set; }

    /// <summary>
    /// Unhooks from the instance in _gdvApi, the API this class last took from the selector.
    /// </summary>
    private void _apiSelector_ApiDisposing(object sender, EventArgs e)
    {
      if (_gdvApi != null)
        _gdvApi.DongleStateChanged -= gdvApi_DongleStateChanged;
    }

    /// <summary>
    /// Attaches the dongle handler to the API the selector now holds.
    /// </summary>
    private void _apiSelector_ApiCreated(object sender, EventArgs e)
    {
      IGdvApi Api = this._apiSelector.Api;
      if (Api != null)
        Api.DongleStateChanged += gdvApi_DongleStateChanged;
    }

    public event EventHandler<GDVDongleStateChangedEventArgs> DongleStateChanged;

    /// <summary>
    /// Stores the new state and the dongle role before raising the event, so handlers reading
    /// LastDongleStateChange or DongleUserRole see current values; the role is read from _gdvApi,
    /// not from sender.
    /// </summary>
    private void gdvApi_DongleStateChanged(object sender, DongleStateChangedEventArgs e)
    {
      // The Gdv dongle states are in the order of GDVDongleState, so a direct cast maps them.
      this.LastDongleStateChange = (GDVDongleState)e.State;
      this.DongleUserRole = (UserRole)_gdvApi.DongleUserRole;
      if (DongleStateChanged != null)
      {
        GDVDongleStateChangedEventArgs evenArg = new GDVDongleStateChangedEventArgs((GDVDongleState)e.State);
        // From a non-UI thread the event is queued with BeginInvoke and this method returns
        // without waiting.
        if (MainForm != null && MainForm.InvokeRequired)
        {
          MainForm.BeginInvoke(DongleStateChanged, new object[] {this, evenArg});
          return;
        }
        DongleStateChanged(this, evenArg);
      }
    }
    #endregion Dongle events

    #region ConnectionState Events
    /// <summary>
    /// set on connection's state changings
    /// </summary>
    public event EventHandler ConnectionStateChanged;

    /// <summary>
    /// Same marshalling as the dongle event: BeginInvoke when MainForm requires it, otherwise a
    /// direct call; with BeginInvoke the properties may already hold later values by the time
    /// handlers run.
    /// </summary>
    private void OnConnectionStateChanged(PropertyChangedEventArgs eventArgs)
    {
      if (ConnectionStateChanged != null)
      {
        if (MainForm != null && MainForm.InvokeRequired)
        {
          MainForm.BeginInvoke(ConnectionStateChanged, new object[] { this, eventArgs });
          return;
        }
        ConnectionStateChanged(this, eventArgs);
      }
    }

    public event EventHandler<DisconnectedEventArgs> DisconnectedFromServer;

    /// <summary>
    /// Callback from ConnectionExchange for a connection that ended. Clears every session flag, but
    /// sets IsGFZConnected to connectedWithGfz so a GFZ login that survived stays reported, and
    /// keeps GfzPassword only in that case.
    /// </summary>
    private void Disconnected(bool ForcefullyDeleted,bool connectedWithGfz)
    {
      IsLocalServerConnected = false;
      IsLocalServerConnectedViaIP = false;
      IsGFZServerConnected = false;
      IsOfflineMode = false;
      _IsConnected = false;
      IsGFZConnected = connectedWithGfz;
      DisconnectCleanUp();
      // Unlike in Disconnect, BeforeDisconnect is raised here after the flags and stored targets
      // are already cleared.
      FireBeforeDisconnect();
      if (!connectedWithGfz)
      {
        GfzPassword = string.Empty;
      }
      if ( DisconnectedFromServer == null)
        return;

      // Uses Invoke, not BeginInvoke, so the caller waits until the UI thread has run the
      // handlers.
      if (MainForm != null && MainForm.InvokeRequired)
      {
        MainForm.Invoke(DisconnectedFromServer, new object[] { this,new DisconnectedEventArgs(ForcefullyDeleted) });
        return;
      }
      DisconnectedFromServer(this, new DisconnectedEventArgs(ForcefullyDeleted));
    }
    #endregion ConnectionState Events
    #endregion Dongle and conectionstate changes


    #region Unknown or not implemented
    /// <summary>
    /// Returns the current API as object, null before Init or after DeInit; callers cast it
    /// themselves.
    /// </summary>
    public object GetGdvApi()
    {
      return _gdvApi;
    }

    /// <summary>
    /// Not guarded by IsInitialized. On success GfzPassword is updated, and
    /// LastConnectedGfzPassword only while GFZ is connected, so a later reconnect uses the new
    /// password; on false nothing changes.
    /// </summary>
    internal bool ChangeGfzPassword(string password)
    {
      bool result =  ConnectionExchange.ChangeGfzPassword(password);
      if (result)
      {
        GfzPassword = password;
        if (IsGFZConnected)
        {
          LastConnectedGfzPassword = password;
        }
      }
      return result;
    }
    #endregion Unknown or not implemented

    #region read Configration settings
    /// <summary>
    /// Empty when Config_Path is missing or names no existing directory; GpfPath follows the same
    /// rule.
    /// </summary>
    public string ConfigPath { get; private set; }

    public string GpfPath { get; private set; }

    public string GfzAddress { get; private set; }

    /// <summary>
    /// Falls back to 52341, as GdvUdpPort does, when the setting is missing or not an integer.
    /// </summary>
    public int GdvTcpPort { get; private set; }

    public int GdvUdpPort { get; private set; }

    /// <summary>
    /// Each setting is read in its own try so one bad entry does not affect the others. A missing
    /// key makes GetConfigSetting throw, because the settings indexer yields null, and the catch
    /// supplies the fallback.
    /// </summary>
    private void ReadPbsConfiguration()
    {
      // GFZService IP
      try
      {
        GfzAddress = GetConfigSetting("IP_ServiceZentrale");
      }
      catch
      {
        // A missing GFZ address is logged as an error, while missing path settings below are only
        // logged as info.
        GfzAddress = string.Empty;
        if (_logger.IsErrorEnabled)
          _logger.Error("IP_ServiceZentrale not set in configuration file");
      }

      // TCP Communication Port
      try
      {
        // Convert.ToInt32 throws on empty or non-numeric text; for example "abc" raises
        // FormatException and the port falls back to 52341.
        GdvTcpPort = Convert.ToInt32(GetConfigSetting("Gdv_TcpPort"));
      }
      catch
      {
        GdvTcpPort = 52341;
      }

      // UDP Communication Port
      try
      {
        GdvUdpPort = Convert.ToInt32(GetConfigSetting("Gdv_UdpPort"));
      }
      catch
      {
        GdvUdpPort = 52341;
      }

      // Config
      try
      {
        ConfigPath = ValidatePath(GetConfigSetting("Config_Path"), "Config_Path");
      }
      catch
      {
        ConfigPath = string.Empty;
        if (_logger.IsInfoEnabled)
          _logger.Info("Config_Path not set in configuration file");
      }

      // GPF
      try
      {
        GpfPath = ValidatePath(GetConfigSetting("Gpf_Path"), "Gpf_Path");
      }
      catch
      {
        GpfPath = string.Empty;
        if (_logger.IsInfoEnabled)
          _logger.Info("Gpf_Path not set in configuration file");
      }
    }

    /// <summary>
    /// Relative paths are resolved against the entry assembly's folder: with the program in C:\App
    /// and path "Config", the result is C:\App\Config. Returns empty if that directory does not
    /// exist, else the full path.
    /// </summary>
    private string ValidatePath(string path, string cfgOption)
    {
      string fullPath = path;
      if (!Path.IsPathRooted(fullPath))
      {
        Uri currentAssemblyDirectoryUri = new Uri(Assembly.GetEntryAssembly().Location);
        fullPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(currentAssemblyDirectoryUri.LocalPath), fullPath));
      }

      if (!Directory.Exists(fullPath))
      {
        if (_logger.IsInfoEnabled)
          _logger.InfoFormat("The path '{0}' given by the config option '{1}' does not exists", path, cfgOption);
        return string.Empty;
      }

      return fullPath;
    }

    /// <summary>
    /// Opens PBS-Configuration.xml beside the executable on every call, so each setting read parses
    /// the file again.
    /// </summary>
    private string GetConfigSetting(string setting)
    {
      Configuration Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap()
      {
        ExeConfigFilename = Path.Combine(Application.StartupPath, "PBS-Configuration.xml")
      }, ConfigurationUserLevel.None);

      return Config.AppSettings.Settings[setting].Value;
    }
    #endregion read Configration settings

    #region IP Connection Method

    /// <summary>
    /// Deletes IP settings in the service.txt file, if existing.
    /// </summary>
    public void DeleteIPSettings()
    {
      //in a situation when Dunnostate = offline (1) or connected (3)
      //Delete service.txt file to delete last IP-setting
      try
      {
        // Needs an initialized API; any exception from the state check or the deletion is
        // swallowed and not reported.
        if (_gdvApi != null && _gdvApi.IsInitialized)
        {
          if (_gdvApi.ConnectionState == ConnectionState.connected ||
              _gdvApi.ConnectionState == ConnectionState.localConnected)
          {
            _gdvApi.DeleteFile("/service.txt");
          }
        }
      }
      catch (Exception)
      {
      }
    }
    #endregion IP Connection Method

    #endregion Methods
  }
  #endregion ConnectionInterface Class
}
