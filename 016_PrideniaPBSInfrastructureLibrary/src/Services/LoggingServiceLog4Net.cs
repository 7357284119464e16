/*
 * Sends log messages at five severity levels (fatal, error, warn, info and debug) to one log4net
 * logger that all instances share. Each level has three overloads. The one- and two-argument forms
 * pass nulls on to the three-argument form. That form checks whether the level is enabled, can
 * prefix the message with a type name, and attaches the exception only when one is given. The only
 * state is the static logger, so calls need no particular order.
 */
namespace Pridenia.PBS.Infrastructure.Library.Services
{
    using System;
    using System.Reflection;

    using Interface.Services;
    using log4net;

    public class LoggingServiceLog4Net : ILoggingService
    {
        /// <summary>
        /// The logger is named after the class that declares this field initializer, which is this
        /// class. Every entry is therefore filed under that single name, whoever calls, and
        /// objectType is the only way to record the caller.
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public void LogFatal(string message)
        {
            // With both arguments null, neither the type prefix nor an exception is added.
            this.LogFatal(message, null, null);
        }

        public void LogFatal(string message, Exception ex)
        {
            this.LogFatal(message, ex, null);
        }

        public void LogFatal(string message, Exception ex, Type objectType)
        {
            // Checking the level first skips the string formatting when fatal output is off; in
            // that case nothing is written.
            if (_logger.IsFatalEnabled)
            {
                // For example, with objectType typeof(System.String) and message "x", the text
                // becomes "Logging Assembly: System.String" followed by a line break and "x". The
                // inserted value is the type's FullName.
                if (objectType != null)
                    message = string.Format("Logging Assembly: {0}\r\n{1}", objectType.FullName, message);
                // The exception overload is used only when an exception is supplied, so its
                // details go with the entry.
                if (ex != null)
                {
                    _logger.Fatal(message, ex);
                }
                else
                {
                    _logger.Fatal(message);
                }
            }
        }

        public void LogError(string message)
        {
            this.LogError(message, null, null);
        }

        public void LogError(string message, Exception ex)
        {
            this.LogError(message, ex, null);
        }

        public void LogError(string message, Exception ex, Type objectType)
        {
            // The same steps as the fatal method, gated on the error level.
            if (_logger.IsErrorEnabled)
            {
                if (objectType != null)
                    message = string.Format("Logging Assembly: {0}\r\n{1}", objectType.FullName, message);
                if (ex != null)
                {
                    _logger.Error(message, ex);
                }
                else
                {
                    _logger.Error(message);
                }
            }
        }

        public void LogWarn(string message)
        {
            this.LogWarn(message, null, null);
        }

        public void LogWarn(string message, Exception ex)
        {
            this.LogWarn(message, ex, null);
        }

        public void LogWarn(string message, Exception ex, Type objectType)
        {
            // The same steps, gated on the warn level.
            if (_logger.IsWarnEnabled)
            {
                if (objectType != null)
                    message = string.Format("Logging Assembly: {0}\r\n{1}", objectType.FullName, message);
                if (ex != null)
                {
                    _logger.Warn(message, ex);
                }
                else
                {
                    _logger.Warn(message);
                }
            }
        }

        public void LogInfo(string message)
        {
            this.LogInfo(message, null, null);
        }

        public void LogInfo(string message, Exception ex)
        {
            this.LogInfo(message, ex, null);
        }

        public void LogInfo(string message, Exception ex, Type objectType)
        {
            // The same steps, gated on the info level.
            if (_logger.IsInfoEnabled)
            {
                if (objectType != null)
                    message = string.Format("Logging Assembly: {0}\r\n{1}", objectType.FullName, message);
                if (ex != null)
                {
                    _logger.Info(message, ex);
                }
                else
                {
                    _logger.Info(message);
                }
            }
        }

        public void LogDebug(string message)
        {
            this.LogDebug(message, null, null);
        }

        public void LogDebug(string message, Exception ex)
        {
            this.LogDebug(message, ex, null);
        }

        public void LogDebug(string message, Exception ex, Type objectType)
        {
            // The same steps, gated on the debug level.
            if (_logger.IsDebugEnabled)
            {
                if (objectType != null)
                    message = string.Format("Logging Assembly: {0}\r\n{1}", objectType.FullName, message);
                if (ex != null)
                {
                    _logger.Debug(message, ex);
                }
                else
                {
                    _logger.Debug(message);
                }
            }
        }
    }
}
