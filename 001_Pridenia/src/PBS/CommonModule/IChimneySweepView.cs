/*
 * Function box view that is bound to a single ChimneySweep item.
 */
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
  public interface IChimneySweepView : Pridenia.PBS.Infrastructure.Interface.IFunctionBox, Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    void Bind(ChimneySweep chimneySweepItem);
  }
}
