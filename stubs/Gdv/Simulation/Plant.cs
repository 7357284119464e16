// Part of the Gdv stand-in (the simulated controller): the plant read from Plant.xml - login roles, the
// data-point table every controller has, the servers (controllers) it announces with their values,
// devices waiting for teach-in and SD card contents. Format: see Plant.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Security;
using Pridenia.Gdv.Util;

namespace Pridenia.Gdv.Simulation
{
  internal class PlantRole
  {
    public UserRole Role;
    public string User, Password;
    public int Rank;
    public bool NeedsDongle;
  }

  internal class PlantPoint
  {
    public string Name, Prefix, Token;
    public uint Index, Count;
    public Type Element;
    public int[] Dims;
    public bool ReadOnly;
    public object Default;
    public Type Type => Dims == null ? Element : Dims.Length <= 1 ? Element.MakeArrayType() : Element.MakeArrayType(Dims.Length);
    public string Key(uint id) => Name + "/" + id;
  }

  internal class SdFolder
  {
    public string[] Kinds;
    public string Path;
    public bool Restarts;
  }

  internal class Plant
  {
    public int LoginAttempts, LockSeconds, TeachInDelayMs, TeachInTimeoutMs, RestartMs, MinuteMs;
    public long SdBytes;
    public string SdRoot;
    public readonly List<PlantRole> Roles = new List<PlantRole>();
    public readonly List<PlantServer> Servers = new List<PlantServer>();
    public readonly List<PlantPoint> PointList = new List<PlantPoint>();
    public readonly Dictionary<string, PlantPoint> Points = new Dictionary<string, PlantPoint>(StringComparer.OrdinalIgnoreCase);
    public readonly List<SdFolder> SdFolders = new List<SdFolder>();
    public XElement ValueLog;

    private static string S(XElement e, string name, string def = "") => (string)e.Attribute(name) ?? def;
    private static int I(XElement e, string name, int def = 0) => int.Parse(S(e, name, def.ToString()), CultureInfo.InvariantCulture);

    internal static Plant Load(string file)
    {
      XElement root = XDocument.Load(file).Root;
      var plant = new Plant
      {
        LoginAttempts = I(root, "loginAttempts", 3),
        LockSeconds = I(root, "lockSeconds", 30),
        SdRoot = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), S(root, "sdRoot", "GdvSd")),
        SdBytes = I(root, "sdMegabytes", 1024) * 1048576L,
        TeachInDelayMs = I(root, "teachInDelayMs", 3000),
        TeachInTimeoutMs = I(root, "teachInTimeoutMs", 20000),
        RestartMs = I(root, "restartMs", 3000),
        MinuteMs = I(root, "minuteMs", 60000),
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
      foreach (XElement g in root.Elements("DataPoints").Elements("Group"))
        foreach (string line in g.Value.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
          plant.AddPoints(S(g, "prefix"), (uint)I(g, "count", 1), line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
      foreach (XElement f in root.Elements("SdFolders").Elements("Folder"))
        plant.SdFolders.Add(new SdFolder { Kinds = S(f, "kind").Split(' '), Path = S(f, "path"), Restarts = S(f, "restart") == "true" });
      plant.ValueLog = root.Element("ValueLog");
      foreach (XElement x in root.Elements("Servers").Elements("Server"))
        plant.Servers.Add(plant.LoadServer(x));
      return plant;
    }

    // "Name TYPE[dims] [ro] [=default]"; "{1..15}" in the name stands for 15 points.
    private void AddPoints(string prefix, uint count, string[] t)
    {
      Match range = Regex.Match(t[0], @"\{(\d+)\.\.(\d+)\}");
      IEnumerable<string> names = !range.Success ? new[] { t[0] } : Enumerable.Range(int.Parse(range.Groups[1].Value), int.Parse(range.Groups[2].Value) - int.Parse(range.Groups[1].Value) + 1)
        .Select(i => t[0].Replace(range.Value, i.ToString()));
      Match type = Regex.Match(t[1], @"^(\w+)(?:\[([\d,]*)\])?$");
      int[] dims = !type.Groups[2].Success ? null : type.Groups[2].Value.Length == 0 ? new int[0] : type.Groups[2].Value.Split(',').Select(int.Parse).ToArray();
      Type element = ValueConverter.TypeOf(type.Groups[1].Value);
      string def = t.Skip(2).FirstOrDefault(s => s.StartsWith("="));
      foreach (string name in names)
      {
        var p = new PlantPoint
        {
          Name = prefix + name, Prefix = prefix, Token = "SSM_" + type.Groups[1].Value, Count = count, Element = element, Dims = dims,
          ReadOnly = t.Skip(2).Contains("ro"), Index = (uint)PointList.Count + 1,
          Default = def == null ? ValueConverter.Default(element, dims) : ValueConverter.Parse(def.Substring(1), element, dims),
        };
        PointList.Add(p);
        Points.Add(p.Name, p);
      }
    }

    private PlantServer LoadServer(XElement x)
    {
      var s = new PlantServer(this)
      {
        Name = S(x, "name"),
        Serial = ulong.Parse(S(x, "serial"), NumberStyles.HexNumber),
        Product = S(x, "product"),
        Address = S(x, "address", "127.0.0.1"),
        Environment = I(x, "environment", 1),
        Class2Errors = I(x, "class2Errors"),
        AttachedClient = (UserRole)Enum.Parse(typeof(UserRole), S(x, "attachedClient", "NotAssigned")),
      };
      if (!IPAddress.IsLoopback(IPAddress.Parse(s.Address)))
        throw new InvalidDataException("Plant server " + s.Name + ": the controller is reached on this machine only (127.0.0.1)");
      // What the controller announces is also held in its data points.
      s.Put("GLB_ObjectName", 1, S(x, "objectName"));
      s.Put("GLB_ObjectDescription", 1, S(x, "description"));
      s.Put("GLB_EquipementNumber", 1, S(x, "equipment"));
      s.Put("GLB_FirmwareVersion", 1, (uint)I(x, "firmware"));
      s.Put("GLB_MasterHardwareSerialNo", 1, s.Serial);
      for (int i = 0; i < Roles.Count; i++)
      {
        s.Put("Usr_Active", (uint)i + 1, true);
        s.Put("Usr_Role", (uint)i + 1, (uint)Roles[i].Role);
        s.Put("Usr_Password", (uint)i + 1, PasswordCrypt.Encrypt(Roles[i].Password));
      }
      LoadValues(s, x.Element("Values"));
      foreach (XElement t in x.Elements("TeachIn"))
        s.Waiting.Add(new KeyValuePair<DeviceType, ulong>((DeviceType)Enum.Parse(typeof(DeviceType), S(t, "type")), ulong.Parse(S(t, "serial"))));
      foreach (XElement f in x.Elements("SdCard").Elements("File"))
        s.SdSeed[S(f, "path")] = S(f, "encoding") == "base64" ? Convert.FromBase64String(f.Value.Trim()) : System.Text.Encoding.UTF8.GetBytes(f.Value.Trim().Replace("\r", "") + "\n");
      return s;
    }

    // <Room id="2" Name="Office" .../>: element = prefix without "_", attribute = rest of the point name.
    internal void LoadValues(PlantServer s, XElement values)
    {
      if (values == null) return;
      foreach (XElement e in values.Elements())
      {
        uint id = (uint)I(e, "id", 1);
        foreach (XAttribute a in e.Attributes().Where(a => a.Name != "id"))
        {
          string name = e.Name.LocalName + "_" + a.Name.LocalName;
          PlantPoint p = Points.TryGetValue(name, out PlantPoint q) ? q : throw new InvalidDataException("Unknown data point in plant values: " + name);
          if (id < 1 || id > p.Count) throw new InvalidDataException("No component " + id + " for " + name);
          s.Values[p.Key(id)] = ValueConverter.Parse(a.Value, p.Element, p.Dims);
        }
      }
    }

    // The values differing from the table defaults, as written into archives (see LoadValues).
    internal XElement SaveValues(PlantServer s) => new XElement("Values",
      s.Values.Select(kv => new { Point = Points[kv.Key.Split('/')[0]], Id = uint.Parse(kv.Key.Split('/')[1]), kv.Value })
        .Where(v => !ValueConverter.Same(v.Value, v.Point.Default))
        .GroupBy(v => new { v.Point.Prefix, v.Id })
        .Select(g => new XElement(g.Key.Prefix.TrimEnd('_'), new XAttribute("id", g.Key.Id),
          g.Select(v => new XAttribute(v.Point.Name.Substring(v.Point.Prefix.Length), ValueConverter.Format(v.Value))))));

    // An archive written by BeginDownloadDump, opened as a controller that only reads.
    internal PlantServer LoadArchive(string file)
    {
      XElement root = XDocument.Load(file).Root;
      var s = new PlantServer(this)
      {
        Name = S(root, "serverName"), Product = S(root, "product"), Offline = true,
        Serial = ulong.TryParse(S(root, "serial"), NumberStyles.HexNumber, null, out ulong serial) ? serial : 0,
      };
      LoadValues(s, root.Element("Values"));
      return s;
    }
  }
}
