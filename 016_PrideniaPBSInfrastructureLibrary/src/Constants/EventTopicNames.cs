namespace Pridenia.PBS.Infrastructure.Library.Constants
{
    /// <summary>
    /// Derives from the interface topic names, so both sets are reachable through this class.
    /// </summary>
    public class EventTopicNames : Pridenia.PBS.Infrastructure.Interface.Constants.EventTopicNames
    {

        /// <summary>
        /// the current view should take the whole screen (no header, nor footer, no navigation pane)
        /// </summary>
        public const string ExpandedView = "EventTopic://ExpandedView";
    }
}
