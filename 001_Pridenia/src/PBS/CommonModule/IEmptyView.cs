namespace Pridenia.PBS.CommonModule
{
    public interface IEmptyView
    {
        /// <summary>
        /// Shows or hides the grey bar at the top of the empty view.
        /// </summary>
        bool ShowTopPanel { set; }
    }
}
