/*
 * A serializable exception with no members of its own; each of its three constructors passes its
 * arguments unchanged to Exception.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    [Serializable]
    public class ActionCatalogException : Exception
    {
        public ActionCatalogException()
        {
        }

        public ActionCatalogException(string message) : base(message)
        {
        }

        public ActionCatalogException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
