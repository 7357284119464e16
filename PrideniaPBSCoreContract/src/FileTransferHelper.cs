using System;
using System.Collections.Generic;
using System.IO;

namespace Pridenia.PBS.Core.Contract
{
    /// <summary>Paths for file transfers: temporary folders here, and paths on the SD card.</summary>
    public static class FileTransferHelper
    {
        public static string GetTempDirectory()
        {
            return GetTempDirectory(Path.GetTempPath());
        }

        /// <summary>A new, not yet existing folder below path.</summary>
        public static string GetTempDirectory(string path)
        {
            return Path.Combine(path, "PBS_" + Guid.NewGuid().ToString("N"));
        }

        public static void CreateDirIfNotExists(string dir)
        {
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
        }

        public static void DeleteTempDirIfExists(string dir)
        {
            if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>An SD card path: '/' separated, rooted, with "." and ".." resolved.</summary>
        public static string NormalizeFilenameGSD(string name)
        {
            var parts = new List<string>();
            foreach (string part in (name ?? string.Empty).Replace('\\', '/').Split('/'))
            {
                if (part.Length == 0 || part == ".") continue;
                if (part == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); }
                else parts.Add(part);
            }
            return "/" + string.Join("/", parts.ToArray());
        }

        /// <summary>A local path with the separators of this system.</summary>
        public static string NormalizeFilenameLocal(string name)
        {
            return name.Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
