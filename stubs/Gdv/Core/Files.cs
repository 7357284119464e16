// Stand-in for the Gdv library's SD card (GSD) types (Core): transfer requests between a local path
// and a device path or a special location, directory entries and the card's size.
using System;

namespace Pridenia.Gdv.Core
{
  public class FileTransferRequest
  {
    public FileTransferRequest(string localPath, string remotePath) { LocalPath = localPath; RemotePath = remotePath; }
    public string LocalPath { get; }
    public string RemotePath { get; }
  }

  // A place on the card the controller knows by kind (firmware, configuration, logs, ...). The kind is
  // any enum value; its name picks the folder (Plant.xml, SdFolders).
  public class SpecialFileLocation
  {
    public SpecialFileLocation(object kind) { Kind = Convert.ToString(kind); }
    public string Kind { get; }
    public override string ToString() => Kind;
  }

  // Download: LocalPath is the target folder. Upload: LocalPath is the file sent.
  public class SpecialFileTransferRequest
  {
    public SpecialFileTransferRequest(string localPath, SpecialFileLocation location) { LocalPath = localPath; Location = location; }
    public string LocalPath { get; }
    public SpecialFileLocation Location { get; }
  }

  public class DirectoryListingInfo
  {
    public string Name { get; internal set; }
    public bool IsDirectory { get; internal set; }
    public long Size { get; internal set; }
    public DateTime LastWriteTime { get; internal set; }
    public override string ToString() => Name;
  }

  public class GsdFileSystemInfo
  {
    public long TotalBytes { get; internal set; }
    public long FreeBytes { get; internal set; }
    public long UsedBytes => TotalBytes - FreeBytes;
  }
}
