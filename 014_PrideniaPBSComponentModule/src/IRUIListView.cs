/*
 * Contract for a list view that shows a whole RUIs collection, handed over in one Bind call.
 */
#region

using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

#endregion

namespace Pridenia.PBS.ComponentModule
{
  public interface IRUIListView : IBaseListView, 
    IBaseView
  {
    void Bind(RUIs list);
  }
}
