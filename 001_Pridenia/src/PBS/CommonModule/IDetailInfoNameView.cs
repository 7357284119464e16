/*
 * Binds an INameInfo; unlike its sibling views it extends no base interface.
 */
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
  public interface IDetailInfoNameView
  {
    void Bind(INameInfo nameInfo);
  }
}
