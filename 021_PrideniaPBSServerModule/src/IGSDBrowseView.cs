/*
 * Function box contract for GSD browsing: binds the browse item and enables controls from SD card,
 * directory name and offline flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IGSDBrowseView : IFunctionBox
  {
    void Bind(GSDBrowse GsdBrowseItem);
    void EnableUI(bool SdCardExists, bool SdCardReadOnly, bool InvalidDirName, bool IsOfflineMode);
  }
}
