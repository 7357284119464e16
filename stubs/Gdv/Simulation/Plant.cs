// Part of the Gdv stand-in (the simulated controller): the plant read from Plant.xml - login roles, the
// servers (controllers) it announces and their data points. Format: see Plant.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Pridenia.Gdv.Core;

namespace Pridenia.Gdv.Simulation
{
  internal class PlantRole
  {
    public UserRole Role;
    public string User, Password;
    public int Rank;
    public bool NeedsDongle;
  }

  internal class PlantDataPoint
  {
    public string Name;
    public uint ComponentId;
    public object Value;
  }

  internal class PlantServer
  {
    public string Name, Equipment, Product, Address, ObjectName, Description;
    public ulong Serial;
    public int Firmware, Environment, Class2Errors;
    public UserRole AttachedClient;
    public readonly Dictionary<string, PlantDataPoint> DataPoints = new Dictionary<string, PlantDataPoint>();
    // Who is logged in now through an API of this process.
    public GdvApi Session;
    public UserRole SessionRole;
    public string SerialText => Serial.ToString("X");
  }

  internal class Plant
  {
    public int LoginAttempts, LockSeconds;
    public string SdRoot;
    public readonly List<PlantRole> Roles = new List<PlantRole>();
    public readonly List<PlantServer> Servers = new List<PlantServer>();

    internal static Plant Load(string file)
    {
      XElement root = XDocument.Load(file).Root;
      string S(XElement e, string name, string def = "") => (string)e.Attribute(name) ?? def;
      int I(XElement e, string name, int def = 0) => int.Parse(S(e, name, def.ToString()), CultureInfo.InvariantCulture);
      var plant = new Plant
      {
        LoginAttempts = I(root, "loginAttempts", 3),
        LockSeconds = I(root, "lockSeconds", 30),
        SdRoot = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), S(root, "sdRoot", "GdvSd")),
      };
      foreach (XElement r in root.Elements("Roles").Elements("Role"))
        plant.Roles.Add(new PlantRole
        {
          Role = (UserRole)Enum.Parse(typeof(UserRole), S(r, "role")),
          User = S(r, "user"),
          Password = S(r, "password"),
          Rank = I(r, "rank"),
          NeedsDongle = S(r, "dongle") == "true",
        });
      foreach (XElement x in root.Elements("Servers").Elements("Server"))
      {
        var s = new PlantServer
        {
          Name = S(x, "name"),
          Serial = ulong.Parse(S(x, "serial"), NumberStyles.HexNumber),
          Equipment = S(x, "equipment"),
          Firmware = I(x, "firmware"),
          Product = S(x, "product"),
          Address = S(x, "address", "127.0.0.1"),
          Environment = I(x, "environment", 1),
          ObjectName = S(x, "objectName"),
          Description = S(x, "description"),
          Class2Errors = I(x, "class2Errors"),
          AttachedClient = (UserRole)Enum.Parse(typeof(UserRole), S(x, "attachedClient", "NotAssigned")),
        };
        if (!IPAddress.IsLoopback(IPAddress.Parse(s.Address)))
          throw new InvalidDataException("Plant server " + s.Name + ": the controller is reached on this machine only (127.0.0.1)");
        foreach (XElement d in x.Elements("DataPoints").Elements("DataPoint"))
        {
          var dp = new PlantDataPoint { Name = S(d, "name"), ComponentId = (uint)I(d, "component", 1) };
          dp.Value = Convert.ChangeType(S(d, "value"), Type.GetType("System." + S(d, "type", "Int32"), true), CultureInfo.InvariantCulture);
          s.DataPoints[dp.Name + "/" + dp.ComponentId] = dp;
        }
        plant.Servers.Add(s);
      }
      return plant;
    }
  }
}
