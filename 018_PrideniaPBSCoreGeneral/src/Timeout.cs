/*
 * Supplies timeouts in milliseconds. The connection timeout is read once from an app setting given
 * in seconds and then cached, falling back to 60000 when the setting is missing, unreadable or
 * under 10 seconds. The GFZ password-change timeout is fixed.
 */
using System;
using System.Configuration;

namespace Pridenia.PBS.Core.General
{
    /// <summary>Timeout</summary>
    public static class Timeout
    {
        static int _connectionTimeout;
        static int DEFAULT_TIMEOUT = 60000;
        static int MIN_TIMEOUT = 10000;

        private static int ReadAppConfigTimeout(string appConfigString)
        {
            int timeout = DEFAULT_TIMEOUT;
            try
            {
                // A missing key converts to 0, and a non-numeric value throws, which is swallowed
                // and leaves the default in place. For example, a setting of "30" gives 30000.
                timeout = Convert.ToInt32(ConfigurationManager.AppSettings[appConfigString])*1000;
            }
            catch (Exception) { }
            // Values under 10000, including 0 and negatives, fall back to the default. For
            // example, "5" gives 5000 and is therefore replaced by 60000.
            if (timeout < MIN_TIMEOUT)
            {
                return DEFAULT_TIMEOUT;
            }
            return timeout;
        }
        /// <summary>Supplier connection timeout</summary>
        public static int ConnectionTimeout
        {
            get
            {
                // Zero means the value has not been read yet. Because ReadAppConfigTimeout never
                // returns less than 10000, the config lookup happens only on the first access.
                if (_connectionTimeout < 1)
                {
                    _connectionTimeout = ReadAppConfigTimeout("ConnectionTimeout");
                }
                return _connectionTimeout;
            }
        }
        ///<summary>Change GFZ Password Timeout</summary>
        public static int ChangeGfzPasswordTimeout
        {
            get
            {
                return 20000;
            }
        }
    }
}
