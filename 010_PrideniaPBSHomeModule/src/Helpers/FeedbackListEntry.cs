/*
 * Holds one feedback message with its Guid and kind. FeedbackHelper.CheckSingleEntry creates each
 * entry and stores it in a dictionary keyed by that same Guid, then later overwrites Type and
 * Message in place.
 */
using System;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.HomeModule.Helpers
{
    public class FeedbackListEntry 
    {
        private Guid _id;
        private FeedbackEntryType _type;
        private string _message;
        /// <summary>
        /// Setting Id after the entry is stored leaves the dictionary key in FeedbackHelper
        /// unchanged.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set
            {
                _id = value;

            }
        }
        public FeedbackEntryType Type
        {
            get { return _type; }
            set
            {
                _type = value;

            }
        }
        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;

            }
        }

        /// <summary>
        /// Accepts any id and message, including null, without checks.
        /// </summary>
        public FeedbackListEntry(Guid id, FeedbackEntryType type, string message)
        {
            Id = id;
            Type = type;
            Message = message;
        }
    }
}
