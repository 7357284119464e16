/*
 * Contract for a view that shows one RUI item, which a caller supplies through Bind.
 */
#region

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

#endregion

namespace Pridenia.PBS.ComponentModule
{
  public interface IRUIIbnStatusInfoView : IBaseView
  {
    void Bind(RUI ruiItem);
  }
}
