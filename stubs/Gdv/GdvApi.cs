// Stand-in for the Gdv library's client API (GdvApi, series 6/7 controllers) talking to the
// in-process simulated controller (Simulation.Device). Results the controller sends (login outcome,
// forced logout, errors, teach-in results, async completions) arrive as events on the API's own worker
// thread "Gdv events", in order; value updates on a second worker "Gdv values". The client's own
// disconnect is reported at once. The dongle is never present. Data points: GdvApi.Data.cs; SD card,
// transfers and archives: GdvApi.Files.cs; teach-in and reconnect: GdvApi.Service.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Pridenia.Gdv.Communication;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Offline.Core;
using Pridenia.Gdv.Security;
using Pridenia.Gdv.Simulation;
using ErrorEventArgs = Pridenia.Gdv.Core.ErrorEventArgs;

namespace Pridenia.Gdv
{
  public partial class GdvApi : IGdvApi
  {
    private DispatchQueue _queue;
    private PlantServer _server;

    public bool IsInitialized { get; private set; }
    public ApiConfig Config { get; private set; }
    public ConnectionState ConnectionState { get; private set; }
    public DongleState DongleConnected => DongleState.NotConnected;
    public UserRole DongleUserRole => UserRole.NotAssigned;
    internal PlantServer ConnectedServer => _server;

    public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChangedEvent;
    public event EventHandler<ErrorEventArgs> ErrorOccuredEvent;
    public event EventHandler<StateChangedEventArgs> StateChangedEvent;
    public event EventHandler<LoginNeedsConfigmationEventArgs> LoginNeedsConfirmation;
    public event EventHandler<DongleStateChangedEventArgs> DongleStateChanged;

    public void Init(ApiConfig config)
    {
      if (IsInitialized) throw new InvalidOperationException("The API is already initialized");
      Config = config ?? throw new ArgumentNullException(nameof(config));
      _queue = new DispatchQueue("Gdv events");
      _values = new DispatchQueue("Gdv values");
      IsInitialized = true;
      DongleStateChanged?.Invoke(this, new DongleStateChangedEventArgs(DongleConnected));
    }

    // Init with this stand-in's default ports (nothing listens on them).
    public void Init() => Init(new ApiConfig(4711, 4712));

    private void Post(Action a) => _queue.Post(a);

    private void RequireInit()
    {
      if (!IsInitialized) throw new InvalidOperationException("The API is not initialized");
    }

    private void RequireDisconnected()
    {
      RequireInit();
      if (ConnectionState != ConnectionState.Disconnected) throw new InvalidOperationException("Already connected");
    }

    private void SetState(ConnectionState state, string message)
    {
      ConnectionState = state;
      ConnectionStateChangedEvent?.Invoke(this, new ConnectionStateChangedEventArgs(state, message));
    }

    private void Fail(State state) => StateChangedEvent?.Invoke(this, new StateChangedEventArgs(state, state.ToString()));

    public List<ServerInfo> GetAvailableServer()
    {
      RequireInit();
      lock (Device.Sync) return Device.Plant.Servers.Select(s => Device.Info(s, this)).ToList();
    }

    // Logging in without credentials is for the factory service, which needs its dongle.
    public void ConnectAndLogin(ServerInfo server) => throw new DongleStateException(DongleConnected);

    public void ConnectAndLogin(ServerInfo server, Credentials credentials)
    {
      if (server == null) throw new ArgumentNullException(nameof(server));
      if (credentials == null) { ConnectAndLogin(server); return; }
      PlantServer target = Device.Find(server.SerialNumber) ?? throw new InvalidOperationException("The controller " + server.Name + " does not answer");
      LoginTo(target, credentials, server.ReplacesClient);
    }

    private protected void LoginTo(PlantServer target, Credentials credentials, bool replace)
    {
      RequireDisconnected();
      if (Device.NeedsDongle(credentials.Role)) throw new DongleStateException(DongleConnected);
      Post(() =>
      {
        GdvApi replaced = null;
        State result;
        lock (Device.Sync)
        {
          result = Device.CheckCredentials(target, credentials, out PlantRole role);
          if (result == State.Invalid) result = Device.Attach(target, role, this, replace, out replaced);
          if (result == State.Invalid) { _server = target; target.Tick(); }
        }
        if (result == State.LoginConfirmationRequired)
        {
          ServerInfo info;
          lock (Device.Sync) info = Device.Info(target, this);
          info.ReplacesClient = true;
          LoginNeedsConfirmation?.Invoke(this, new LoginNeedsConfigmationEventArgs(info));
        }
        else if (result != State.Invalid) Fail(result);
        else
        {
          replaced?.ForcedOff(target);
          OnLoggedIn(target);
          StartCyclic();
          SetState(ConnectionState.ConnectedToServer, "Logged in to " + target.Name);
        }
      });
    }

    private protected virtual void OnLoggedIn(PlantServer server) { }

    // Another client took over the server: the controller drops this one.
    private void ForcedOff(PlantServer server) => Post(() =>
    {
      if (_server != server) return;
      _server = null;
      DropData();
      Fail(State.DisconnectedDueToForcefullyDelete);
      SetState(ConnectionState.Disconnected, "Replaced by another client");
    });

    // The service centre (gateway) admits only clients with a dongle.
    public void Connect(string proxyAddress, Credentials credentials)
    {
      RequireDisconnected();
      throw new DongleStateException(DongleConnected);
    }

    public void Login(ServerInfo server)
    {
      RequireInit();
      if (ConnectionState != ConnectionState.ConnectedToGatewayButNotLoggedIn) throw new InvalidOperationException("Not connected to the service centre");
    }

    public void Logout() => Leave("Logged out");

    public void Disconnect() => Leave("Disconnected");

    private void Leave(string message)
    {
      if (ConnectionState == ConnectionState.Disconnected) return;
      if (_server != null) Device.Detach(_server, this);
      _server = null;
      DropData();
      SetState(ConnectionState.Disconnected, message);
    }

    public DumpInfo GetDumpInfo(string dumpFilename) => DumpInfo.Read(dumpFilename);

    public void OfflineLogin(string dumpFilename) => throw new DongleStateException(DongleConnected);

    public void OfflineLogin(string dumpFilename, Credentials credentials)
    {
      if (credentials == null) { OfflineLogin(dumpFilename); return; }
      RequireDisconnected();
      if (Device.NeedsDongle(credentials.Role)) throw new DongleStateException(DongleConnected);
      DumpInfo.Read(dumpFilename);
      PlantServer archive = Device.Plant.LoadArchive(dumpFilename);
      Post(() =>
      {
        State result;
        lock (Device.Sync)
        {
          result = Device.CheckCredentials(archive, credentials, out _);
          if (result == State.Invalid) { _server = archive; archive.Session = this; }
        }
        if (result != State.Invalid) Fail(result);
        else SetState(ConnectionState.ConnectedToOfflineServer, "Opened archive " + dumpFilename);
      });
    }

    public string EncryptPassword(string password) => PasswordCrypt.Encrypt(password);

    // The password changed here is the service centre account's, reached only with a dongle.
    public IAsyncResult BeginChangePassword(string password, AsyncCallback callback, object state)
    {
      RequireInit();
      var result = new GdvAsyncResult(callback, state);
      Post(() => result.Complete(false, ConnectionState == ConnectionState.ConnectedToGatewayButNotLoggedIn ? null
        : new InvalidOperationException("Not connected to the service centre")));
      return result;
    }

    public bool EndChangePassword(IAsyncResult asyncResult) => GdvAsyncResult.End<bool>(asyncResult);

    public void Dispose()
    {
      if (!IsInitialized) return;
      Disconnect();
      IsInitialized = false;
      _queue.Dispose();
      _values.Dispose();
    }
  }
}
