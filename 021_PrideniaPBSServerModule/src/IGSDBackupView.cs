/*
 * Function box contract whose controls are enabled by whether a GSD is available.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IGSDBackupView : IFunctionBox
  {
    void EnableGui(bool gsdAvailable);
  }
}
