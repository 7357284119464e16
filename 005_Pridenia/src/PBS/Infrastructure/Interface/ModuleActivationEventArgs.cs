using System;

namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// Provides information about <see cref="EventHandler{TEventArgs}" /> events that carry
    /// a new series name.
    /// </summary>
    public class ModuleActivationEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the new series name.
        /// </summary>
        /// <value>The new series name.</value>
        public string NewSeriesName { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleActivationEventArgs"/> class.
        /// </summary>
        /// <param name="newSeriesName">The new series name.</param>
        public ModuleActivationEventArgs(string newSeriesName)
        {
            // Set only here because the setter is private. Handlers cannot change it, and null is
            // stored as given.
            NewSeriesName = newSeriesName;
        }
    }
}
