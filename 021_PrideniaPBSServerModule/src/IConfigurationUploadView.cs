using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IConfigurationUploadView : IFunctionBox
  {
    /// <summary>
    /// Enables controls from SD card availability and offline mode.
    /// </summary>
    void EnableUI(bool sdCardUseable, bool IsOfflineMode);
    /// <summary>
    /// setting or getting start dir
    /// </summary>
    string StartDirectory { get; set; }
  }
}
