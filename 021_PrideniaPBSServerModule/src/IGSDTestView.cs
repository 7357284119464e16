/*
 * Function box contract whose single call toggles the start button.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IGSDTestView : IFunctionBox
  {
    void EnableUI(bool enableStartBtn);
  }
}
