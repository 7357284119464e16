// Stand-in for the Gdv library's API selection (ApiSelector, ApiConfig): one API object at a
// time, chosen by the controller's firmware series (8: GdvApi8, 6 and 7: GdvApi).
using System;
using Pridenia.Gdv.Interface;

namespace Pridenia.Gdv
{
  public class ApiConfig
  {
    public ApiConfig(int tcpPort, int udpPort) { TcpPort = tcpPort; UdpPort = udpPort; }
    public int TcpPort { get; }
    public int UdpPort { get; }
  }

  public class ApiSelector : IDisposable
  {
    private GdvApi _api;

    public event EventHandler ApiCreated;
    public event EventHandler ApiDisposing;

    public string RequestedApiVersion { get; set; }

    public IGdvApi Api
    {
      get
      {
        if (_api == null) Use(new GdvApi8());
        return _api;
      }
    }

    // Builds and initializes a new API for the firmware's series; false (nothing changed) for a series
    // no API here speaks.
    public bool ChangeAPIVersion(int firmwareVersion, int tcpPort, int udpPort)
    {
      int series = firmwareVersion / 10000 != 0 ? firmwareVersion / 10000 : firmwareVersion / 100;
      GdvApi api = series == 8 ? new GdvApi8() : series == 6 || series == 7 ? new GdvApi() : null;
      if (api == null) return false;
      Use(api);
      api.Init(new ApiConfig(tcpPort, udpPort));
      return true;
    }

    private void Use(GdvApi api)
    {
      Release();
      _api = api;
      ApiCreated?.Invoke(this, EventArgs.Empty);
    }

    private void Release()
    {
      if (_api == null) return;
      ApiDisposing?.Invoke(this, EventArgs.Empty);
      _api.Dispose();
      _api = null;
    }

    public void Dispose() => Release();
  }
}
