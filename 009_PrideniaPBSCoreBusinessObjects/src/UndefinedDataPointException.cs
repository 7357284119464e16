/*
 * Exception with the three usual constructors, each passing its message and inner exception
 * unchanged to Exception.
 */
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class UndefinedDataPointException : Exception
    {
        public UndefinedDataPointException()
        {
        }

        public UndefinedDataPointException(string message)
            : base(message)
        {
        }

        public UndefinedDataPointException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
