using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// imposes features for all BusinessObject's that
    /// are read from DataObjects, to be able to dispatch
    /// certain datareaders at application/component start time
    /// </summary>
    public interface IBODataReader
    {
        /// <summary>
        /// forwards the event from event source FirstInReadComplete
        /// </summary>
        event EventHandler FirstReadInComplete;

        /// <summary>
        /// forwards property from source FirstReadInComplete
        /// </summary>
        /// <remarks>
        /// because if FistReadInComplete-event occurs
        /// before consumer reaches initialization stage,
        /// subsequent waiting on the event will cause ever
        /// lasting stalling therefore ...
        /// </remarks>
        bool IsFirstReadInComplete { get; }
    }
}
