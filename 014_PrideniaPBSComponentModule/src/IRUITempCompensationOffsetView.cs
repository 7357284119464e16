/*
 * Contract for a function-box view that binds a TempCompensationOffset item and lets the caller
 * enable or disable Save and Cancel separately.
 */
#region

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

#endregion

namespace Pridenia.PBS.ComponentModule
{
  public interface IRUITempCompensationOffsetView : IFunctionBox, IBaseView
  {
    void Bind(TempCompensationOffset item);
    void EnableSave(bool state);
    void EnableCancel(bool state);
  }
}
