using System;
using System.Collections.Generic;
using Csla;
using System.ComponentModel;
using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.General
{
    /// <summary>
    /// Read only list containing all local or remote servers.
    /// </summary>
    [Serializable]
    public class Servers : ReadOnlyListBase<Servers, Server>
    {
        /// <summary>
        /// Returns the local or remote servers.
        /// </summary>
        /// <value>The servers as BindingList</value>
        public BindingList<Server> bindinglistAsServer
        {
            // The getter hands out the live list; Refresh may replace it with a new instance, so
            // callers holding an earlier reference keep seeing the old contents.
            get { return _bindinglistAsServer; }
        }

        /// <summary>
        /// Gets the local servers.
        /// </summary>
        /// <returns></returns>
        public static Servers GetLocalServers()
        {
            return DataPortal.Fetch<Servers>(true);
        }

        /// <summary>
        /// Gets the remote servers.
        /// </summary>
        /// <returns></returns>
        public static Servers GetRemoteServers()
        {
            return DataPortal.Fetch<Servers>(false);
        }

        /// <summary>
        /// Fetches the local or remote server list.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            // Fetch criteria must be a bool: true selects the local list, false the remote one.
            // Any other type throws here.
            _isServerListLocal = (bool)criteria;
            Refresh();
        }

        /// <summary>
        /// Refreshes the server list.
        /// </summary>
        public void Refresh()
        {
            // Before the connection interface is initialised the list is left as it was, empty on
            // a fresh fetch.
            if (ConnectionInterface.Instance.IsInitialized == false)
            {
                return;
            }
            // The list is emptied when its kind does not match the current connection: a local
            // list while GFZ-connected, or a remote list while not.
            if ((_isServerListLocal && ConnectionInterface.Instance.IsGFZConnected == true) ||
                (_isServerListLocal == false && ConnectionInterface.Instance.IsGFZConnected == false))
            {
                // Clear keeps the same BindingList instance, unlike the else branch which replaces
                // it.
                _bindinglistAsServer.Clear();
            }
            else
            {
                List<ServerInfo> availableServerInfos = ConnectionInterface.Instance.GetAvailableServer();
                List<Server> servers = availableServerInfos.ConvertAll<Server>(Server.Get);
                // Only the BindingList is replaced here; the items of the read-only base list,
                // which GetServerByServiceId enumerates, are not filled by this method.
                _bindinglistAsServer = new BindingList<Server>(servers);
            }
        }

        /// <summary>
        /// Gets the service id for the specified <see cref="ServerInfo"/>.
        /// </summary>
        /// <param name="serverInfo">The server info.</param>
        /// <returns>Service id as string.</returns>
        /// <seealso cref="Server.ServiceId"/>
        internal static string GetServiceIdForServerInfo(ServerInfo serverInfo)
        {
            // Equipment number followed by the serial number in uppercase hex, e.g. equipment 12
            // with serial 255 gives "12-FF".
            return String.Format("{0}-{1:X}", serverInfo.EquipmentNumber, serverInfo.SerialNumber);
        }

        /// <summary>
        /// Gets a server by service id.
        /// </summary>
        /// <param name="serviceId">The service id.</param>
        /// <returns>Server with given id or null if the server id is unknown.</returns>
        /// <seealso cref="Server.ServiceId"/>
        private Server GetServerByServiceId(string serviceId)
        {
            foreach (Server server in this)
            {
                if (server.ServiceId == serviceId)
                {
                    return server;
                }
            }
            return null;
        }

        private static bool ListContains(List<ServerInfo> serverList, Server server)
        {
            foreach (ServerInfo serverInfo in serverList)
            {
                if (GetServiceIdForServerInfo(serverInfo) == server.ServiceId)
                {
                    return true;
                }
            }
            return false;
        }

        private bool _isServerListLocal;
        private BindingList<Server> _bindinglistAsServer = new BindingList<Server>();
    }
}
