using System;

namespace Pridenia.PBS.Core.BusinessObjects.Interface
{
    /// <summary>
    /// Argument für die OperationComplete Events der klassen die TAsks ausführen
    /// </summary>
    public class OperationCompleteArgs : EventArgs
    {
        /// <summary>
        /// Success and Canceled are set only in the constructors, so a handler can rely on them not
        /// changing; Error stays settable.
        /// </summary>
        private bool _success;
        private bool _canceled;
        private Exception _exception;

        /// <summary>
        /// Null when the two-argument constructor was used, so handlers must check Error for null
        /// before reading it.
        /// </summary>
        public Exception Error
        {
            get { return _exception; }
            set { _exception = value; }
        }

        public bool Canceled
        {
            get { return _canceled; }
        }

        public bool Success
        {
            get { return _success; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="success"></param>
        /// <param name="canceled"></param>
        public OperationCompleteArgs(bool success, bool canceled, Exception ex)
        {
            _success = success;
            _canceled = canceled;
            _exception = ex;
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="success"></param>
        /// <param name="canceled"></param>
        public OperationCompleteArgs(bool success, bool canceled)
        {
            // Same as the three-argument form with a null exception; use it for success or plain
            // cancellation.
            _success = success;
            _canceled = canceled;
            _exception = null;
        }
    }
}
