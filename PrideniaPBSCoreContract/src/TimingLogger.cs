using System;
using System.Diagnostics;
using log4net;

namespace Pridenia.PBS.Core.Contract
{
    /// <summary>
    /// Measures how long steps take and writes them to the debug log "Timing.&lt;type&gt;".
    /// Counts the data points registered and their total time for LogTotalReg.
    /// </summary>
    public class TimingLogger
    {
        private readonly ILog _log;
        private readonly Stopwatch _watch = new Stopwatch();
        private int _regCount;
        private long _regMs;

        public TimingLogger(Type type)
        {
            _log = LogManager.GetLogger("Timing." + type.FullName);
        }

        public bool IsEnabled { get { return _log.IsDebugEnabled; } }

        public void Start() { _watch.Reset(); _watch.Start(); }

        public void End(string what)
        {
            _watch.Stop();
            _log.DebugFormat("{0}: {1} ms", what, _watch.ElapsedMilliseconds);
        }

        public void EndRegisterDp(string what, int count)
        {
            End(what);
            _regCount += count;
            _regMs += _watch.ElapsedMilliseconds;
        }

        public void LogTotalReg()
        {
            _log.DebugFormat("Registered {0} data points in {1} ms", _regCount, _regMs);
        }
    }
}
