using Pridenia.PBS.Core.Contract;
using System;

namespace Pridenia.PBS.Core.BusinessObjects.Interface
{
    /// <summary>
    /// define the contract for workers that perform a long operation 
    /// requiring background threads and progress information
    /// </summary>
    public interface IProgressWorker
    {
        /// <summary>
        /// performs the actual work
        /// </summary>
        void DoWork();

        /// <summary>
        /// cancels the current worker
        /// </summary>
        void Cancel();

        /// <summary>
        /// whether the operation is already flagged for cancellation
        /// </summary>
        bool IsCanceled
        {
            // Only shows that cancellation was requested; the operation may still be running.
            get;
        }

        /// <summary>
        /// report the progress to caller 
        /// </summary>
        event ProgressUpdate Progress;

        /// <summary>
        /// is raised when operation has been completed
        /// </summary>
        event EventHandler<OperationCompleteArgs> OperationComplete;
    }

    /// <summary>
    /// Provides a ProgressUI to show during the operation instead of a Progress event, and has no
    /// Cancel method.
    /// </summary>
    public interface IProgressWorker2
    {
        /// <summary>
        /// get the progress UI assication to the progress worker
        /// to display during the operation
        /// </summary>
        ProgressUI Progress
        {
            get;
        }

        /// <summary>
        /// do the actual work in background thread
        /// </summary>
        void DoWork();

        /// <summary>
        /// called when the operation has completed
        /// </summary>
        event EventHandler<OperationCompleteArgs> OperationComplete;
    }
}
