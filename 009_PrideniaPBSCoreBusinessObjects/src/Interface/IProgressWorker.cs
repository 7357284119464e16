using System;
using Pridenia.PBS.Core.Contract;
using System.Windows.Forms;

namespace Pridenia.PBS.Core.BusinessObjects.Interface
{
    /// <summary>
    /// Basisinterface für busyklassen oder StaTic Methods(ie Save) die alle eine kleine Animation(progress Forms) anzeigen sollen
    /// </summary>
    public interface IProgressWorker
    {
        /// <summary>
        /// Start mit der ausführung des Requess.
        /// </summary>
        void DoWork();

        /// <summary>
        /// Stops the save. Only after checkBefore is finished all changed DataObjects are saved
        /// </summary>
        void Cancel();

        /// <summary>
        /// Gibt an ob die objekt save methode abgebrochen wurde
        /// </summary>
        bool IsCanceled
        {
            // Read-only here; whether Cancel sets it at once or only after the running step ends
            // depends on the implementation.
            get;
        }

        /// <summary>
        /// Called when the progress changes
        /// </summary>
        event ProgressUpdate Progress;


        /// <summary>
        /// Raised when the save completes. May be due to completion, cancellation, 
        /// or error.
        /// </summary>
        event EventHandler<OperationCompleteArgs> OperationComplete;

    }

    /// <summary>
    /// Unlike IProgressWorker, progress is exposed as a ProgressUI property instead of an event,
    /// and there is no Cancel or IsCanceled.
    /// </summary>
    public interface IProgressWorker2
    {
        ProgressUI Progress { get; }

        /// <summary>
        /// Start the INIT execution.
        /// </summary>
        void DoWork();

        /// <summary>
        /// Consumers should look at Success, Canceled and Error on the args instead of assuming
        /// success when this fires.
        /// </summary>
        event EventHandler<OperationCompleteArgs> OperationComplete;

    }
}
