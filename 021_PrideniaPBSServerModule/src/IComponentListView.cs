/*
 * List view contract that binds a Components collection.
 */
namespace Pridenia.PBS.ServerModule
{
  public interface IComponentListView : Pridenia.PBS.CommonModule.IBaseListView
  {
    void Bind(Pridenia.PBS.Core.BusinessObjects.Components components);
  }
}
