using System;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
  public interface IAllPumpDeaerationView : Pridenia.PBS.Infrastructure.Interface.IFunctionBox, Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    /// <summary>
    /// Switches the view between running and stopped deaeration.
    /// </summary>
    void SetPumpDeaerationRunning(bool running);

    void BanPumpDeaeration();

    /// <summary>
    /// Shows how far the run has got: currentTime out of totalTime, or no time when not running.
    /// </summary>
    void SetPumpDeaerationTime(TimeSpan currentTime, TimeSpan totalTime, bool running);

    /// <summary>
    /// Shows that a started deaeration is still being prepared.
    /// </summary>
    void SetPumpDeaerationPrepare();
  }
}
