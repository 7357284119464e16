/*
 * Adapts an IGdvApi to the IGDVAPI contract, mostly by forwarding each call unchanged. Events from
 * the wrapped api are re-raised to the wrapper's own subscribers with the original sender. Error
 * events also record the last error number, type and message so callers can poll them. Some write,
 * subscribe and delete calls are skipped silently unless the api is Connected or LoggedIn. The
 * data point list is cached after the first successful fetch, and Dispose, also run by the
 * finalizer, detaches the event handlers and drops the api reference.
 */
namespace Pridenia.PBS.Core.ObjectDispatcher
{
	using System;
	using System.Collections.Generic;

	using Pridenia.Gdv.Interface;
	using Pridenia.Gdv.Core;
	using Pridenia.PBS.Core.Contract;
	using Pridenia.PBS.Core.GdvApi;

	using Pridenia.Gdv;
	using Pridenia.Gdv.Security;
	using Pridenia.Gdv.Offline.Core;
	using log4net;

	/// <summary>
	/// GDV Wrapper
	/// </summary>
	public class GDVWrapper : IGDVAPI, IDisposable
	{
		private IGdvApi api;
		private int lastErrorNumber;
		private ErrorType lastErrorType;
		private string lastErrorMsg = string.Empty;
		/// <summary>
		/// Null until a GetDataPointList fetch completes without exception; after that it is
		/// returned as-is on every later call.
		/// </summary>
		List<IDatapointInfo> _dataPointList;
		static readonly ILog _logger = LogManager.GetLogger(typeof(GDVWrapper));

		/// <summary>
		/// These three reflect only the most recent ErrorOccuredEvent. They start as 0, the default
		/// ErrorType and an empty string, keep their values until the next error event, and are not
		/// reset by successful calls.
		/// </summary>
		public int LastErrorNumber { get { return this.lastErrorNumber; } }
		public string LastErrorMessage { get { return this.lastErrorMsg; } }
		public ErrorType LastErrorType { get { return lastErrorType; } }

		public GDVWrapper(IGdvApi gdvApi)
		{
			int errorNumber = 0;
			int errorType = 0;

			GDVErrorMapper.GetErrorText(errorNumber, errorType);

			// gdvApi is stored as given, and ConnectGDVEvents dereferences it at once, so events
			// raised from here on reach the wrapper's subscribers.
			this.api = gdvApi;
			this.ConnectGDVEvents();
		}

		#region Event Handling

		/// <summary>
		/// Attaches the six forwarders. DisconnectGDVEvents removes the same six, so the two lists
		/// must stay in step.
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
		/// Each forwarder passes the original sender and arguments through; with no subscriber, the
		/// event is dropped.
		/// </summary>
		void api_TeachInResultReceivedEvent(object sender, TeachInResultReceivedEventArgs e)
		{
			if (this.TeachInResultReceived != null)
			{
				TeachInResultReceived(sender, e);
			}
		}

		void api_LoginNeedsConfirmation(object sender, LoginNeedsConfigmationEventArgs e)
		{
			if (this.LoginNeedsConfirmation != null)
			{
				LoginNeedsConfirmation(sender, e);
			}
		}

		void api_DongleStateChanged(object sender, DongleStateChangedEventArgs e)
		{
			if (this.DongleStateChanged != null)
			{
				DongleStateChanged(sender, e);
			}
		}

		void api_StateChangedEvent(object sender, StateChangedEventArgs e)
		{
			if (this.StateChangedEvent != null)
			{
				StateChangedEvent(sender, e);
			}
		}

		/// <summary>
		/// The error fields are set before subscribers are called, so a handler that reads
		/// LastErrorMessage sees this error.
		/// </summary>
		void api_ErrorOccuredEvent(object sender, ErrorEventArgs e)
		{
			this.lastErrorType = e.Error.ErrorType;
			this.lastErrorNumber = e.Error.ErrorNumber;
			this.lastErrorMsg = e.Error.Description;

			// A null or empty description falls back to the text GDVErrorMapper returns for the
			// error type and number.
			if (string.IsNullOrEmpty(lastErrorMsg))
			{
				lastErrorMsg = GDVErrorMapper.GetErrorText((int)e.Error.ErrorType, e.Error.ErrorNumber);
			}

			if (ErrorOccuredEvent != null)
			{
				ErrorOccuredEvent(sender, e);
			}
		}

		void api_ConnectionStateChangedEvent(object sender, ConnectionStateChangedEventArgs e)
		{
			if (ConnectionStateChangedEvent != null)
			{
				ConnectionStateChangedEvent(sender, e);
			}
		}
		#endregion

		#region Destructor

		/// <summary>
		/// The finalizer reuses Dispose, so a wrapper that is never disposed still detaches its
		/// handlers from the api.
		/// </summary>
		~GDVWrapper()
		{
			this.Dispose();
		}
		#endregion

		#region IGDVAPI Members

		/// <summary>
		/// The state and dongle properties read through to the api on each access; nothing is
		/// cached.
		/// </summary>
		public ConnectionState ConnectionState
		{
			get { return api.ConnectionState; }
		}

		public DongleState DongleConnected
		{
			get { return this.api.DongleConnected; }
		}

		public UserRole DongleUserRole
		{
			get { return this.api.DongleUserRole; }
		}

		/// <summary>
		/// These events are raised only by the api_ forwarders above, never by the wrapper on its
		/// own.
		/// </summary>
		public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChangedEvent;
		public event EventHandler<DongleStateChangedEventArgs> DongleStateChanged;		
		public event EventHandler<ErrorEventArgs> ErrorOccuredEvent;
		public event EventHandler<LoginNeedsConfigmationEventArgs> LoginNeedsConfirmation;
		public event EventHandler<StateChangedEventArgs> StateChangedEvent;
		public event EventHandler<TeachInResultReceivedEventArgs> TeachInResultReceived;
		
		

		/// <summary>
		/// From here on, members forward to the wrapped api with the same arguments and return its
		/// result; only members with extra handling carry their own comment.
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

		/// <summary>
		/// Forwarded on every call without caching, unlike GetDataPointList.
		/// </summary>
		public IDictionary<string, uint> GetDataPointIndizes(IList<string> dataPointNames)
		{
			return api.GetDataPointIndizes(dataPointNames);
		}

		/// <summary>
		/// The list is fetched only once and then cached. If the gateway call throws, the partial
		/// or empty list is returned but not cached, so a later call fetches again.
		/// </summary>
		public List<IDatapointInfo> GetDataPointList()
		{
			if (_dataPointList != null)
			{
				return _dataPointList;
			}

			var list = new List<IDatapointInfo>();

			try
			{
				foreach (var item in api.GetDataPointList())
				{
					// Each raw entry is wrapped in a DatapointInfo, so callers receive
					// IDatapointInfo objects.
					list.Add(new DatapointInfo(item));
				}

				_dataPointList = list;
			}
			catch (Exception _ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("GetDataPointList failed: ", _ex);
				}
			}

			return list;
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

		/// <summary>
		/// In any other connection state, the request is dropped without an exception or a return
		/// value, so the caller gets no sign that it was skipped.
		/// </summary>
		public void SubscribeDataPoint(DataPointSubscriptionRequest request)
		{
			if (api.ConnectionState == ConnectionState.Connected || api.ConnectionState == ConnectionState.LoggedIn)
			{
				api.SubscribeDataPoint(request);
			}
		}

		public void SubscribeDataPoint(IEnumerable<DataPointSubscriptionRequest> requests)
		{
			if (api.ConnectionState == ConnectionState.Connected || api.ConnectionState == ConnectionState.LoggedIn)
			{
				api.SubscribeDataPoint(requests);
			}
		}

		/// <summary>
		/// Unlike the subscribe calls, this one is forwarded in any connection state, and the api's
		/// result is returned.
		/// </summary>
		public bool UnsubscribeDataPoint(DataPoint dataPoint)
		{
			return api.UnsubscribeDataPoint(dataPoint);
		}

		/// <summary>
		/// The same Connected-or-LoggedIn guard applies: in any other state, the value is not
		/// written and no error is raised.
		/// </summary>
		public void WriteDataPointValue(DataPoint dataPoint, object value)
		{
			if (api.ConnectionState == ConnectionState.Connected || api.ConnectionState == ConnectionState.LoggedIn)
			{
				api.WriteDataPointValue(dataPoint, value);
			}
		}

		/// <summary>
		/// Exceptions are logged and rethrown to the caller.
		/// </summary>
		public void DataWriteAndFreeze(DataPoint dataPoint, object value)
		{
			try
			{
				api.DataWriteAndFreeze(dataPoint, value);
				// This console line is written only after the api call returns without throwing.
				Console.WriteLine("WriteANdFreeze {0}:{1}", dataPoint.Name, value);
			}
			catch (Exception _ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("DataWriteAndFreeze failed: ", _ex);
				}
				throw;
			}
		}
		/// <summary>
		/// The delete is skipped silently unless the api is Connected or LoggedIn.
		/// </summary>
		public void DeleteFile(string path)
		{
			if (api.ConnectionState == ConnectionState.Connected || api.ConnectionState == ConnectionState.LoggedIn)
			{
				api.DeleteFile(path);
			}
		}

		public void Disconnect()
		{
			api.Disconnect();
		}

		/// <summary>
		/// Only InvalidOperationException is caught and turned into an empty list; other exceptions
		/// propagate to the caller.
		/// </summary>
		public List<ServerInfo> GetAvailableServer()
		{
			try
			{
				return api.GetAvailableServer();
			}
			catch (InvalidOperationException _ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("GetAvailableServer failed: ", _ex);
				}

				return new List<ServerInfo>();
			}
		}

		public void Init(ApiConfig config)
		{
			api.Init(config);
		}

		/// <summary>
		/// Exceptions are logged and rethrown to the caller.
		/// </summary>
		public void Unfreeze(DataPoint dataPoint)
		{
			try
			{
				api.Unfreeze(dataPoint);
				Console.WriteLine("Unfreeze {0}", dataPoint.Name);
			}
			catch (Exception _ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("Unfreeze failed: ", _ex);
				}
				throw;
			}
		}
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

		/// <summary>
		/// The as cast yields null when the api does not implement IGdvTransactionHandler, and that
		/// null is what the GdvTransaction receives.
		/// </summary>
		public GdvTransaction StartTransaction()
		{
			return new GdvTransaction(api as IGdvTransactionHandler);
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Setting api to null makes a second call do nothing, such as the finalizer running after
		/// an explicit Dispose.
		/// </summary>
		public void Dispose()
		{
			if (api != null)
			{
				// Handlers are detached before api is nulled, because DisconnectGDVEvents returns
				// early when api is null.
				this.DisconnectGDVEvents();
				api = null;
			}
		}

		private void DisconnectGDVEvents()
		{
			if (api == null) { return; }

			// Removing a newly created delegate works because delegates compare equal by target
			// and method, so each line removes the handler added in ConnectGDVEvents.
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
