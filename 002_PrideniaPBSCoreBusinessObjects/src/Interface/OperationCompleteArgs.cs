using System;

namespace Pridenia.PBS.Core.BusinessObjects.Interface
{
    /// <summary>
    /// event arguments that are used by the operatoin complete event
    /// </summary>
    public class OperationCompleteArgs : EventArgs
    {
        /// <summary>
        /// whether the operation finished successfully
        /// </summary>
        private bool _success;

        /// <summary>
        /// whether the operation was canceled
        /// </summary>
        private bool _canceled;

        /// <summary>
        /// set if an exception occured 
        /// </summary>
        private Exception _exception;

        #region properties

        /// <summary>
        /// the exception, if an exception occured
        /// </summary>
        public Exception Error
        {
            get { return _exception; }
            set { _exception = value; }
        }

        /// <summary>
        /// Only set by a constructor, so a canceled run is reported through this flag and not
        /// through Error.
        /// </summary>
        public bool Canceled
        {
            get { return _canceled; }
        }

        public bool Success
        {
            get { return _success; }
        }
        #endregion

        /// <summary>
        /// Error stays writable after construction, so a handler may attach an exception to args
        /// built without one.
        /// </summary>
        public OperationCompleteArgs(bool success,bool canceled,Exception ex)
        {
            _success = success;
            _canceled = canceled;
            _exception = ex;
        }

        /// <summary>
        /// Use when no exception is reported; Error starts null.
        /// </summary>
        public OperationCompleteArgs(bool success,bool canceled)
        {
            _success = success;
            _canceled = canceled;
            _exception = null;
        }
    }
}
