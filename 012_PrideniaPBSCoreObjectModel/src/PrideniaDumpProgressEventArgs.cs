namespace Pridenia.PBS.Core.ObjectModel
{
    using System;

    /// <summary>
    /// Progress report for a dump download counted in steps, not bytes; the final report has
    /// Completed set.
    /// </summary>
    public class PrideniaDumpProgressEventArgs : EventArgs
    {
        /// <summary>Gets the total steps of a pridenia dump download.</summary>
        public int TotalSteps { get; private set; }

        /// <summary>Gets the current step.</summary>
        public int CurrentStep { get; private set; }

        /// <summary>Gets a value indicating whether completed.</summary>
        public bool Completed { get; private set; }

        /// <summary>Gets the error.</summary>
        public Exception Error { get; private set; }

        /// <summary>Initializes a new instance of the <see cref="PrideniaDumpProgressEventArgs"/> class.</summary>
        /// <param name="totalSteps">The total steps.</param>
        /// <param name="currentStep">The actual step.</param>
        public PrideniaDumpProgressEventArgs(int totalSteps, int currentStep) : this(totalSteps, currentStep, false, null)
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="PrideniaDumpProgressEventArgs"/> class.</summary>
        /// <param name="totalSteps">The total steps.</param>
        /// <param name="currentStep">The actual step.</param>
        /// <param name="completed">The completed.</param>
        public PrideniaDumpProgressEventArgs(int totalSteps, int currentStep, bool completed) : this(totalSteps, currentStep, completed, null)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PrideniaDumpProgressEventArgs"/> class.</summary>
        /// <param name="totalSteps">The total steps.</param>
        /// <param name="currentStep">The actual step.</param>
        /// <param name="completed">The completed.</param>
        /// <param name="error">The error.</param>
        public PrideniaDumpProgressEventArgs(int totalSteps, int currentStep, bool completed, Exception error)
        {
            this.TotalSteps = totalSteps;
            this.CurrentStep = currentStep;
            this.Error = error;
            this.Completed = completed;
        }
    }
}
