using System;
namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// Event args for the event that is published when the user selects a file to write the data to
    /// </summary>
    public class ExportDataEventArgs : EventArgs
    {
        /// <summary>
        /// Filename containing the selected file
        /// </summary>
        public string Filename { get; private set; }
        /// <summary>
        /// Time range to export
        /// </summary>
        public DateTime TimeRangeMin { get; private set; }
        /// <summary>
        /// Time range to export
        /// </summary>
        public DateTime TimeRangeMax { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportDataEventArgs"/> class.
        /// </summary>
        /// <param name="filename">Filename containing the selected file</param>
        /// <param name="timeRangeMin">Time range to export</param>
        /// <param name="timeRangeMax">Time range to export</param>
        public ExportDataEventArgs(string filename, DateTime timeRangeMin, DateTime timeRangeMax)
        {
            // The file name and both bounds are stored as given; nothing checks that the file
            // exists or that the minimum lies before the maximum.
            this.Filename = filename;
            // The presenter passes the range from the last time filter it received, so this stays
            // DateTime's default value if no filter was ever set.
            this.TimeRangeMin = timeRangeMin;
            this.TimeRangeMax = timeRangeMax;
        }
    }
}
