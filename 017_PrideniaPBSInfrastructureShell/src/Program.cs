/*
 * Process entry point. Main runs in a single-threaded apartment, which WinForms needs, and hands
 * all startup to ShellApplication.RunApp. The class also declares user32 window functions and a
 * check for another running instance of the same executable, using a named global mutex.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Pridenia.PBS.Infrastructure.Shell
{
    internal class SingletonApp
    {
        private static System.Threading.Mutex mutex;

        private const int SW_SHOW = 5;
        private const int SW_RESTORE = 9;
        

        [DllImport("user32.dll")]
        private static extern int BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern int SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId);

        [DllImport("user32.dll")]
        private static extern int IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int AttachThreadInput(int idAttach, int idAttachTo, int fAttach);


        [STAThread]
        static void Main()
        {
            ShellApplication.RunApp();
        }

        private static bool IsAlreadyRunning()
        {
            string strLoc = Assembly.GetExecutingAssembly().Location;
            FileInfo fileInfo = new FileInfo(strLoc);
            string programName = fileInfo.Name;
            bool result;
            // The "Global\\" prefix makes the name visible across all sessions, and result is true
            // only when this call created the mutex; for an executable named Shell.exe the name is
            // Global\Shell.exe.
            mutex = new System.Threading.Mutex(true, "Global\\" + programName, out result);
            // Releasing ownership keeps the handle in the static field, so the named mutex stays
            // in existence for later instances to find.
            if (result)
                mutex.ReleaseMutex();
            return !result;
        }
    }
}
