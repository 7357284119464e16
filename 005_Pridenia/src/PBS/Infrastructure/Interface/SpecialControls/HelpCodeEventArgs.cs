namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    using System;


    /// <summary>
    /// Stores the information which help code should be shown.
    /// </summary>
    public class HelpCodeEventArgs : EventArgs
    {
        /// <summary>
        /// The HelpCode which should be used.
        /// </summary>
        public string HelpCode { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="HelpCodeEventArgs"/> class.
        /// </summary>
        /// <param name="helpCode">The help code.</param>
        public HelpCodeEventArgs(string helpCode)
        {
            HelpCode = helpCode;
        }
    }
}
