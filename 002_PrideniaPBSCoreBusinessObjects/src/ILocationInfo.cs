using Pridenia.PBS.Core.Contract;
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Planned counts sit beside teached counts, so comparing them shows how far teach-in has got.
    /// </summary>
    public interface ILocationInfo : INameInfo
    {
        string Name { get; }
        string Description { get; }
        int PlannedPumps { get; }
        int PlannedRUIs { get; }
        int TeachedPumps { get; }
        int TeachedRUIs { get; }

        /// <summary>
        /// Orders Pump or RUI object to blink for testing purposes
        /// </summary>
        /// <param name="blink"></param>
        void LetComponentsBlink(Boolean blink);
    }
}
