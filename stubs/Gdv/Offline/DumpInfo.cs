// Stand-in for the Gdv library's offline archive header (Offline.Core.DumpInfo). The stand-in's
// archive (GSD dump) is an XML file: <Dump serverName product equipment serial firmware objectName
// description created> with the controller's <Values> (as in Plant.xml), written by BeginDownloadDump.
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Pridenia.Gdv.Offline.Core
{
  public class DumpInfo
  {
    public string ServerName { get; private set; }
    public string EquipmentNumber { get; private set; }
    public string MasterHardwareSerialNo { get; private set; }
    public string FirmwareVersion { get; private set; }
    public string ObjectName { get; private set; }
    public string ObjectDescription { get; private set; }
    public DateTime FileCreationTime { get; private set; }

    internal static DumpInfo Read(string fileName)
    {
      XElement root;
      try { root = XDocument.Load(fileName).Root; }
      catch (XmlException ex) { throw new InvalidDataException("Not an archive file: " + fileName, ex); }
      if (root == null || root.Name != "Dump") throw new InvalidDataException("Not an archive file: " + fileName);
      string created = (string)root.Attribute("created");
      return new DumpInfo
      {
        ServerName = (string)root.Attribute("serverName") ?? string.Empty,
        EquipmentNumber = (string)root.Attribute("equipment") ?? string.Empty,
        MasterHardwareSerialNo = (string)root.Attribute("serial") ?? string.Empty,
        FirmwareVersion = (string)root.Attribute("firmware") ?? "0",
        ObjectName = (string)root.Attribute("objectName") ?? string.Empty,
        ObjectDescription = (string)root.Attribute("description") ?? string.Empty,
        FileCreationTime = created != null ? DateTime.Parse(created, CultureInfo.InvariantCulture) : File.GetLastWriteTime(fileName),
      };
    }
  }
}
