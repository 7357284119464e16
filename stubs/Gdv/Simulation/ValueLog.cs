// Part of the Gdv stand-in: the controller's measured-value logging. Each server's SD card holds the value
// logs of the last days up to the controller's clock in its MeasuredValues folder, one gzip file a day, a
// line every few minutes: "dd.MM.yyyy HH:mm:ss;dir;dp;component;raw value"; they are written anew when the
// card is first used in a process and when the clock has moved on by a log interval (or was set back). What is logged comes from Plant.xml ValueLog:
// each Log line names the data point number (dp) and the plant value every active component of its group
// swings around in the course of a day.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Pridenia.Gdv.Simulation
{
  internal static class ValueLog
  {
    private static readonly Dictionary<ulong, DateTime> Written = new Dictionary<ulong, DateTime>();

    // Call under Device.Sync.
    internal static void Write(PlantServer s, string folder)
    {
      XElement log = s.Plant.ValueLog;
      if (log == null) return;
      int days = int.Parse((string)log.Attribute("days") ?? "7"), minutes = int.Parse((string)log.Attribute("minutes") ?? "30");
      DateTime end = s.Clock;
      if (Written.TryGetValue(s.Serial, out DateTime last) && end >= last && end - last < TimeSpan.FromMinutes(minutes)) return;
      Written[s.Serial] = end;
      foreach (string old in Directory.GetFiles(folder, "values_*.gz")) File.Delete(old);
      var logs = log.Elements("Log").ToList();
      for (DateTime day = end.Date.AddDays(1 - days); day <= end.Date; day = day.AddDays(1))
      {
        var text = new StringBuilder();
        for (DateTime t = day; t < day.AddDays(1) && t <= end; t = t.AddMinutes(minutes))
          foreach (XElement l in logs)
            foreach (var c in Components(s, l))
            {
              // Lowest at 4 in the morning, highest at 4 in the afternoon; each component a little apart.
              double swing = double.Parse((string)l.Attribute("swing") ?? "0", CultureInfo.InvariantCulture);
              double value = c.Value - swing * Math.Cos(2 * Math.PI * (t.TimeOfDay.TotalHours - 4 + c.Key) / 24);
              double scale = double.Parse((string)l.Attribute("scale") ?? "1", CultureInfo.InvariantCulture);
              text.Append(t.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture)).Append(";1;").Append((string)l.Attribute("dp"))
                .Append(';').Append(c.Key).Append(';').Append(Math.Round(value * scale).ToString(CultureInfo.InvariantCulture)).Append('\n');
            }
        using (var gz = new GZipStream(File.Create(Path.Combine(folder, "values_" + day.ToString("yyyyMMdd") + ".gz")), CompressionMode.Compress))
        {
          byte[] bytes = Encoding.ASCII.GetBytes(text.ToString());
          gz.Write(bytes, 0, bytes.Length);
        }
      }
    }

    // Component id and base value: every active component of the group (all of a single one).
    private static IEnumerable<KeyValuePair<uint, double>> Components(PlantServer s, XElement l)
    {
      string point = (string)l.Attribute("point");
      string prefix = point != null ? s.Plant.Points[point].Prefix : (string)l.Attribute("group");
      uint count = s.Plant.PointList.First(p => p.Prefix == prefix).Count;
      for (uint id = 1; id <= count; id++)
        if (count == 1 || s.Plant.Points.ContainsKey(prefix + "Active") && (bool)s.Get(prefix + "Active", id))
          yield return new KeyValuePair<uint, double>(id, point != null
            ? Convert.ToDouble(s.Get(point, id), CultureInfo.InvariantCulture)
            : double.Parse((string)l.Attribute("value"), CultureInfo.InvariantCulture));
    }
  }
}
