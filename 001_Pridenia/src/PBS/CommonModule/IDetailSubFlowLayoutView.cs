namespace Pridenia.PBS.CommonModule
{
    public interface IDetailSubFlowLayoutView
    {
        /// <summary>
        /// Width given to every smart part shown in the sub flow workspace.
        /// </summary>
        int SmartPartWidth { get; set; }
    }
}
