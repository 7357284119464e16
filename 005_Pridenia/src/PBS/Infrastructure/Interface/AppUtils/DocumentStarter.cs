using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    /// <summary>
    /// Starts a document (a PDF, a help page) with the program the system associates with it.
    /// Mono's shell execute does not hand a document to the desktop's opener, so on Linux the file
    /// goes to xdg-open.
    /// </summary>
    public static class DocumentStarter
    {
        public static void Start(Process process)
        {
            try
            {
                process.Start();
            }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                ProcessStartInfo info = process.StartInfo;
                // The code's paths may hold backslashes, which the opener would take literally.
                info.Arguments = "\"" + Path.Combine(info.WorkingDirectory, info.FileName).Replace('\\', '/') + "\"";
                info.FileName = "xdg-open";
                // The whole path goes to the opener, so the folder need not be its working directory.
                info.WorkingDirectory = string.Empty;
                info.UseShellExecute = false;
                process.Start();
            }
        }
    }
}
