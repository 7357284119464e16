/*
 * Logs messages at five levels: Fatal, Error, Warn, Info and Debug. Each level has three
 * overloads: the message alone, with an exception, and with an exception plus the type of the
 * object that logs.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface ILoggingService
    {
        #region Methods

        void LogFatal(string message);
        void LogFatal(string message, Exception ex);
        void LogFatal(string message, Exception ex, Type objectType);

        void LogError(string message);
        void LogError(string message, Exception ex);
        void LogError(string message, Exception ex, Type objectType);

        void LogWarn(string messagex);
        void LogWarn(string message, Exception ex);
        void LogWarn(string message, Exception ex, Type objectType);

        void LogInfo(string message);
        void LogInfo(string message, Exception ex);
        void LogInfo(string message, Exception ex, Type objectType);

        void LogDebug(string message);
        void LogDebug(string message, Exception ex);
        /// <summary>
        /// RibbonHelper uses this overload to log a failed command wiring, passing its own type.
        /// </summary>
        void LogDebug(string message, Exception ex, Type objectType);

        #endregion
    }
}
