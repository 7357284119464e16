/*
 * List view contract that binds a HeaterCircuits collection.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
  public interface IHeaterCircuitListView : IBaseListView
  {
    void Bind(HeaterCircuits list);
  }
}
