// Part of the Gdv stand-in's client API: the controller's SD card (GSD), a folder on disk per
// controller (Plant.xml sdRoot/<serial>), and its archives. Transfers run on their own thread after
// the controller's first answer (100 ms), report progress per 64 KB and end with the AsyncCallback,
// then the completed event. An upload into a restart folder (firmware) makes the controller install it
// on its next restart (see BeginReconnecting).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Simulation;

namespace Pridenia.Gdv
{
  public partial class GdvApi
  {
    private PlantServer Online()
    {
      PlantServer s = Connected();
      if (s.Offline) throw new InvalidOperationException("An archive has no SD card");
      return s;
    }

    public void DeleteFile(string path)
    {
      string file = Device.SdPath(Online(), path);
      if (!File.Exists(file)) throw new FileNotFoundException("No such file on the SD card", path);
      File.Delete(file);
    }

    public void CreateDirectory(string path) => CreateDirectory(path, false);

    public void CreateDirectory(string path, bool createParents)
    {
      string dir = Device.SdPath(Online(), path);
      if (Directory.Exists(dir) || File.Exists(dir)) throw new IOException("Already on the SD card: " + path);
      if (!createParents && !Directory.Exists(Path.GetDirectoryName(dir))) throw new DirectoryNotFoundException("No parent folder on the SD card: " + path);
      Directory.CreateDirectory(dir);
    }

    public void DeleteDirectory(string path) => DeleteDirectory(path, false);

    public void DeleteDirectory(string path, bool deleteContent)
    {
      PlantServer s = Online();
      string dir = Device.SdPath(s, path);
      if (dir == Device.SdRoot(s)) throw new IOException("The SD card root cannot be deleted");
      if (!Directory.Exists(dir)) throw new DirectoryNotFoundException("No such folder on the SD card: " + path);
      Directory.Delete(dir, deleteContent);
    }

    public IAsyncResult BeginRequestFileList(string serverFilePath, AsyncCallback callback, object state) => Transfer(new GdvAsyncResult(callback, state), s =>
    {
      string dir = Device.SdPath(s, serverFilePath);
      if (!Directory.Exists(dir)) throw new DirectoryNotFoundException("No such folder on the SD card: " + serverFilePath);
      var list = new List<DirectoryListingInfo> { new DirectoryListingInfo { Name = ".", IsDirectory = true, LastWriteTime = Directory.GetLastWriteTime(dir) } };
      if (dir != Device.SdRoot(s)) list.Add(new DirectoryListingInfo { Name = "..", IsDirectory = true, LastWriteTime = Directory.GetLastWriteTime(Path.GetDirectoryName(dir)) });
      var info = new DirectoryInfo(dir);
      list.AddRange(info.GetDirectories().OrderBy(d => d.Name).Select(d => new DirectoryListingInfo { Name = d.Name, IsDirectory = true, LastWriteTime = d.LastWriteTime }));
      list.AddRange(info.GetFiles().OrderBy(f => f.Name).Select(f => new DirectoryListingInfo { Name = f.Name, Size = f.Length, LastWriteTime = f.LastWriteTime }));
      return list;
    });

    public List<DirectoryListingInfo> EndRequestFileList(IAsyncResult asyncResult) => GdvAsyncResult.End<List<DirectoryListingInfo>>(asyncResult);

    public IAsyncResult BeginReadFileSystemData(AsyncCallback callback, object state) => Transfer(new GdvAsyncResult(callback, state), s =>
      new GsdFileSystemInfo { TotalBytes = Device.Plant.SdBytes, FreeBytes = Device.Plant.SdBytes - Used(s) });

    public GsdFileSystemInfo EndReadFileSystemData(IAsyncResult asyncResult) => GdvAsyncResult.End<GsdFileSystemInfo>(asyncResult);

    private static long Used(PlantServer s) => new DirectoryInfo(Device.SdRoot(s)).GetFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);

    public IAsyncResult BeginDownloadFile(FileTransferRequest fileTransfer, AsyncCallback callback, object state)
    {
      var r = new DownloadFileAsyncResult(callback, state);
      return Transfer(r, s =>
      {
        string from = Device.SdPath(s, fileTransfer.RemotePath);
        if (!File.Exists(from)) throw new FileNotFoundException("No such file on the SD card", fileTransfer.RemotePath);
        Copy(new[] { from }, f => fileTransfer.LocalPath, r.Progress);
        return true;
      });
    }

    // All files of the location's folder go into the local folder LocalPath.
    public IAsyncResult BeginDownloadFile(SpecialFileTransferRequest fileTransfer, AsyncCallback callback, object state)
    {
      var r = new DownloadFileAsyncResult(callback, state);
      return Transfer(r, s =>
      {
        string dir = Device.SdPath(s, Device.Special(fileTransfer.Location.Kind).Path);
        Directory.CreateDirectory(fileTransfer.LocalPath);
        Copy(Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0], f => Path.Combine(fileTransfer.LocalPath, Path.GetFileName(f)), r.Progress);
        return true;
      });
    }

    public bool EndDownloadFile(IAsyncResult asyncResult) => GdvAsyncResult.End<bool>(asyncResult);

    public IAsyncResult BeginUploadFile(FileTransferRequest fileTransfer, AsyncCallback callback, object state)
    {
      var r = new UploadFileAsyncResult(callback, state);
      return Transfer(r, s =>
      {
        string to = Device.SdPath(s, fileTransfer.RemotePath);
        if (!Directory.Exists(Path.GetDirectoryName(to))) throw new DirectoryNotFoundException("No such folder on the SD card: " + fileTransfer.RemotePath);
        Upload(s, fileTransfer.LocalPath, to, r);
        return true;
      });
    }

    public IAsyncResult BeginUploadFile(SpecialFileTransferRequest fileTransfer, AsyncCallback callback, object state)
    {
      var r = new UploadFileAsyncResult(callback, state);
      return Transfer(r, s =>
      {
        SdFolder folder = Device.Special(fileTransfer.Location.Kind);
        string dir = Device.SdPath(s, folder.Path);
        Directory.CreateDirectory(dir);
        Upload(s, fileTransfer.LocalPath, Path.Combine(dir, Path.GetFileName(fileTransfer.LocalPath)), r);
        if (folder.Restarts) lock (Device.Sync) s.UpdatePending = true;
        return true;
      });
    }

    public bool EndUploadFile(IAsyncResult asyncResult) => GdvAsyncResult.End<bool>(asyncResult);

    private static void Upload(PlantServer s, string local, string to, UploadFileAsyncResult r)
    {
      if (new FileInfo(local).Length + Used(s) > Device.Plant.SdBytes) throw new IOException("The SD card is full");
      Copy(new[] { local }, f => to, r.Progress);
    }

    private static void Copy(string[] files, Func<string, string> target, Action<long, long> progress)
    {
      long total = files.Sum(f => new FileInfo(f).Length), done = 0;
      var buffer = new byte[65536];
      progress(total, 0);
      foreach (string file in files)
        using (Stream from = File.OpenRead(file), to = File.Create(target(file)))
          for (int n; (n = from.Read(buffer, 0, buffer.Length)) > 0; Thread.Sleep(5))
          {
            to.Write(buffer, 0, n);
            progress(total, done += n);
          }
    }

    // The archive: the controller's header and its values, in 8 steps.
    public IAsyncResult BeginDownloadDump(string targetFilename, AsyncCallback callback, object state)
    {
      var r = new DownloadDumpAsyncResult(callback, state);
      return Transfer(r, s =>
      {
        XElement dump;
        lock (Device.Sync)
          dump = new XElement("Dump", new XAttribute("serverName", s.Name), new XAttribute("product", s.Product),
            new XAttribute("equipment", s.Get("GLB_EquipementNumber", 1)), new XAttribute("serial", s.SerialText),
            new XAttribute("firmware", s.Firmware), new XAttribute("objectName", s.Get("GLB_ObjectName", 1)),
            new XAttribute("description", s.Get("GLB_ObjectDescription", 1)), new XAttribute("created", DateTime.Now.ToString("s", CultureInfo.InvariantCulture)),
            Device.Plant.SaveValues(s));
        for (int step = 1; step <= 8; step++, Thread.Sleep(50)) r.Progress(step, 8);
        dump.Save(targetFilename);
        return true;
      });
    }

    public bool EndDownloadDump(IAsyncResult asyncResult) => GdvAsyncResult.End<bool>(asyncResult);

    private GdvAsyncResult Transfer(GdvAsyncResult result, Func<PlantServer, object> work)
    {
      PlantServer s = Online();
      new Thread(() =>
      {
        Thread.Sleep(100);
        object value = null;
        Exception error = null;
        try { value = work(s); } catch (Exception ex) { error = ex; }
        try { result.Complete(value, error); } catch (Exception ex) { Trace.WriteLine("Gdv transfer handler failed: " + ex); }
      }) { IsBackground = true, Name = "Gdv transfer" }.Start();
      return result;
    }
  }
}
