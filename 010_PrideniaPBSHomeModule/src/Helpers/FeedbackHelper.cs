using System;
using System.Collections.Generic;

namespace Pridenia.PBS.HomeModule.Helpers
{
    /// <summary>
    /// Holds the feedback bar's current messages keyed by Guid. The caller keeps each returned id
    /// and passes it back on the next check.
    /// </summary>
    public class FeedbackHelper
    {
        private Dictionary<Guid, FeedbackListEntry> _messageList = new Dictionary<Guid, FeedbackListEntry>();

        /// <summary>
        /// anhand der Condition kann die Message aktualisiert bzw gelöscht oder erstellt werden.
        /// </summary>
        /// <param name="condition">wann soll was passieren</param>
        /// <param name="id">leere guid => neu vergeben, sonst aktualisieren bzw löschen</param>
        /// <param name="type">Error/Info/...</param>
        /// <param name="message">Text</param>
        /// <returns>Guid des Eintrags, leere Guid nach dem Löschen</returns>
        public Guid CheckSingleEntry(bool condition, Guid id, FeedbackEntryType type, string message)
        {
            if (condition)
            {
                if (id == Guid.Empty)
                {
                    id = Guid.NewGuid();

                    _messageList.Add(id, new FeedbackListEntry(id, type, message));
                }
                else
                {
                    // A non-empty id that is no longer in the list throws KeyNotFoundException
                    // here, so pass only ids this helper returned.
                    _messageList[id].Type = type;
                    _messageList[id].Message = message;
                }
            }
            else if (id != Guid.Empty)
            {
                _messageList.Remove(id);
                // An empty id means the next true condition adds a fresh entry with a new Guid.
                id = Guid.Empty;
            }

            return id;
        }

        public List<FeedbackListEntry> GetCurrentList()
        {
            List<FeedbackListEntry> list =new List<FeedbackListEntry>();

            // The list is new, but its entries are the stored objects, so edits to them change
            // this helper's entries.
            foreach (var key in _messageList.Keys)
            {
                list.Add(_messageList[key]);
            }

            return list;
        }
        
    }
}
