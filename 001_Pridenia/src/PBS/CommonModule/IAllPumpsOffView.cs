/*
 * View contract whose presenter enables its buttons and shows two pump mode flags.
 */
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
  public interface IAllPumpsOffView : Pridenia.PBS.Infrastructure.Interface.IFunctionBox, Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    void EnableUI(bool enableButtons);
    void ShowMode(bool pumpsOff, bool pumpsAutomatic);
  }
}
