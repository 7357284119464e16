using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Informs about Errors currently active in Object represented
    /// </summary>
    public interface IErrorText : ICslaBase
    {
        /// <summary>
        /// Returns the error text to display
        /// </summary>
        /// <remarks>
        /// in case of several different errors these can be
        /// reported by using a delimiter as parameter set in
        /// config data
        /// </remarks>
        string ErrorText { get; }
    }
}
