namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Common interface for RUIs, RGBs, ZBGs, RTSsn
    /// </summary>
    public interface IHasName
    {
        /// <summary>属性: Name (string)</summary>
        /// <value>The name.</value>
        string Name { get; }

    }
}
