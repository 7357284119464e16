/*
 * Wraps the GDV API and turns its asynchronous connect, login and password-change operations into
 * blocking calls. It follows whichever API instance the ApiSelector currently exposes and
 * subscribes to that instance's events. Each connect method clears the connection flags, resets
 * connectedEvent, starts the API call and then blocks in WaitForConnectEnd. That wait ends when an
 * event handler signals or the timeout passes. The handlers run on the API's threads and record
 * the outcome in shared fields, which WaitForConnectEnd turns into a return value or a specific
 * exception. A login-confirmation request is remembered for a later retry with
 * replaceExistingUser, and an unexpected loss of connection is reported through the Disconnected
 * callback.
 */
namespace Pridenia.PBS.Core.General
{
	using System;
	using System.Reflection;
	using System.Threading;
	using Csla;
	using Pridenia.Gdv;
	using Pridenia.Gdv.Core;
	using Pridenia.Gdv.Interface;
	using Pridenia.PBS.Core.General.Properties;
	using log4net;

	internal class ConnectionExchange
	{
		private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Set by the state, error and confirmation handlers and by CancelIPConnect to wake the
		/// thread in WaitForConnectEnd; being auto-reset, each signal releases one wait.
		/// </summary>
		private AutoResetEvent connectedEvent = new AutoResetEvent(false);
		private ApiSelector _ApiSelector;

		private Pridenia.Gdv.Interface.IGdvApi _GdvApi;

		private bool _connectedWithServer;
		private bool _connectedWithGfz;
		/// <summary>
		/// True while a connect call is in progress; the error handler only turns errors into login
		/// failures while it is set.
		/// </summary>
		private bool _connecting;
		private bool _loginFailed;
		/// <summary>
		/// Set by CancelIPConnect; WaitForConnectEnd clears it and throws
		/// LoginIPCancelledException.
		/// </summary>
		private bool _loginIPCancelled;
		private State _lastGdvState;
		private string _lastErrorMessage;
		private Disconnected _disconnectHandler;
		/// <summary>
		/// This flag and _logout mark disconnects this class asked for, so the connection-state
		/// handler does not report them as unexpected; that handler clears both.
		/// </summary>
		private bool _disconnecting;
		private bool _logout;
		private bool _changeGfzPwResult;
		/// <summary>
		/// Set by OnChangeGfzPasswordEnd to release ChangeGfzPassword, which then reads
		/// _changeGfzPwResult.
		/// </summary>
		private AutoResetEvent _changeGfzPwEnd = new AutoResetEvent(false);
		private object _disconnectedLockObj = new object();
		/// <summary>
		/// Set when the API asks to confirm a login that would replace another client; together
		/// with the saved event data it lets the next connect with replaceExistingUser reuse that
		/// server instead of the one passed in.
		/// </summary>
		private bool _loginNeedsConfirmation;
		private LoginNeedsConfigmationEventArgs _loginNeedsConfirmationData;

		public ConnectionExchange(ApiSelector apiSelector, Disconnected disconnectHandler)
		{
			// _GdvApi is only assigned in the ApiCreated handler, so the event subscriptions
			// follow each new API instance.
			_disconnectHandler = disconnectHandler;

			_ApiSelector = apiSelector;
			_ApiSelector.ApiCreated += _ApiSelector_ApiCreated;
			_ApiSelector.ApiDisposing += _ApiSelector_ApiDisposing;
		}

		private void _ApiSelector_ApiDisposing(object sender, EventArgs e)
		{
			if (_GdvApi != null)
			{
				DisconnectGdvApiEvents(_GdvApi);
				_GdvApi = null;
			}
		}

		private void _ApiSelector_ApiCreated(object sender, EventArgs e)
		{
			if (_GdvApi != null)
			{
				// release ist nicht aufgerufen worden (kann in manchen Situationen vorkommen)
				DisconnectGdvApiEvents(_GdvApi);
			}
			// Detaching from the old instance first means events are only handled from the
			// instance that is current.
			_GdvApi = _ApiSelector.Api;
			if (_GdvApi != null)
			{
				ConnectGdvApiEvents(_GdvApi);
			}
		}

		private void ConnectGdvApiEvents(IGdvApi gdvApi)
		{
			gdvApi.ConnectionStateChangedEvent += _GdvApi_ConnectionStateChanged;
			gdvApi.ErrorOccuredEvent += _GdvApi_ErrorReceived;
			gdvApi.StateChangedEvent += _GdvApi_StateChangedEvent;
			gdvApi.LoginNeedsConfirmation += _GdvApi_LoginNeedsConfirmation;
		}

		private void DisconnectGdvApiEvents(IGdvApi gdvApi)
		{
			gdvApi.ConnectionStateChangedEvent -= _GdvApi_ConnectionStateChanged;
			gdvApi.ErrorOccuredEvent -= _GdvApi_ErrorReceived;
			gdvApi.StateChangedEvent -= _GdvApi_StateChangedEvent;
			gdvApi.LoginNeedsConfirmation -= _GdvApi_LoginNeedsConfirmation;
		}

		public bool ConnectToLocalServer(Server server, UserRole userRole, string password, bool replaceExistingUser)
		{
			// The event is reset before the API call so a signal left over from an earlier attempt
			// cannot end this wait at once; setting the state to Invalid drops the previous
			// outcome.
			this.connectedEvent.Reset();
			_lastGdvState = State.Invalid;
			_connectedWithServer = false;
			_connectedWithGfz = false;

			ServerInfo serverInfo;
			// If the last attempt ended in a confirmation request and the caller now agrees to
			// replace the existing user, the server saved from that request is used. The saved
			// data is cleared in both cases, so it serves one retry only.
			if(replaceExistingUser && this._loginNeedsConfirmation)
			{
				_logger.DebugFormat("Forcefully delete existing client");
				serverInfo = this._loginNeedsConfirmationData.Server;
			}
			else
			{
				serverInfo = server.ServerObject;
			}
			ResetLoginNeedsConfirmationSavedData();

			try
			{
				_connecting = true;

				// Factory service logs in without credentials; every other role gets the user name
				// mapped from its role.
				if (userRole == UserRole.FactoryService)
				{
					_GdvApi.ConnectAndLogin(serverInfo);
				}
				else
				{
					_GdvApi.ConnectAndLogin(serverInfo, GetCredentialFromUserRole(password, userRole));
				}
			}
			catch (DongleStateException dsex)
			{
				// For factory service with the dongle in state NotConnected or Connected, the
				// factory-service dongle is reported as missing; any other state or role is
				// reported as too many dongles.
				if (userRole == UserRole.FactoryService
					&& (dsex.DongleState == DongleState.NotConnected || dsex.DongleState == DongleState.Connected))
				{
					throw new Exception(Resources.NoFactoryServiceDongleFound);
				}
				else
				{
					throw new Exception(Resources.TooManyDongleConnected);
				}
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Exception on connect: {0}", ex);
				}
				// _connecting is cleared here only on failure; on success it stays set during the
				// wait, so errors arriving then count as login failures, and WaitForConnectEnd
				// clears it.
				_connecting = false;
				throw;
			}

			return WaitForConnectEnd(false);
		}

		public bool ConnectToGfz(string gfzAddress, string userName, string password)
		{
			// The dongle state is checked before any flag is touched; ConnectedToMonitor and
			// NotConnected each reject the call with their own message.
			if (this._GdvApi.DongleConnected == DongleState.ConnectedToMonitor)
			{
				throw new Exception(Resources.TooManyDongleConnected);
			}
			else if (this._GdvApi.DongleConnected == DongleState.NotConnected)
			{
				throw new Exception(Resources.NoDongleConnected);
			}

			_connectedWithServer = false;
			_connectedWithGfz = false;
			this.connectedEvent.Reset();
			_lastGdvState = State.Invalid;

			try
			{
				_connecting = true;
				// Connects with the given user, password and no assigned role; the state handler
				// counts ConnectedToGatewayButNotLoggedIn as success, which is why the wait below
				// checks the GFZ flag.
				_GdvApi.Connect(gfzAddress, new Credentials(userName, password, Pridenia.Gdv.Core.UserRole.NotAssigned));
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Exception on connect: {0}", ex);
				}
				throw;
			}
			finally
			{
				_connecting = false;
			}
			return WaitForConnectEnd(true);
		}

		public bool ConnectToLocalServerViaIP(string ipAdresse, UserRole userRole, string password, bool replaceExistingUser)
		{
			// With a pending confirmation and replaceExistingUser, the IP path hands off to the
			// Server-based overload using the saved server; that overload also clears the saved
			// data.
			if (replaceExistingUser && this._loginNeedsConfirmation)
			{
				_logger.DebugFormat("Forcefully delete existing client");
				ServerInfo serverInfo = this._loginNeedsConfirmationData.Server;
				try
				{
					return ConnectToLocalServer(password, userRole, Server.Get(serverInfo), replaceExistingUser);
				}
				catch (Exception)
				{
					throw;
				}
			}
			else
			{
				_connectedWithServer = false;
				_connectedWithGfz = false;
				this.connectedEvent.Reset();
				_lastGdvState = State.Invalid;
				ResetLoginNeedsConfirmationSavedData();

				try
				{
					// The IP login call exists only on GdvApi8, so _GdvApi is cast to that type;
					// factory service passes null credentials and other roles pass credentials
					// built from their role.
					if (userRole == UserRole.FactoryService)
					{
						_connecting = true;
						((GdvApi8)_GdvApi).ConnectAndLoginViaIP(ipAdresse, null);
					}
					else
					{
						_connecting = true;
						((GdvApi8)_GdvApi).ConnectAndLoginViaIP(ipAdresse, GetCredentialFromUserRole(password, userRole));
					}
				}
				catch (DongleStateException dsex)
				{
					if (userRole == UserRole.FactoryService
						&& (dsex.DongleState == DongleState.NotConnected || dsex.DongleState == DongleState.Connected))
					{
						throw new Exception(Resources.NoFactoryServiceDongleFound);
					}
					else
					{
						throw new Exception(Resources.TooManyDongleConnected);
					}
				}
				catch (Exception ex)
				{
					if (_logger.IsErrorEnabled)
					{
						_logger.ErrorFormat("Exception on connect: {0}", ex);
					}
					_connecting = false;
					throw;
				}

				return WaitForConnectEnd(false);
			}
		}

		/// <summary>
		/// Same flow as the other ConnectToLocalServer overload with the parameters in another
		/// order.
		/// </summary>
		public bool ConnectToLocalServer(string password, UserRole userRole, Server server, bool replaceExistingUser)
		{
			_connectedWithServer = false;
			_connectedWithGfz = false;
			this.connectedEvent.Reset();
			_lastGdvState = State.Invalid;

			ServerInfo serverInfo;
			if (replaceExistingUser && this._loginNeedsConfirmation)
			{
				_logger.DebugFormat("Forcefully delete existing client");
				serverInfo = this._loginNeedsConfirmationData.Server;
			}
			else
			{
				serverInfo = server.ServerObject;
			}
			ResetLoginNeedsConfirmationSavedData();

			try
			{
				if (userRole == UserRole.FactoryService)
				{
					_connecting = true;
					_GdvApi.ConnectAndLogin(serverInfo);
				}
				else
				{
					_connecting = true;
					_GdvApi.ConnectAndLogin(serverInfo, GetCredentialFromUserRole(password, userRole));
				}
			}
			catch (DongleStateException dsex)
			{
				if (userRole == UserRole.FactoryService
					&& (dsex.DongleState == DongleState.NotConnected || dsex.DongleState == DongleState.Connected))
				{
					throw new Exception(Resources.NoFactoryServiceDongleFound);
				}
				else
				{
					throw new Exception(Resources.TooManyDongleConnected);
				}
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Exception on connect: {0}", ex);
				}
				_connecting = false;
				throw;
			}

			return WaitForConnectEnd(false);
		}

		/// <summary>
		/// Logs in to a server without credentials; only the server flag is cleared, so an existing
		/// GFZ connection flag is kept.
		/// </summary>
		public bool ConnectToRemoteServer(Server server, bool replaceExistingUser)
		{
			_connectedWithServer = false;
			this.connectedEvent.Reset();
			_lastGdvState = State.Invalid;

			ServerInfo serverInfo;
			if (replaceExistingUser && this._loginNeedsConfirmation)
			{
				serverInfo = this._loginNeedsConfirmationData.Server;
			}
			else
			{
				serverInfo = server.ServerObject;
			}
			ResetLoginNeedsConfirmationSavedData();

			try
			{
				_connecting = true;
				_GdvApi.Login(serverInfo);
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Exception on connect: {0}", ex);
				}
				_connecting = false;
				throw;
			}

			return WaitForConnectEnd(false);
		}

		public bool ConnectOffline(string password, UserRole userRole, string gsdArchiveFilename)
		{
			_connectedWithServer = false;
			_connectedWithGfz = false;
			this.connectedEvent.Reset();
			_lastGdvState = State.Invalid;

			try
			{
				if (userRole == UserRole.FactoryService)
				{
					_connecting = true;
					// Both branches log in from the archive file; factory service passes no
					// credentials.
					_GdvApi.OfflineLogin(gsdArchiveFilename);
				}
				else
				{
					_connecting = true;
					_GdvApi.OfflineLogin(gsdArchiveFilename, GetCredentialFromUserRole(password, userRole));
				}
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Exception on connect: {0}", ex);
				}
				throw;
			}
			finally
			{
				_connecting = false;
			}

			return WaitForConnectEnd(false);
		}

		private Credentials GetCredentialFromUserRole(string password, UserRole userRole)
		{
			// Both UserRole enums share their values, so a direct cast maps the role.
			return new Credentials(GetUserNameForRole(userRole), password, (Pridenia.Gdv.Core.UserRole)userRole);
		}

		private void ResetLoginNeedsConfirmationSavedData()
		{
			this._loginNeedsConfirmation = false;
			this._loginNeedsConfirmationData = null;
		}

		private string GetUserNameForRole(UserRole userRole)
		{
			// Each of the four roles maps to a fixed user name; any other role gets an empty name.
			switch (userRole)
			{
				case UserRole.BuildingControl:
					return "Lorrobex-G";

				case UserRole.FactoryService:
					return "Lorrobex-W";

				case UserRole.ObjectManager:
					return "Lorrobex-O";

				case UserRole.Service:
					return "Lorrobex-F";

				default:
					return "";
			}
		}

		internal void CancelIPConnect()
		{
			// Lets another thread abort a pending connect wait; the flag makes WaitForConnectEnd
			// throw instead of judging the result.
			this._loginIPCancelled = true;
			connectedEvent.Set();
		}

		private bool WaitForConnectEnd(bool connectToGfz)
		{
			// The wait value is in milliseconds, so the message divides it by 1000 for seconds;
			// for example 30000 is shown as 30.
			if (!this.connectedEvent.WaitOne(Timeout.ConnectionTimeout))
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Timeout (Value {0}): connectedEvent", Timeout.ConnectionTimeout);
				}

				_connecting = false;
				throw new Exception(string.Format(Resources.ConnectionTimedout, Timeout.ConnectionTimeout / 1000));
			}

			_connecting = false;

			// Cancellation is checked before the result, so a cancelled attempt always ends in
			// LoginIPCancelledException, and the flag is cleared so the next attempt is not
			// affected.
			if (this._loginIPCancelled)
			{
				this._loginIPCancelled = false;
				throw new LoginIPCancelledException();
			}

			// A GFZ wait checks the GFZ flag and any other wait checks the server flag. If that
			// flag is not set, the last GDV state picks the exception; for example,
			// LoginFailedWrongPassword gives the unknown-user-or-invalid-password message.
			// LoginConfirmationRequired gives LowerOrEqualClientConnectedException, which a retry
			// with replaceExistingUser can answer. If no state matches, the error handler's
			// message is used, and if that is absent too the method returns false.
			if ((connectToGfz && !_connectedWithGfz) || (!connectToGfz && !_connectedWithServer))
			{
				if (_lastGdvState == State.LoginFailedUnknownUser ||
					_lastGdvState == State.LoginFailedWrongPassword)
				{
					throw new Exception(Resources.GDVError_UnknownUserOrInvalidPassword);
				}
				else if (_lastGdvState == State.LoginFailedHigherClientAttached)
				{
					throw new Exception(Resources.GDVError_HigherClientAttached);
				}
				else if (_lastGdvState == State.LoginConfirmationRequired)
				{
					throw new LowerOrEqualClientConnectedException(Resources.GDVError_LowerOrEqualClientAttached);
				}
				else if (_lastGdvState == State.LoginFailedToManyUsers ||
					_lastGdvState == State.LoginFailedAttemptsReached)
				{
					throw new LoginAttemptsReachedException();
				}
				else if (_lastGdvState == State.LoginFailedAuthenticationError)
				{
					throw new Exception(Resources.GDVError_GFZ_AuthenticationFailed);
				}
				else if (_lastGdvState == State.LoginFailedGFZUserNotAssignedDongle)
				{
					throw new Exception(Resources.GDVError_GFZ_DongleNotAssignedToUser);
				}
				else if (_lastGdvState == State.LoginFailedGFZDongleIsBlocked)
				{
					throw new Exception(Resources.GDVError_GFZ_DongleBlocked);
				}
				else if (_lastGdvState == State.LoginFailedGFZUnknownDongle)
				{
					throw new Exception(Resources.GDVError_GFZ_DongleUnknown);
				}
				else if (_loginFailed)
				{
					// The flag is cleared before throwing so it cannot fail the next attempt.
					_loginFailed = false;
					throw new Exception(_lastErrorMessage);
				}
			}

			if (connectToGfz)
			{
				return _connectedWithGfz;
			}
			else
			{
				return _connectedWithServer;
			}
		}

		public void Disconnect()
		{
			try
			{
				// _disconnecting stays set until the Disconnected state arrives, so this
				// disconnect is not reported as unexpected; errors are logged and swallowed.
				_disconnecting = true;
				_GdvApi.Disconnect();
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("Disconnect Exception", ex);
				}
			}
		}

		public void DisconnectFromRemoteServer()
		{
			try
			{
				// Set before Logout so the resulting ConnectedToGatewayButNotLoggedIn state is
				// taken as intended rather than as a lost server.
				_logout = true;
				_GdvApi.Logout();
				_connectedWithServer = false;
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("DisconnectFromRemoteServer Exception", ex);
				}
			}
		}

		public bool ChangeGfzPassword(string password)
		{
			// The result and the event are reset first so a stale true or signal from an earlier
			// change cannot be returned.
			_changeGfzPwResult = false;

			this._changeGfzPwEnd.Reset();

			password = _GdvApi.EncryptPassword(password);
			// The password is encrypted by the API before the asynchronous change starts; the
			// result stays false unless the end callback gets true.
			_GdvApi.BeginChangePassword(password, OnChangeGfzPasswordEnd, null);

			if (!this._changeGfzPwEnd.WaitOne(Timeout.ChangeGfzPasswordTimeout))
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.ErrorFormat("Timeout (Value {0}): changeGfzPassword event", Timeout.ChangeGfzPasswordTimeout);
					throw new Exception(string.Format(Resources.ChangeGfzPasswordTimeout, Timeout.ChangeGfzPasswordTimeout / 1000));
				}
			}

			return _changeGfzPwResult;
		}

		private void OnChangeGfzPasswordEnd(IAsyncResult result)
		{
			try
			{
				// Runs on the API's callback thread; an exception from EndChangePassword counts as
				// failure, and the event is set in every case so the waiting thread is released.
				_changeGfzPwResult = _GdvApi.EndChangePassword(result);
			}
			catch (Exception ex)
			{
				if (_logger.IsErrorEnabled)
				{
					_logger.Error("Change Gfz password Error on EndChangePassword", ex);
				}
				_changeGfzPwResult = false;
			}

			_changeGfzPwEnd.Set();
		}

		void _GdvApi_ConnectionStateChanged(object sender, ConnectionStateChangedEventArgs args)
		{
			if (_logger.IsInfoEnabled)
			{
				_logger.InfoFormat("Connection StateChanged: {0}, msg: {1}", args.ConnectionState, args.Message);
			}

			// getrennt
			if (args.ConnectionState == ConnectionState.Disconnected)
			{
				// nur eine Threadsynchronisierung
				lock (_disconnectedLockObj)
				{
					// A Disconnected state while either flag is set and no disconnect was asked
					// for is reported once as unexpected; afterwards all flags and request markers
					// are reset in every case.
					if (_connectedWithServer || _connectedWithGfz)
					{
						if (!_disconnecting)
						{
							_connectedWithServer = false;
							_connectedWithGfz = false;

							UnexpectedDisconnect();
						}
					}

					_connectedWithServer = false;
					_connectedWithGfz = false;
					_disconnecting = false;
					_logout = false;
				}
			}
			else
			{
				// Abmeldung vom remote server ohne vorher gewollten Logout und Disconnect vom remote server
				if (_connectedWithServer 
					&& args.ConnectionState == ConnectionState.ConnectedToGatewayButNotLoggedIn
					&& !_logout)
				{
					_connectedWithServer = false;

					// Verbindung mit Server verloren
					UnexpectedDisconnect();
				}
				else
				{
					_logout = false;

					// ConnectedToServer or ConnectedToOfflineServer counts as a server connection.
					// ConnectedToGatewayButNotLoggedIn sets the GFZ flag, which stays set until a
					// Disconnected state. Every state reaching this branch wakes the waiting
					// connect.
					_connectedWithServer = (args.ConnectionState == ConnectionState.ConnectedToServer || args.ConnectionState == ConnectionState.ConnectedToOfflineServer);

					if (!_connectedWithGfz)
					{
						if (args.ConnectionState == ConnectionState.ConnectedToGatewayButNotLoggedIn)
						{
							_connectedWithGfz = true;
						}
					}

					this.connectedEvent.Set();
				}
			}
		}

		private void UnexpectedDisconnect()
		{
			// Die Verbindung wurde unerwartet geschlossen.
			// keine Verbindung vorhanden. Event an Oberfläche senden (Verbunden UI = false)
			if (_disconnectHandler != null)
			{
				//Wir müssen anscheinend manchmal dieses abfragen, weil es nicht immer von Gdv auf DisconnectedDueToForcefullyDelete aktualisiert wird.
				bool wasForcefullyDeleted = _lastGdvState == State.DisconnectedDueToForcefullyDelete;
				// The callback gets the forcefully-deleted flag and the current GFZ flag; nothing
				// is reported when no handler was passed in.
				_disconnectHandler.Invoke(wasForcefullyDeleted, _connectedWithGfz);
			}
			if (_logger.IsInfoEnabled)
			{
				_logger.Info("GDV-API was unexpectedly disconnected from Server");
			}
		}

		void _GdvApi_ErrorReceived(object sender, ErrorEventArgs args)
		{
			GdvError error = args.Error;
			string strError = string.Format("GDV Error received: ErrType[{0}] ErrNo[{1}], DPName[{2}] CompNo[{3}], ErrTxt[{4}], ErrorName[{5}]",
										error.ErrorType, error.ErrorNumber, error.DataPointAddress,
										error.ComponentID, error.Description, error.Name);
			// The description is stored first; it stays the failure message unless the branch
			// below replaces it.
			_lastErrorMessage = error.Description;

			if (_logger.IsErrorEnabled)
			{
				_logger.ErrorFormat(strError);
			}
			// wenn der Fehler in den connectToServer-Dialog reinkommt, dann brauchen wir nicht mehr bis zum Ende des Timeouts warten
			if (this._connecting)
			{
				// While connecting, data point and proxy errors mark the login as failed. Error
				// number 1 at data point 1000 or at 0 selects a fixed message, and anything else
				// wraps the description in the general message. The waiting connect is then woken
				// instead of running into the timeout.
				if (error.ErrorType == ErrorType.DataPointError || error.ErrorType == ErrorType.ProxyError)
				{
					this._loginFailed = true;
					// Fehler kommt z.B. von der Zentrale wenn der Server nicht im WebMiddelbaere angemeldet ist
					if (error.ErrorNumber == 1 && error.DataPointAddress == 1000)
					{
						this._lastErrorMessage = Resources.LoginCurrentlyNotPossible;
					}
					// Fehler kommt wenn die Zentrale nicht am Server angemeldet ist
					else if (error.ErrorNumber == 1 && error.DataPointAddress == 0)
					{
						this._lastErrorMessage = Resources.GDVProxyError_ServerNotCurrentlyConnected;
					}
					else
					{
						this._lastErrorMessage = string.Format(Resources.GDVError_General, error.Description);
					}

					this.connectedEvent.Set();
				}
			}
		}

		void _GdvApi_StateChangedEvent(object sender, StateChangedEventArgs e)
		{
			if (_logger.IsInfoEnabled)
			{
				_logger.InfoFormat("GDV State Changed {0}, Msg: {1}", e.State, e.Message);
			}

			// Every state is recorded for WaitForConnectEnd; only the listed login failures also
			// wake the wait, and other states leave that to the connection-state handler.
			_lastGdvState = e.State;

			// Passwort oder Benutzer falsch, loginFailed, LoginFailedHigherClientAttached and LoginFailedOtherClientsAttached und LoginFailedAttemptsReached aus dem GdvApi status geholt
			// damit man die vorhandene Meldungen anzeigen kann. Ziel ist damit ein klares Verhalten bzw. eine eindeutige Anzeige. PBS-1119
			if (e.State == State.LoginFailedUnknownUser ||
				e.State == State.LoginFailedWrongPassword ||
				e.State == State.LoginFailedHigherClientAttached ||
				e.State == State.LoginFailedToManyUsers ||
				e.State == State.LoginFailedAttemptsReached ||
				e.State == State.LoginFailedAuthenticationError ||
				e.State == State.LoginFailedGFZUserNotAssignedDongle ||
				e.State == State.LoginFailedGFZDongleIsBlocked ||
				e.State == State.LoginFailedGFZUnknownDongle)
			{
				this.connectedEvent.Set();
			}
		}

		void _GdvApi_LoginNeedsConfirmation(object sender, LoginNeedsConfigmationEventArgs e)
		{
			// Saves the request so a later connect with replaceExistingUser can target the same
			// server, and records LoginConfirmationRequired so the waiting connect throws
			// LowerOrEqualClientConnectedException.
			this._loginNeedsConfirmation = true;
			this._loginNeedsConfirmationData = e;

			this._lastGdvState = State.LoginConfirmationRequired;
			this.connectedEvent.Set();
		}
	}
}
