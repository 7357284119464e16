/*
 * Exception type with the three usual constructors, holding only a message and an optional inner
 * exception, nothing else.
 */
using System;

namespace Pridenia.PBS.Core.General
{
    public class LoginAttemptsReachedException : Exception
    {
        public LoginAttemptsReachedException()
        { }

        public LoginAttemptsReachedException(string message) : base(message)
        { }

        public LoginAttemptsReachedException(string message, Exception innerException) : base (message, innerException)
        { }
    }
}
