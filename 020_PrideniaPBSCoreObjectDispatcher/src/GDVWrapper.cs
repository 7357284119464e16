/*
 * Adapts a GDV API object to the IGDVAPI contract by casting it to IGdvApi6 and forwarding calls
 * and properties to it. The constructor subscribes private handlers to six api events, and each
 * handler re-raises the matching public event. The error handler also stores the latest error
 * number, type and message, filling in a missing message from GDVErrorMapper. Data point metadata
 * is loaded once and then cached, and a few calls add logging or turn a failure into an empty
 * result. Dispose, which the finalizer also runs, unsubscribes the handlers and releases the api
 * reference.
 */
using System;
using System.Collections.Generic;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Offline;
using Pridenia.Gdv.Offline.Core;
using Pridenia.Gdv.Security;
using Pridenia.PBS.Core.Contract;
using log4net;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    public class GDVWrapper : IGDVAPI
    {
        /// <summary>
        /// The wrapped API, held as IGdvApi6. Every forwarding member goes through this field, and
        /// Dispose sets it to null.
        /// </summary>
        IGdvApi6 api;
        private static readonly ILog _logger = LogManager.GetLogger(typeof(GDVWrapper));
        /// <summary>
        /// The three last-error fields are written only by api_ErrorOccuredEvent. They keep the
        /// most recent error and are not cleared when a later call succeeds.
        /// </summary>
        private int lastErrorNumber;
        private ErrorType lastErrorType;
        private string lastErrorMsg = string.Empty;

        /// <summary>
        /// Cache for GetDataPointList. It is null before the first load and again after a failed
        /// load, so a null value means the next call enumerates the api.
        /// </summary>
        private List<PBS.Core.Contract.IDatapointInfo> _dataPointList;

        public int LastErrorNumber
        {
            get
            {
                return lastErrorNumber;
            }
        }

        public string LastErrorMessage
        {
            get
            {

                return lastErrorMsg;
            }
        }

        public ErrorType LastErrorType
        {
            get
            {
                return lastErrorType;
            }
        }
        public GDVWrapper(IGdvApi gdvApi)
        {
            // The returned text is discarded, so only the call's effect on GDVErrorMapper matters
            // here.
            Pridenia.PBS.Core.GdvApi.GDVErrorMapper.GetErrorText(0, 0);
            // This is an explicit cast, so an IGdvApi that does not implement IGdvApi6 makes the
            // constructor throw InvalidCastException.
            api = (IGdvApi6)gdvApi;
            // Subscribing in the constructor means the public events relay api events from the
            // moment the wrapper exists until Dispose.
            ConnectGDVEvents();
        }

        /// <summary>
        /// Subscribes one private relay per api event. DisconnectGDVEvents removes the same six
        /// handlers, so the two lists must be changed together.
        /// </summary>
        private void ConnectGDVEvents()
        {
            api.ConnectionStateChangedEvent += new EventHandler<ConnectionStateChangedEventArgs>(api_ConnectionStateChangedEvent);
            api.ErrorOccuredEvent += new EventHandler<ErrorEventArgs>(api_ErrorOccuredEvent);
            api.StateChangedEvent += new EventHandler<StateChangedEventArgs>(api_StateChangedEvent);
            api.DongleStateChanged += new EventHandler<DongleStateChangedEventArgs>(api_DongleStateChanged);
            api.LoginNeedsConfirmation += new EventHandler<LoginNeedsConfigmationEventArgs>(api_LoginNeedsConfirmation);
            api.TeachInResultReceived += new EventHandler<TeachInResultReceivedEventArgs>(api_TeachInResultReceivedEvent);
        }

        /// <summary>
        /// The relays pass the original sender and args on unchanged, so subscribers see the
        /// wrapped api as sender, not this wrapper. An event with no subscriber is dropped.
        /// </summary>
        private void api_TeachInResultReceivedEvent(object sender, TeachInResultReceivedEventArgs e)
        {
            if (TeachInResultReceived != null)
                TeachInResultReceived(sender, e);
        }

        private void api_LoginNeedsConfirmation(object sender, LoginNeedsConfigmationEventArgs e)
        {
            if (LoginNeedsConfirmation != null)
                LoginNeedsConfirmation(sender, e);
        }

        private void api_DongleStateChanged(object sender, DongleStateChangedEventArgs e)
        {
            if (DongleStateChanged != null)
                DongleStateChanged(sender, e);
        }

        private void api_StateChangedEvent(object sender, StateChangedEventArgs e)
        {
            if (StateChangedEvent != null)
                StateChangedEvent(sender, e);
        }

        /// <summary>
        /// The error state is recorded before the event is forwarded, so ErrorOccuredEvent handlers
        /// can already read LastErrorNumber, LastErrorType and LastErrorMessage for this error.
        /// </summary>
        private void api_ErrorOccuredEvent(object sender, ErrorEventArgs e)
        {
            //Handle Error Codes here

            this.lastErrorType = e.Error.ErrorType;
            this.lastErrorNumber = e.Error.ErrorNumber;
            this.lastErrorMsg = e.Error.Description;
            // When the api supplies no description, the text is looked up by the error type cast
            // to int and the error number.
            if (string.IsNullOrEmpty(lastErrorMsg))
                this.lastErrorMsg = GDVErrorMapper.GetErrorText((int)e.Error.ErrorType, e.Error.ErrorNumber);

            if (ErrorOccuredEvent != null)
                ErrorOccuredEvent(sender, e);
        }

        private void api_ConnectionStateChangedEvent(object sender, ConnectionStateChangedEventArgs e)
        {
            if (ConnectionStateChangedEvent != null)
            {
                ConnectionStateChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// The finalizer runs Dispose so the api subscriptions are removed even if the owner never
        /// disposes. After an explicit Dispose, api is null and this call does nothing more.
        /// </summary>
        ~GDVWrapper()
        {
            Dispose();
        }

        #region IGDVAPI Members
        /// <summary>
        /// These properties read the api live on each access. Nothing is cached here.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get { return api.ConnectionState; }
        }

        public DongleState DongleConnected
        {
            get { return api.DongleConnected; }
        }

        public UserRole DongleUserRole
        {
            get { return api.DongleUserRole; }
        }

        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChangedEvent;

        public event EventHandler<DongleStateChangedEventArgs> DongleStateChanged;

        public event EventHandler<ErrorEventArgs> ErrorOccuredEvent;

        public event EventHandler<LoginNeedsConfigmationEventArgs> LoginNeedsConfirmation;

        public event EventHandler<StateChangedEventArgs> StateChangedEvent;

        public event EventHandler<TeachInResultReceivedEventArgs> TeachInResultReceived;

        /// <summary>
        /// The Begin/End members follow the APM pattern. The IAsyncResult from a Begin call must go
        /// to the matching End call, which hands it back to the same api instance.
        /// </summary>
        public IAsyncResult BeginCancelTeachIn(TeachInTicket ticket, DeviceType type, int componentID, AsyncCallback callback, object state)
        {
            return api.BeginCancelTeachIn(ticket, type, componentID, callback, state);
        }

        public IAsyncResult BeginChangePassword(string password, AsyncCallback callback, object state)
        {
            return api.BeginChangePassword(password, callback, state);
        }

        public IAsyncResult BeginDataPointFrozenRequest(DataPoint dataPoint, AsyncCallback callback, object state)
        {
            return api.BeginDataPointFrozenRequest(dataPoint, callback, state);
        }

        public IAsyncResult BeginDownloadFile(FileTransferRequest fileTransfer, AsyncCallback callback, object state)
        {
            return api.BeginDownloadFile(fileTransfer, callback, state);
        }

        public IAsyncResult BeginDownloadFile(SpecialFileTransferRequest fileTransfer, AsyncCallback callback, object state)
        {
            return api.BeginDownloadFile(fileTransfer, callback, state);
        }

        public IAsyncResult BeginDownloadDump(string targetFilename, AsyncCallback callback, object state)
        {
            return api.BeginDownloadDump(targetFilename, callback, state);
        }

        public IAsyncResult BeginReconnecting(TimeSpan serverResponseTimeout, TimeSpan serverReconnectTimeout, AsyncCallback callback, object state)
        {
            return api.BeginReconnecting(serverResponseTimeout, serverReconnectTimeout, callback, state);
        }
        
        public IAsyncResult BeginReadFileSystemData(AsyncCallback callback, object state)
        {
            return api.BeginReadFileSystemData(callback, state);
        }

        public IAsyncResult BeginRequestFileList(string serverFilePath, AsyncCallback callback, object state)
        {
            return api.BeginRequestFileList(serverFilePath, callback, state);
        }

        public IAsyncResult BeginRequestTeachIn(DeviceType type, int componentID, AsyncCallback callback, object state)
        {
            return api.BeginRequestTeachIn(type, componentID, callback, state);
        }

        public IAsyncResult BeginUploadFile(FileTransferRequest fileTransfer, AsyncCallback callback, object state)
        {
            return api.BeginUploadFile(fileTransfer, callback, state);
        }

        public IAsyncResult BeginUploadFile(SpecialFileTransferRequest fileTransfer, AsyncCallback callback, object state)
        {
            return api.BeginUploadFile(fileTransfer, callback, state);
        }

        /// <summary>
        /// The synchronous members below forward directly to api with no logging or translation, so
        /// exceptions thrown by api reach the caller unchanged.
        /// </summary>
        public void ChangePassword(string password)
        {
            api.ChangePassword(password);
        }

        public void Connect(string proxyAddress, Credentials credentials)
        {
            api.Connect(proxyAddress, credentials);
        }

        public void ConnectAndLogin(ServerInfo server)
        {
            api.ConnectAndLogin(server);
        }

        public void ConnectAndLogin(ServerInfo server, Credentials credentials)
        {
            api.ConnectAndLogin(server, credentials);
        }

        public void CreateDirectory(string path)
        {
            api.CreateDirectory(path);
        }

        public void CreateDirectory(string path, bool createParents)
        {
            api.CreateDirectory(path, createParents);
        }

        public void DeleteDirectory(string path)
        {
            api.DeleteDirectory(path);
        }

        public void DeleteDirectory(string path, bool deleteContent)
        {
            api.DeleteDirectory(path, deleteContent);
        }

        public string EncryptPassword(string password)
        {
            return api.EncryptPassword(password);
        }

        public bool EndCancelTeachIn(IAsyncResult asyncResult)
        {
            return api.EndCancelTeachIn(asyncResult);
        }

        public bool EndChangePassword(IAsyncResult asyncResult)
        {
            return api.EndChangePassword(asyncResult);
        }

        public bool EndDataPointFrozenRequest(IAsyncResult asyncResult)
        {
            return api.EndDataPointFrozenRequest(asyncResult);
        }

        public bool EndDownloadFile(IAsyncResult asyncResult)
        {
            return api.EndDownloadFile(asyncResult);
        }

        public bool EndDownloadDump(IAsyncResult asyncResult)
        {
            return api.EndDownloadDump(asyncResult);
        }

        public GsdFileSystemInfo EndReadFileSystemData(IAsyncResult asyncResult)
        {
            return api.EndReadFileSystemData(asyncResult);
        }

        public List<DirectoryListingInfo> EndRequestFileList(IAsyncResult asyncResult)
        {
            return api.EndRequestFileList(asyncResult);
        }

        public TeachInTicket EndRequestTeachIn(IAsyncResult asyncResult)
        {
            return api.EndRequestTeachIn(asyncResult);
        }

        public bool EndUploadFile(IAsyncResult asyncResult)
        {
            return api.EndUploadFile(asyncResult);
        }

        public IDictionary<string, uint> GetDataPointIndizes(System.Collections.Generic.IList<string> dataPointNames)
        {
            return api.GetDataPointIndizes(dataPointNames);
        }

        /// <summary>
        /// After the first complete load, the same cached List instance is returned to every
        /// caller. Data points added to the api later are not seen, and each DataInfo is wrapped in
        /// a DatapointInfo.
        /// </summary>
        public List<PBS.Core.Contract.IDatapointInfo> GetDataPointList()
        {
            if (_dataPointList != null)
                return _dataPointList;
            // The list is assigned to the field before enumeration starts, so the catch block can
            // return the items added so far.
            _dataPointList = new List<IDatapointInfo>();

            // If enumeration fails part way, the error is logged and the partial or empty list
            // is returned without being cached. Later calls retry.
            try
            {
                foreach (DataInfo item in api.GetDataPointList())
                {
                    _dataPointList.Add(new DatapointInfo(item));
                }
            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("GetDataPointList failed: ", ex);
                }
                List<IDatapointInfo> partialList = _dataPointList;
                // Example: if the third item throws, the caller gets a list of two entries, and
                // the next call starts again from an empty list.
                _dataPointList = null;
                return partialList;
            }

            return _dataPointList;
        }

        public DataPointValue GetDataPointValue(DataPoint dataPoint)
        {
            return api.GetDataPointValue(dataPoint);
        }

        public void Init()
        {
            api.Init();
        }

        public void Login(ServerInfo server)
        {
            api.Login(server);
        }

        public void Logout()
        {
            api.Logout();
        }

        public void SubscribeDataPoint(DataPointSubscriptionRequest request)
        {
            api.SubscribeDataPoint(request);
        }

        public void SubscribeDataPoint(System.Collections.Generic.IEnumerable<DataPointSubscriptionRequest> requests)
        {
            api.SubscribeDataPoint(requests);
        }

        public bool UnsubscribeDataPoint(DataPoint dataPoint)
        {
            return api.UnsubscribeDataPoint(dataPoint);
        }

        public void WriteDataPointValue(DataPoint dataPoint, object value)
        {
            api.WriteDataPointValue(dataPoint, value);
        }

        /// <summary>
        /// Exceptions from the device are logged and rethrown to the caller.
        /// </summary>
        public void DataWriteAndFreeze(Pridenia.Gdv.Core.DataPoint dataPoint, object value)
        {
            try
            {
                api.DataWriteAndFreeze(dataPoint, value);
                // The console line is written only after the api call returns without throwing.
                Console.WriteLine("WriteANdFreeze {0}:{1}", dataPoint.Name, value);
            }

            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("DataWriteAndFreeze failed: ", ex);
                }
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }

        }

        public void DeleteFile(string path)
        {
            api.DeleteFile(path);
        }

        public void Disconnect()
        {
            api.Disconnect();
        }

        /// <summary>
        /// Only InvalidOperationException is caught and turned into an empty list, which looks the
        /// same to callers as finding no servers. Any other exception propagates.
        /// </summary>
        public System.Collections.Generic.List<ServerInfo> GetAvailableServer()
        {
            try
            {
                return api.GetAvailableServer();
            }
            catch (InvalidOperationException ioEx)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("GetAvailableServer failed: ", ioEx);
                }
                return new List<ServerInfo>();
            }
        }

        public void Init(ApiConfig config)
        {
            api.Init(config);
        }

        public void Unfreeze(Pridenia.Gdv.Core.DataPoint dataPoint)
        {
            try
            {
                // Failures are logged and rethrown to the caller.
                api.Unfreeze(dataPoint);
                // This is reached only when Unfreeze did not throw.
                Console.WriteLine("Unfreeze {0}", dataPoint.Name);

            }
            catch (Exception ex)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error("Unfreeze failed: ", ex);
                }
                throw;
            }
        }
        #endregion
        

        #region IGdvOfflineApi Members
        /// <summary>
        /// The offline members forward to the same api instance as the online ones.
        /// </summary>
        public DumpInfo GetDumpInfo(string dumpFilename)
        {
            return api.GetDumpInfo(dumpFilename);
        }

        public void OfflineLogin(string dumpFilename)
        {
            api.OfflineLogin(dumpFilename);
        }

        public void OfflineLogin(string dumpFilename, Credentials credentials)
        {
            api.OfflineLogin(dumpFilename, credentials);
        }
        #endregion
        #region API Version 1_1
        public GdvTransaction StartTransaction()
        {
            // Each call creates a new GdvTransaction. Because "as" yields null when api does not
            // implement IGdvTransactionHandler, the transaction is then constructed with null.
            return new GdvTransaction(api as IGdvTransactionHandler);
        }

        #endregion
        #region IDisposable Members

        /// <summary>
        /// The first call does the work. Later calls, including the one from the finalizer, find
        /// api null and return. The cached data point list is left as it is.
        /// </summary>
        public void Dispose()
        {
            if (api != null)
            {
                DisconnectGDVEvents();
                // api is cleared only after unsubscribing, because DisconnectGDVEvents returns
                // early when api is null.
                api = null;
            }
        }

        private void DisconnectGDVEvents()
        {
            if (api == null)
                return;
            // Removing a newly created delegate works because delegates for the same method on the
            // same target compare equal, so each line removes the handler added in
            // ConnectGDVEvents.
            api.ConnectionStateChangedEvent -= new EventHandler<ConnectionStateChangedEventArgs>(api_ConnectionStateChangedEvent);
            api.ErrorOccuredEvent -= new EventHandler<ErrorEventArgs>(api_ErrorOccuredEvent);
            api.StateChangedEvent -= new EventHandler<StateChangedEventArgs>(api_StateChangedEvent);
            api.DongleStateChanged -= new EventHandler<DongleStateChangedEventArgs>(api_DongleStateChanged);
            api.LoginNeedsConfirmation -= new EventHandler<LoginNeedsConfigmationEventArgs>(api_LoginNeedsConfirmation);
            api.TeachInResultReceived -= new EventHandler<TeachInResultReceivedEventArgs>(api_TeachInResultReceivedEvent);
        }

        #endregion
    }
}
