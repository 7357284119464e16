// Part of the Gdv stand-in: the simulated controller(s) of this process. Checks logins against the plant's
// roles and each controller's user table (Usr_* points; a lock after too many failures), keeps who is
// attached to which server, and maps device paths to the SD card folder, filled from the plant on first
// use. No dongle (licence key) is ever present.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Security;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Pridenia.PBS.Tests")]

namespace Pridenia.Gdv.Simulation
{
  public static class Device
  {
    private class Lockout { public int Failures; public DateTime Until; }

    internal static readonly object Sync = new object();
    // Set by a test: the controllers send no value updates (events) until it is cleared.
    internal static bool Paused;
    private static Plant _plant;
    private static readonly Dictionary<string, Lockout> Locks = new Dictionary<string, Lockout>();

    // The plant data file; Plant.xml beside this assembly unless set before first use.
    public static string PlantFile { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plant.xml");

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
      EquipmentNumber = (string)s.Get("GLB_EquipementNumber", 1),
      FirmwareVersion = s.Firmware,
      VersionCompatible = Series(s.Firmware) >= 6 && Series(s.Firmware) <= 8,
      ProductID = Encoding.ASCII.GetBytes(s.Product.PadRight(16, '\0')),
      ServerAddress = s.Address,
      ServerTime = DateTime.Now,
      ObjectName = (string)s.Get("GLB_ObjectName", 1),
      Description = (string)s.Get("GLB_ObjectDescription", 1),
      Class2ErrorCount = s.Class2Errors,
      Connected = true,
      UserRole = UserRole.NotAssigned,
      ClientRole = s.Session != null && s.Session != asking ? s.SessionRole : s.AttachedClient,
    };

    // State.Invalid means the user and password are right: the role's user is active on the controller
    // and its Usr_Password holds the encrypted password. Call under Sync.
    internal static State CheckCredentials(PlantServer s, Credentials c, out PlantRole role)
    {
      string key = (s.Offline ? "dump " : "") + s.SerialText;
      if (!Locks.TryGetValue(key, out Lockout l)) Locks[key] = l = new Lockout();
      role = Plant.Roles.FirstOrDefault(r => r.User == c.UserName && r.Role == c.Role);
      if (DateTime.Now < l.Until) return State.LoginFailedAttemptsReached;
      uint user = Enumerable.Range(1, (int)Plant.Points["Usr_Role"].Count).Select(i => (uint)i)
        .FirstOrDefault(i => (bool)s.Get("Usr_Active", i) && (uint)s.Get("Usr_Role", i) == (uint)c.Role);
      State failed = role == null || user == 0 ? State.LoginFailedUnknownUser
        : (string)s.Get("Usr_Password", user) != PasswordCrypt.Encrypt(c.Password) ? State.LoginFailedWrongPassword : State.Invalid;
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
        if (s.Session == api) { s.Session = null; s.SessionRole = UserRole.NotAssigned; s.Leave(); }
    }

    internal static string SdRoot(PlantServer s)
    {
      string root = Path.GetFullPath(Path.Combine(Plant.SdRoot, s.SerialText));
      lock (Sync)
        if (!Directory.Exists(root))
        {
          Directory.CreateDirectory(root);
          foreach (SdFolder f in Plant.SdFolders) Directory.CreateDirectory(root + f.Path);
          foreach (var f in s.SdSeed)
          {
            Directory.CreateDirectory(Path.GetDirectoryName(root + f.Key));
            File.WriteAllBytes(root + f.Key, f.Value);
          }
        }
      lock (Sync)
        ValueLog.Write(s, root + Special("MeasuredValues").Path);
      return root;
    }

    // A device path ("/service.txt") as a file in the server's SD card folder ("/" is the folder itself).
    internal static string SdPath(PlantServer s, string path)
    {
      string root = SdRoot(s);
      string file = Path.GetFullPath(Path.Combine(root, (path ?? "").Replace('\\', '/').TrimStart('/'))).TrimEnd(Path.DirectorySeparatorChar);
      if (file != root && !file.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
        throw new ArgumentException("Path outside the SD card: " + path, nameof(path));
      return file;
    }

    // The folder of a special location (SpecialFileLocation kind), see Plant.xml SdFolders.
    internal static SdFolder Special(string kind) =>
      Plant.SdFolders.FirstOrDefault(f => f.Kinds.Contains(kind)) ?? throw new ArgumentException("No SD card folder for " + kind, nameof(kind));
  }
}
