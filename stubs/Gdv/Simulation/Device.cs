// Part of the Gdv stand-in: the simulated controller(s) of this process. Checks logins against the plant's
// roles (with a lock after too many failures), keeps who is attached to which server, and maps device
// paths to the SD card folder. No dongle (licence key) is ever present.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Pridenia.Gdv.Core;

namespace Pridenia.Gdv.Simulation
{
  public static class Device
  {
    private class Lockout { public int Failures; public DateTime Until; }

    internal static readonly object Sync = new object();
    private static Plant _plant;
    private static readonly Dictionary<string, Lockout> Locks = new Dictionary<string, Lockout>();

    // The plant data file; Plant.xml beside this assembly unless set before first use.
    public static string PlantFile { get; set; } = Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location), "Plant.xml");

    internal static Plant Plant
    {
      get { lock (Sync) return _plant ?? (_plant = Plant.Load(PlantFile)); }
    }

    internal static int Series(int firmware) => firmware / 10000 != 0 ? firmware / 10000 : firmware / 100;

    internal static bool NeedsDongle(UserRole role) => Plant.Roles.Any(r => r.Role == role && r.NeedsDongle);

    private static int Rank(UserRole role) => Plant.Roles.FirstOrDefault(r => r.Role == role)?.Rank ?? 0;

    internal static PlantServer Find(ulong serial) => Plant.Servers.FirstOrDefault(s => s.Serial == serial);

    internal static ServerInfo Info(PlantServer s, GdvApi asking) => new ServerInfo
    {
      Name = s.Name,
      SerialNumber = s.Serial,
      SerialNumberString = s.SerialText,
      EquipmentNumber = s.Equipment,
      FirmwareVersion = s.Firmware,
      VersionCompatible = Series(s.Firmware) >= 6 && Series(s.Firmware) <= 8,
      ProductID = Encoding.ASCII.GetBytes(s.Product.PadRight(16, '\0')),
      ServerAddress = s.Address,
      ServerTime = DateTime.Now,
      ObjectName = s.ObjectName,
      Description = s.Description,
      Class2ErrorCount = s.Class2Errors,
      Connected = true,
      UserRole = UserRole.NotAssigned,
      ClientRole = s.Session != null && s.Session != asking ? s.SessionRole : s.AttachedClient,
    };

    // State.Invalid means the user and password are right. Call under Sync.
    internal static State CheckCredentials(string key, Credentials c, out PlantRole role)
    {
      if (!Locks.TryGetValue(key, out Lockout l)) Locks[key] = l = new Lockout();
      role = Plant.Roles.FirstOrDefault(r => r.User == c.UserName && r.Role == c.Role);
      if (DateTime.Now < l.Until) return State.LoginFailedAttemptsReached;
      State failed = role == null ? State.LoginFailedUnknownUser : role.Password != c.Password ? State.LoginFailedWrongPassword : State.Invalid;
      if (failed == State.Invalid) { l.Failures = 0; return failed; }
      if (++l.Failures < Plant.LoginAttempts) return failed;
      l.Failures = 0;
      l.Until = DateTime.Now.AddSeconds(Plant.LockSeconds);
      return State.LoginFailedAttemptsReached;
    }

    // Attaches api as the server's client. Another client of higher rank blocks the login; one of lower or
    // equal rank must be confirmed (replace) and is then dropped. Call under Sync.
    internal static State Attach(PlantServer s, PlantRole role, GdvApi api, bool replace, out GdvApi replaced)
    {
      replaced = s.Session != null && s.Session != api ? s.Session : null;
      UserRole other = replaced != null ? s.SessionRole : s.AttachedClient;
      if (other != UserRole.NotAssigned)
      {
        if (Rank(other) > role.Rank) { replaced = null; return State.LoginFailedHigherClientAttached; }
        if (!replace) { replaced = null; return State.LoginConfirmationRequired; }
        s.AttachedClient = UserRole.NotAssigned;
      }
      s.Session = api;
      s.SessionRole = role.Role;
      return State.Invalid;
    }

    internal static void Detach(PlantServer s, GdvApi api)
    {
      lock (Sync)
        if (s.Session == api) { s.Session = null; s.SessionRole = UserRole.NotAssigned; }
    }

    // A device path ("/service.txt") as a file in the server's SD card folder.
    internal static string SdPath(PlantServer s, string path)
    {
      string root = Path.GetFullPath(Path.Combine(Plant.SdRoot, s.SerialText));
      string file = Path.GetFullPath(Path.Combine(root, path.Replace('\\', '/').TrimStart('/')));
      if (!file.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
        throw new ArgumentException("Path outside the SD card: " + path, nameof(path));
      return file;
    }
  }
}
