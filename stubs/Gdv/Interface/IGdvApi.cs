// Stand-in for the Gdv library's API surface (Interface.IGdvApi): connect, log in, announce
// servers, offline dumps, device files, password change, and the events the controller raises.
using System;
using System.Collections.Generic;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Offline.Core;

namespace Pridenia.Gdv.Interface
{
  public interface IGdvApi : IDisposable
  {
    bool IsInitialized { get; }
    ConnectionState ConnectionState { get; }
    DongleState DongleConnected { get; }
    UserRole DongleUserRole { get; }

    event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChangedEvent;
    event EventHandler<ErrorEventArgs> ErrorOccuredEvent;
    event EventHandler<StateChangedEventArgs> StateChangedEvent;
    event EventHandler<LoginNeedsConfigmationEventArgs> LoginNeedsConfirmation;
    event EventHandler<DongleStateChangedEventArgs> DongleStateChanged;

    void Init(ApiConfig config);
    List<ServerInfo> GetAvailableServer();
    void ConnectAndLogin(ServerInfo server);
    void ConnectAndLogin(ServerInfo server, Credentials credentials);
    void Connect(string proxyAddress, Credentials credentials);
    void Login(ServerInfo server);
    void Logout();
    void Disconnect();
    void OfflineLogin(string dumpFilename);
    void OfflineLogin(string dumpFilename, Credentials credentials);
    DumpInfo GetDumpInfo(string dumpFilename);
    void DeleteFile(string path);
    string EncryptPassword(string password);
    IAsyncResult BeginChangePassword(string password, AsyncCallback callback, object state);
    bool EndChangePassword(IAsyncResult asyncResult);
  }
}
