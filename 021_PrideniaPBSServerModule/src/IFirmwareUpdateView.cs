using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IFirmwareUpdateView : IFunctionBox
  {
    /// <summary>
    /// Enables controls from SD card availability and offline mode.
    /// </summary>
    void EnableUI(bool sdCardUseable, bool IsOfflineMode);
    /// <summary>Shows when the firmware was last updated (nothing before the first update).</summary>
    void ShowLastUpdate(System.DateTime lastUpdate);
    /// <summary>
    /// gets or sets the rootpath
    /// </summary>
    string StartDirectory { get; set; }
  }
}
