/*
 * Wraps one ServerInfo from the Gdv layer as a CSLA business object. Get calls FillObject, which
 * copies the raw fields and derives display text, compatibility, role-based connectability and
 * whether this server is the one the shared ConnectionInterface currently reports as connected.
 * Identity equality (Equals) and state equality (EqualsState) let callers tell a different server
 * apart from the same server whose connection state changed. Setters are protected except
 * ServerVersionNumber and IsConnectedWithThisServer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.General.Helper;
using Csla;

namespace Pridenia.PBS.Core.General
{
    /// <summary>
    /// Serializable, but the wrapped ServerInfo is excluded from serialization. After a copy, only
    /// the copied fields hold data.
    /// </summary>
    [Serializable]
    public class Server : BusinessBase<Server>, IEquatable<Server>
	{
        /// <summary>
        /// NonSerialized keeps the raw object out of serialization. NotUndoable keeps it out of
        /// CSLA undo snapshots, so CancelEdit does not restore it.
        /// </summary>
        [NonSerialized, NotUndoable]
        protected ServerInfo _serverObject;

        protected string _prodId;
        protected string _serverName;
        protected DateTime _serverTime;
        protected int _serverVersionNumber;
        protected string _serverVersion;
        protected string serverAddress;
        protected ulong _serialNumber;
        protected string _serialNumberText;
        protected string _objectName;
        protected string _objectDescription;
        protected string _objectDescriptionCleaned;
        protected bool _versionCompatible;
        protected bool _isConnectableViaGfz;

        protected UserRole _userRole;
        protected UserRole _clientRole;
        protected int _class2ErrorCount;
        protected bool _hasClass2Error;
        protected string _serviceId;
        protected bool _isConnectedWithGfz;
        protected bool _isOtherPbsConnected;
        protected bool _isConnectedWithThisServer;

        #region constructor
        protected Server()
        {
            // Use factory methods and do not use direct creation.
        }
        #endregion constructor

        #region factory methods
        /// <summary>
        /// Internal, so only code in this assembly that already has a ServerInfo can create
        /// instances.
        /// </summary>
        internal static Server Get(ServerInfo serverObject)
		{
			Server server = new Server();	
			server.FillObject(serverObject);
			return server;
		}

        /// <summary>
        /// Returns the shared LastServer object from ConnectionInterface as is. FillObject compares
        /// new instances against it.
        /// </summary>
        public static Server GetCurrentConnectedServer()
        {
            return ConnectionInterface.Instance.LastServer;
        }
        #endregion factory methods

        #region properties
        /// <summary>
        /// Exposes the raw ServerInfo that FillObject stored, with no authorization check, to code
        /// inside this assembly.
        /// </summary>
        internal ServerInfo ServerObject
        {
            get { return _serverObject; }
        }

        public string ProdId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Passing true makes CSLA throw on a denied read, and every property in this class
                // follows that rule.
                CanReadProperty("ProdId", true);
                return _prodId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ProdId", true);
                if (value != _prodId)
                {
                    _prodId = value;
                    PropertyHasChanged("ProdId");
                }
            }
        }

        public string ServerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerName", true);
                return _serverName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ServerName", true);
                if (value != _serverName)
                {
                    _serverName = value;
                    PropertyHasChanged("ServerName");
                }
            }
        }

        public DateTime ServerTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerTime", true);
                return _serverTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ServerTime", true);
                if (value != _serverTime)
                {
                    _serverTime = value;
                    PropertyHasChanged("ServerTime");
                }
            }
        }

        public int ServerVersionNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerVersionNumber", true);
                return _serverVersionNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ServerVersionNumber", true);
                if (value != _serverVersionNumber)
                {
                    _serverVersionNumber = value;
                    PropertyHasChanged("ServerVersionNumber");
                }
            }
        }

        public string ServerVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerVersion", true);
                return _serverVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ServerVersion", true);
                if (value != _serverVersion)
                {
                    _serverVersion = value;
                    PropertyHasChanged("ServerVersion");
                }
            }
        }

        public string ServerAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerAddress", true);
                return serverAddress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ServerAddress", true);
                if (value != serverAddress)
                {
                    serverAddress = value;
                    PropertyHasChanged("ServerAddress");
                }
            }
        }

        public ulong SerialNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SerialNumber", true);
                return _serialNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("SerialNumber", true);
                if (value != _serialNumber)
                {
                    _serialNumber = value;
                    PropertyHasChanged("SerialNumber");
                }
            }
        }

        public string SerialNumberText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SerialNumberText", true);
                return _serialNumberText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("SerialNumberText", true);
                if (value != _serialNumberText)
                {
                    _serialNumberText = value;
                    PropertyHasChanged("SerialNumberText");
                }
            }
        }

        public string ObjectName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectName", true);
                return _objectName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ObjectName", true);
                if (value != _objectName)
                {
                    _objectName = value;
                    PropertyHasChanged("ObjectName");
                }
            }
        }

        public string ObjectDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectDescription", true);
                return _objectDescription;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ObjectDescription", true);
                // The cleaned copy is refreshed only when the raw value changes. Here the
                // two-character sequence backslash-n becomes ", ", so "Hall A\nGate 2" shows as
                // "Hall A, Gate 2".
                if (value != _objectDescription)
                {
                    _objectDescription = value;
                    PropertyHasChanged("ObjectDescription");
                    
                    //ObjectDescription auch gleich - bereinigt - setzen:
                    ObjectDescriptionCleaned = value.Replace(@"\n", ", ");
                }
            }
        }

        public string ObjectDescriptionCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectDescriptionCleaned", true);
                return _objectDescriptionCleaned;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ObjectDescriptionCleaned", true);
                if (value != _objectDescriptionCleaned)
                {
                    _objectDescriptionCleaned = value;
                    PropertyHasChanged("ObjectDescriptionCleaned");
                }
            }
        }

        public bool VersionCompatible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("VersionCompatible", true);
                return _versionCompatible;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("VersionCompatible", true);
                if (value != _versionCompatible)
                {
                    _versionCompatible = value;
                    PropertyHasChanged("VersionCompatible");
                }
            }
        }

        public bool IsConnectableViaGfz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsConnectableViaGfz", true);
                return _isConnectableViaGfz;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("IsConnectableViaGfz", true);
                if (value != _isConnectableViaGfz)
                {
                    _isConnectableViaGfz = value;
                    PropertyHasChanged("IsConnectableViaGfz");
                }
            }
        }

        public UserRole UserRole
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Authorization and change notification use the name "Role", not "UserRole". Rules
                // and bindings must use "Role" to match.
                CanReadProperty("Role", true);
                return _userRole;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("Role", true);
                if (value != _userRole)
                {
                    _userRole = value;
                    PropertyHasChanged("Role");
                }
            }
        }

        public UserRole ClientRole
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ClientRole", true);
                return _clientRole;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ClientRole", true);
                if (value != _clientRole)
                {
                    _clientRole = value;
                    PropertyHasChanged("ClientRole");
                }
            }
        }

        public int Class2ErrorCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Class2ErrorCount", true);
                return _class2ErrorCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("Class2ErrorCount", true);
                if (value != _class2ErrorCount)
                {
                    _class2ErrorCount = value;
                    PropertyHasChanged("Class2ErrorCount");
                }

                // Runs on every assignment, even an unchanged one, so the flag always matches the
                // count. For example, 3 gives true and 0 gives false.
                HasClass2Error = (_class2ErrorCount != 0) ? true : false;
            }
        }

        public bool HasClass2Error
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HasClass2Error", true);
                return _hasClass2Error;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("HasClass2Error", true);
                if (value != _hasClass2Error)
                {
                    _hasClass2Error = value;
                    PropertyHasChanged("HasClass2Error");
                }
            }
        }

        public string ServiceId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServiceId", true);
                return _serviceId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ServiceId", true);
                if (value != _serviceId)
                {
                    _serviceId = value;
                    PropertyHasChanged("ServiceId");
                }
            }
        }

        public bool IsConnectedWithGfz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsConnectedWithGfz", true);
                return _isConnectedWithGfz;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("IsConnectedWithGfz", true);
                if (value != _isConnectedWithGfz)
                {
                    _isConnectedWithGfz = value;
                    PropertyHasChanged("IsConnectedWithGfz");
                }
            }
        }

        public bool IsOtherPbsConnected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsOtherPbsConnected", true);
                return _isOtherPbsConnected;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("IsOtherPbsConnected", true);
                if (value != _isOtherPbsConnected)
                {
                    _isOtherPbsConnected = value;
                    PropertyHasChanged("IsOtherPbsConnected");
                }
            }
        }

        public bool IsConnectedWithThisServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsConnectedWithThisServer", true);
                return _isConnectedWithThisServer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsConnectedWithThisServer", true);
                if (value != _isConnectedWithThisServer)
                {
                    _isConnectedWithThisServer = value;
                    PropertyHasChanged("IsConnectedWithThisServer");
                }
            }
        }
        #endregion properties

        #region protected methodes
        /// <summary>
        /// Reads the serial from the stored ServerInfo, not from the SerialNumber property, so
        /// FillObject must have run first.
        /// </summary>
        protected override object GetIdValue()
        {
            return _serverObject.SerialNumber;
        }

        /// <summary>
        /// The order of steps matters. ClientRole must be set before IsOtherPbsConnected, UserRole
        /// and ClientRole before the connectability check, and VersionCompatible and
        /// IsConnectedWithGfz before IsConnectableViaGfz. The comparison with the current server
        /// comes last because Equals reads the fields set above.
        /// </summary>
        internal void FillObject(ServerInfo serverObject)
        {
            _serverObject = serverObject;
            Class2ErrorCount = _serverObject.Class2ErrorCount;
            ClientRole = MapGdvUserRoleToUserRole(_serverObject.ClientRole);
            IsConnectedWithGfz = _serverObject.Connected;
            // Any client role other than None means another client is connected.
            IsOtherPbsConnected = (ClientRole == UserRole.None) ? false : true;
            ObjectDescription = _serverObject.Description;
            ObjectName = _serverObject.ObjectName;
            // Product id bytes are decoded as UTF-8 and trailing NUL characters are trimmed. For
            // example, the bytes of "AB" followed by two zero bytes give "AB". A null array gives
            // an empty string.
            ProdId = ((_serverObject.ProductID != null) ? Encoding.UTF8.GetString(_serverObject.ProductID).TrimEnd((char) 0) : string.Empty);
            SerialNumber = _serverObject.SerialNumber;
            SerialNumberText = _serverObject.SerialNumberString;
            ServerAddress = _serverObject.ServerAddress;
            ServerName = _serverObject.Name;
            ServerTime = _serverObject.ServerTime;
            ServerVersionNumber = _serverObject.FirmwareVersion;
            // The version text is chosen in this order. A server that is configured in the
            // database but not connected shows the offline text. Otherwise a non-zero firmware
            // number is formatted, and zero shows the incompatible text.
            ServerVersion = !_serverObject.Connected && _serverObject.ServerInDBConfigured ? Pridenia.PBS.Core.General.Properties.Resources.Server_Offline : (_serverObject.FirmwareVersion != 0) ? FormatServerVersion(_serverObject.FirmwareVersion) : Pridenia.PBS.Core.General.Properties.Resources.ServerVersion_Incopatible;
            ServiceId = Servers.GetServiceIdForServerInfo(_serverObject);
            UserRole = MapGdvUserRoleToUserRole(_serverObject.UserRole);
            // Both the server's own flag and a recognised main version (anything but -1) are
            // needed.
            VersionCompatible = _serverObject.VersionCompatible && (Functions.GetMainVersionNumber(_serverObject.FirmwareVersion) != -1);
            // A server is connectable only when it is compatible, connected, and the user role
            // passes the role check against the client role.
            IsConnectableViaGfz = VersionCompatible && IsConnectedWithGfz && CheckIfUserRoleIsLowerOrEqualToClientUserRole();

            // Equals(Server) compares identity fields only, so this server still counts as the
            // connected one when only its connection flags or time have changed.
            Server server = GetCurrentConnectedServer();
            IsConnectedWithThisServer = (server != null) && (Equals(server));
        }

        protected string FormatServerVersion(int serverVersion)
        {
            // The value 40000 is shown with a fixed resource text instead of being converted like
            // other numbers.
            if (serverVersion == 40000)
                return Pridenia.PBS.Core.General.Properties.Resources.SerieC_Server_Version;

            return Functions.ConvertToLorrobexFirmwareVersion(serverVersion);
        }

        /// <summary>
        /// FactoryService always passes. Service passes unless the client is FactoryService.
        /// ObjectManager passes unless the client is Service or FactoryService. Every other user
        /// role fails. For example, Service with client ObjectManager gives true, and ObjectManager
        /// with client Service gives false.
        /// </summary>
        protected bool CheckIfUserRoleIsLowerOrEqualToClientUserRole()
        {
            if (UserRole == UserRole.FactoryService)
                return true;
            if (UserRole == UserRole.Service && ClientRole != UserRole.FactoryService)
                return true;
            if (UserRole == UserRole.ObjectManager && ClientRole != UserRole.Service && ClientRole != UserRole.FactoryService)
                return true;
            return false;
        }

        protected UserRole MapGdvUserRoleToUserRole(Pridenia.Gdv.Core.UserRole userRole)
        {
            // A plain numeric cast, so it relies on both enums sharing values. A value with no
            // matching name still comes through as an unnamed UserRole.
            return (UserRole)userRole;
        }

        #endregion protected methodes

        #region public methodes
        /// <summary>
        /// Identity comparison over ten descriptive fields. Server time, roles, error count and
        /// connection flags are left out, so a change in state alone does not make two servers
        /// unequal.
        /// </summary>
        public bool Equals(Server server)
        {
            bool isEquals = true;

            // Server does not overload ==, so this is a reference check for null.
            if (server == null)
                return false;

            isEquals &= (ObjectDescription == server.ObjectDescription);
            isEquals &= (ObjectName == server.ObjectName);
            isEquals &= (ProdId == server.ProdId);
            isEquals &= (SerialNumber == server.SerialNumber);
            isEquals &= (SerialNumberText == server.SerialNumberText);
            isEquals &= (ServerAddress == server.ServerAddress);
            isEquals &= (ServerName == server.ServerName);
            isEquals &= (ServerVersionNumber == server.ServerVersionNumber);
            isEquals &= (ServerVersion == server.ServerVersion);
            isEquals &= (ServiceId == server.ServiceId);

            return isEquals;
        }

        /// <summary>
        /// Extends Equals with ClientRole, IsConnectedWithThisServer, IsConnectedWithGfz and
        /// IsConnectableViaGfz. Callers use it to detect that a known server changed its connection
        /// state.
        /// </summary>
        public bool EqualsState(Server server)
        {
            bool isEquals = true;

            if (server == null)
                return false;

            isEquals &= Equals(server);
            isEquals &= (ClientRole == server.ClientRole);
            isEquals &= (IsConnectedWithThisServer == server.IsConnectedWithThisServer);
            isEquals &= (IsConnectedWithGfz == server.IsConnectedWithGfz);
            isEquals &= (IsConnectableViaGfz == server.IsConnectableViaGfz);

            return isEquals;
        }

        #endregion public methodes
    }
}
