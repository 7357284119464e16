/*
 * Function box view that shows a DateTime and toggles save and cancel separately.
 */
using System;

namespace Pridenia.PBS.CommonModule
{
  public interface IEditDateTimeView : Pridenia.PBS.Infrastructure.Interface.IFunctionBox, Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    void Update(DateTime dateTime);
    void EnableGui(bool saveEnabled, bool cancelEnabled);
  }
}
