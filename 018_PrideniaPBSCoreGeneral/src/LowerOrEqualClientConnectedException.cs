/*
 * Exception type with the three usual constructors. It carries only a message and an optional
 * inner exception and adds no fields of its own.
 */
using System;

namespace Pridenia.PBS.Core.General
{
    public class LowerOrEqualClientConnectedException : Exception
    {
        public LowerOrEqualClientConnectedException()
        { }

        public LowerOrEqualClientConnectedException(string message) : base(message)
        { }

        public LowerOrEqualClientConnectedException(string message, Exception innerException) : base (message, innerException)
        { }
    }
}
