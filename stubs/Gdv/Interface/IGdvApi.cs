// Stand-in for the Gdv library's API surface (Interface.IGdvApi): connect, log in, announce servers,
// data points (list, read, subscribe, write, freeze), teach-in, the SD card and its transfers, archives,
// reconnect after a restart, passwords, and the events the controller raises.
using System;
using System.Collections.Generic;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Offline.Core;

namespace Pridenia.Gdv.Interface
{
  /// <summary>
  /// Declares a disposable client API with state properties for initialization, connection and the
  /// dongle, events for connection changes, errors, state changes, login confirmation, dongle
  /// changes and teach-in results, and calls for connecting and logging in online or from a dump
  /// file, passwords, data point reads, subscriptions, writes and freezing, teach-in, file and
  /// directory handling, transfers and reconnecting. Asynchronous operations such as teach-in and
  /// file transfers use the Begin/End pattern, where an End call takes the IAsyncResult of its
  /// Begin call and returns the result.
  /// </summary>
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
    event EventHandler<TeachInResultReceivedEventArgs> TeachInResultReceived;

    void Init();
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
    string EncryptPassword(string password);
    void ChangePassword(string password);
    IAsyncResult BeginChangePassword(string password, AsyncCallback callback, object state);
    bool EndChangePassword(IAsyncResult asyncResult);

    IEnumerable<DataInfo> GetDataPointList();
    IDictionary<string, uint> GetDataPointIndizes(IList<string> dataPointNames);
    DataPointValue GetDataPointValue(DataPoint dataPoint);
    void SubscribeDataPoint(DataPointSubscriptionRequest request);
    void SubscribeDataPoint(IEnumerable<DataPointSubscriptionRequest> requests);
    bool UnsubscribeDataPoint(DataPoint dataPoint);
    void WriteDataPointValue(DataPoint dataPoint, object value);
    void DataWriteAndFreeze(DataPoint dataPoint, object value);
    void Unfreeze(DataPoint dataPoint);
    IAsyncResult BeginDataPointFrozenRequest(DataPoint dataPoint, AsyncCallback callback, object state);
    bool EndDataPointFrozenRequest(IAsyncResult asyncResult);

    IAsyncResult BeginRequestTeachIn(DeviceType type, int componentID, AsyncCallback callback, object state);
    TeachInTicket EndRequestTeachIn(IAsyncResult asyncResult);
    IAsyncResult BeginCancelTeachIn(TeachInTicket ticket, DeviceType type, int componentID, AsyncCallback callback, object state);
    bool EndCancelTeachIn(IAsyncResult asyncResult);

    void DeleteFile(string path);
    void CreateDirectory(string path);
    void CreateDirectory(string path, bool createParents);
    void DeleteDirectory(string path);
    void DeleteDirectory(string path, bool deleteContent);
    IAsyncResult BeginRequestFileList(string serverFilePath, AsyncCallback callback, object state);
    List<DirectoryListingInfo> EndRequestFileList(IAsyncResult asyncResult);
    IAsyncResult BeginReadFileSystemData(AsyncCallback callback, object state);
    GsdFileSystemInfo EndReadFileSystemData(IAsyncResult asyncResult);
    IAsyncResult BeginDownloadFile(FileTransferRequest fileTransfer, AsyncCallback callback, object state);
    IAsyncResult BeginDownloadFile(SpecialFileTransferRequest fileTransfer, AsyncCallback callback, object state);
    bool EndDownloadFile(IAsyncResult asyncResult);
    IAsyncResult BeginUploadFile(FileTransferRequest fileTransfer, AsyncCallback callback, object state);
    IAsyncResult BeginUploadFile(SpecialFileTransferRequest fileTransfer, AsyncCallback callback, object state);
    bool EndUploadFile(IAsyncResult asyncResult);
    IAsyncResult BeginDownloadDump(string targetFilename, AsyncCallback callback, object state);
    bool EndDownloadDump(IAsyncResult asyncResult);
    IAsyncResult BeginReconnecting(TimeSpan serverResponseTimeout, TimeSpan serverReconnectTimeout, AsyncCallback callback, object state);
  }
}
