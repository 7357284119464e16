/*
 * Defines an exception type whose three constructors only forward to Exception, so it carries
 * nothing beyond a message and an inner exception.
 */
using System;
using System.Data.SqlClient;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class InvalidGPFException : Exception
    {
        public InvalidGPFException() : base()
        {

        }

        public InvalidGPFException(string message) : base(message)
        {

        }

        public InvalidGPFException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
