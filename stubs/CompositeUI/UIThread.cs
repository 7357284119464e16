// Stand-in helper of Microsoft.Practices.CompositeUI.UI (CAB): marshals calls to the UI thread
// through the captured WinForms SynchronizationContext (used by ThreadOption.UserInterface).
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.Practices.CompositeUI.UI
{
    public static class UIThread
    {
        private static SynchronizationContext _context;
        private static int _threadId = -1;

        /// <summary>Makes the calling thread the UI thread (installs a WinForms context if needed).</summary>
        public static void Capture()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            _context = SynchronizationContext.Current;
            _threadId = Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>Runs the action on the given (else the captured) UI context; directly when there is none or we are on it.</summary>
        public static void Run(SynchronizationContext context, int threadId, Action action)
        {
            if (context == null) { context = _context; threadId = _threadId; }
            if (context == null || threadId == Thread.CurrentThread.ManagedThreadId) { action(); return; }
            Exception error = null;
            context.Send(_ => { try { action(); } catch (Exception ex) { error = ex; } }, null);
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
