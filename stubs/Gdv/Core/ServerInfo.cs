// Stand-in for the Gdv library's server announcement (Core.ServerInfo): what a controller
// tells about itself when it is found.
using System;

namespace Pridenia.Gdv.Core
{
  public class ServerInfo
  {
    public string Name { get; internal set; }
    public ulong SerialNumber { get; internal set; }
    public string SerialNumberString { get; internal set; }
    public string EquipmentNumber { get; internal set; }
    public int FirmwareVersion { get; internal set; }
    public bool VersionCompatible { get; internal set; }
    public byte[] ProductID { get; internal set; }
    public string ServerAddress { get; internal set; }
    public DateTime ServerTime { get; internal set; }
    public string ObjectName { get; internal set; }
    public string Description { get; internal set; }
    public int Class2ErrorCount { get; internal set; }
    public bool Connected { get; internal set; }
    public bool ServerInDBConfigured { get; internal set; }
    public UserRole UserRole { get; internal set; }
    public UserRole ClientRole { get; internal set; }
    // Set on the copy handed out with LoginNeedsConfirmation: logging in with it replaces the other client.
    internal bool ReplacesClient { get; set; }
  }
}
