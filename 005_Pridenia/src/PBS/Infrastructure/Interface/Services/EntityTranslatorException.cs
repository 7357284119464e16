/*
 * Exception type with the three usual constructors (none, message, message with inner exception),
 * each passing straight to Exception; marked serializable.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    using System;

    [Serializable]
    public class EntityTranslatorException : Exception
    {
        public EntityTranslatorException()
        {
        }

        public EntityTranslatorException(string message) : base(message)
        {
        }

        public EntityTranslatorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
