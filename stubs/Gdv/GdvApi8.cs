// Stand-in for the Gdv library's series-8 API (GdvApi8): adds the login by IP address and the
// environment number the controller sends after login.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Simulation;

namespace Pridenia.Gdv
{
  public class GdvApi8 : GdvApi
  {
    private int _environment;

    public event EventHandler<EnviromentReceivedArgs> EnvironmentNumberResponse;

    public int getEnviromentnumber() => _environment;

    public ServerInfo getConnectedServer()
    {
      PlantServer s = ConnectedServer;
      if (s == null) return null;
      lock (Device.Sync) return Device.Info(s, this);
    }

    // The simulated controllers listen on this machine only; any other address refuses the connection.
    public void ConnectAndLoginViaIP(string ipAddress, Credentials credentials)
    {
      if (credentials == null) throw new DongleStateException(DongleConnected);
      string text = (ipAddress ?? string.Empty).Trim();
      IPAddress address = text.Equals("localhost", StringComparison.OrdinalIgnoreCase) ? IPAddress.Loopback : IPAddress.Parse(text);
      PlantServer target = Device.Plant.Servers.FirstOrDefault(s => IPAddress.Parse(s.Address).Equals(address));
      if (target == null) throw new SocketException((int)SocketError.ConnectionRefused);
      LoginTo(target, credentials, false);
    }

    private protected override void OnLoggedIn(PlantServer server)
    {
      _environment = server.Environment;
      EnvironmentNumberResponse?.Invoke(this, new EnviromentReceivedArgs(server.Environment));
    }
  }
}
