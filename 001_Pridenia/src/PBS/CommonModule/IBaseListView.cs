namespace Pridenia.PBS.CommonModule
{
  using Pridenia.PBS.Core.Contract;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;
  using Infragistics.Win.UltraWinTree;

  /// <summary>
  /// Interface definition for views that can display a list of objects (like heatercircuit, valve, pipesection...)
  /// </summary>
  public interface IBaseListView : Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    /// <summary>
    /// Sets up the grid before any list is bound to it.
    /// </summary>
    void InitGrid();
    /// <summary>
    /// Selects the row that matches both the key and the object type.
    /// </summary>
    void Select(string key, DataObjectType dataObjectType);
    /// <summary>
    /// Called after the data source is bound, for work that needs the rows.
    /// </summary>
    void AfterBindToList();
  }
}
