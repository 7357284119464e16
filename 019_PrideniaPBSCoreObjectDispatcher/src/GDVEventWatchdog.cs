/*
 * Process-wide watchdog that reports when no GDV event has arrived for a whole period. Start arms
 * a timer that first ticks after 30 seconds and then every 5 minutes. EventReceived sets a flag
 * that each tick reads and clears. A tick that finds the flag unset raises TimeoutOccured, logs an
 * error and stops the timer until Start is called again.
 */
namespace Pridenia.PBS.Core.ObjectDispatcher
{
	using System;
	using System.Threading;
	using Timeout = System.Threading.Timeout;
	using log4net;
	using Pridenia.PBS.Core.Contract;

	public class GDVEventWatchdog
	{
		private bool _EventReceived = false;
		private System.Threading.Timer _watchdog;		
		private const int TIMEOUT = 300000;
		private const int DUETIME = 30000;
		static readonly ILog _logger = LogManager.GetLogger(typeof(GDVEventWatchdog));

		/// <summary>
		/// Time elapsed since last event or Start();
		/// </summary>
		public event EventHandler<WatchdogEventArgs> TimeoutOccured;

		private static GDVEventWatchdog _Instance = null;
		public static GDVEventWatchdog Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new GDVEventWatchdog();
				}

				return _Instance;
			}
		}

		private GDVEventWatchdog()
		{
			// The timer is created disarmed, so nothing fires before Start.
			_watchdog = new Timer(new TimerCallback(OnTimer), null, Timeout.Infinite, Timeout.Infinite);
		}

		/// <summary>
		/// occurs after 5 Minute GdvEvent Timeout
		/// </summary>
		/// <param name="target"></param>
		private void OnTimer(object target)
		{
			lock (Instance)
			{
				if (!_EventReceived)
				{
					if (TimeoutOccured != null)
						TimeoutOccured(this, new WatchdogEventArgs(TIMEOUT));

					if (_logger.IsErrorEnabled)
						_logger.ErrorFormat("Event Timeout ({0}): No Event from GDV received", TIMEOUT);

					this.Stop();
				}

				// Cleared on every tick, so the next period needs a fresh event to pass.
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
