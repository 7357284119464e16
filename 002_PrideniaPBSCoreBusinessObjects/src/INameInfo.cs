using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// BusinessObjects possessing a type delegating name, should represent themselves by a full name.
    /// </summary>
    public interface INameInfo : ICslaBase
    {
        /// <summary>
        /// Type with the ability to provide a real object name is asked to supply an id.
        /// </summary>
        /// <remarks>
        /// Subsystem, RoomGroup, Room, InternalDevice (RUI/Pump), EIB, Mru and DcProtocol can current be asked.
        /// </remarks>
        string FullName { get; }
    }
}
