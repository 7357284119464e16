/*
 * Carries one progress report of a file transfer: the byte total, the bytes moved so far, a
 * percentage, and whether the transfer has finished and with what error. The shorter constructors
 * chain to the five-argument one, filling in Completed as false and Error as null when those are
 * omitted.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using System;

    public class FileTransferProgressEventArgs : EventArgs
    {
        public long TotalBytes { get; private set; }
        public long CurrentBytes { get; private set; }
        public int Percentage { get; private set; }
        public bool Completed { get; private set; }
        public Exception Error { get; private set; }

        public FileTransferProgressEventArgs(long totalCount, long actualCount, int percent)
            : this(totalCount, actualCount, percent, false, null)
        {
        }

        public FileTransferProgressEventArgs(long totalCount, long actualCount, int percent, bool completed)
            : this(totalCount, actualCount, percent, completed, null)
        {
        }

        /// <summary>
        /// Percentage is stored exactly as given and is never derived from the two byte counts.
        /// </summary>
        public FileTransferProgressEventArgs(long totalCount, long actualCount, int percentage, bool completed, Exception error)
        {
            TotalBytes = totalCount;
            CurrentBytes = actualCount;
            Percentage = percentage;
            Error = error;
            Completed = completed;
        }
    }
}
