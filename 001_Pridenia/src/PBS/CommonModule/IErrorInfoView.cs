/*
 * Base view, not a function box, bound to one IErrorText.
 */
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
  public interface IErrorInfoView : Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    void Bind(IErrorText errorData);
  }
}
