using System;
namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// Event args of "Eventtopic://ScrollScaleChanged": the scroll and scale a user dragged on one
    /// chart, with the time range they show, so the other charts and the time range editors follow.
    /// </summary>
    public class ScrollScaleChangedArgs : EventArgs
    {
        public double Scroll { get; private set; }
        public double Scale { get; private set; }
        public DateTime FromTime { get; private set; }
        public DateTime ToTime { get; private set; }

        public ScrollScaleChangedArgs(double scroll, double scale, DateTime fromTime, DateTime toTime)
        {
            this.Scroll = scroll;
            this.Scale = scale;
            this.FromTime = fromTime;
            this.ToTime = toTime;
        }
    }
}
