using System;
using System.Collections.Generic;
using System.Threading;
using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.GdvApi
{
    /// <summary>One entry of a directory on the SD card.</summary>
    public class GDVDirectoryEntry
    {
        public enum FileType { File, Directory }

        public GDVDirectoryEntry(string name, FileType infoType) { Name = name; InfoType = infoType; }

        public string Name { get; private set; }
        public FileType InfoType { get; private set; }
    }

    /// <summary>Reads the listing of one directory on the SD card, waiting for the answer.</summary>
    public class GDVDirectory
    {
        public enum Status { OK, Timeout, Error }

        /// <summary>Milliseconds to wait for the listing.</summary>
        public static int ListTimeout = 30000;

        private readonly IGDVAPI _api;
        private readonly string _path;

        public GDVDirectory(IGDVAPI api, string path)
        {
            _api = api;
            _path = path;
        }

        /// <summary>Adds the entries of the directory to entries; a failure of the call throws.</summary>
        public Status GetFileList(ref List<GDVDirectoryEntry> entries)
        {
            IAsyncResult result = _api.BeginRequestFileList(_path, null, null);
            if (!result.IsCompleted && !result.AsyncWaitHandle.WaitOne(ListTimeout))
            {
                return Status.Timeout;
            }
            List<DirectoryListingInfo> listing = _api.EndRequestFileList(result);
            if (listing == null)
            {
                return Status.Error;
            }
            foreach (DirectoryListingInfo info in listing)
            {
                entries.Add(new GDVDirectoryEntry(info.Name, info.IsDirectory ? GDVDirectoryEntry.FileType.Directory : GDVDirectoryEntry.FileType.File));
            }
            return Status.OK;
        }
    }
}
