/*
 * Raises TimeoutOccured and logs an error when EventReceived was not called between two timer
 * ticks. A single shared instance owns a timer that starts idle. Start schedules the first check
 * after 30 s and then one every 300 s, and each tick reads and resets the received flag under a
 * lock on that instance.
 */
using System;
using System.Threading;
using log4net;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    public class GDVEventWatchdog
    {
        bool _EventReceived;
        Timer _watchdog;
        /// <summary>
        /// The period between checks in milliseconds. It is also passed to the event args and the
        /// log text.
        /// </summary>
        private const int TIMEOUT = 300000;
        private const int DUETIME = 30000;
        public event EventHandler<Contract.WatchdogEventArgs> TimeoutOccured;
        private static readonly ILog _logger = LogManager.GetLogger(typeof(GDVEventWatchdog));

        private static GDVEventWatchdog _Instance = null;
        public static GDVEventWatchdog Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new GDVEventWatchdog();
                return _Instance;
            }
        }

        private GDVEventWatchdog()
        {
            _watchdog = new Timer(OnTimer, null, Timeout.Infinite, Timeout.Infinite);
        }

        void OnTimer(object target)
        {
            lock (Instance)
            {
                if (!_EventReceived)
                {
                    if(TimeoutOccured!=null)
                        TimeoutOccured(this, new Contract.WatchdogEventArgs(TIMEOUT));
                    if(_logger.IsErrorEnabled)
                        _logger.ErrorFormat("Event Timeout ({0}): No Event from GDV received",TIMEOUT);
                    // After a timeout the timer is halted, and checks resume only when Start is
                    // called again.
                    this.Stop();
                }
                // The flag is cleared on every tick, so each interval needs its own EventReceived
                // call.
                _EventReceived = false;
            }
        }

        public void Start()
        {
            _watchdog.Change(DUETIME, TIMEOUT);
        }

        public void Stop()
        {
            _watchdog.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public void EventReceived()
        {
            lock (Instance)
            {
                _EventReceived = true;
            }
        }
    }
}
