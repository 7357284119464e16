/*
 * Contract for a function-box view of single-pump deaeration: callers switch its running state,
 * ban it, and pass the current and total times.
 */
#region

using System;
using Pridenia.PBS.Infrastructure.Interface;

#endregion

namespace Pridenia.PBS.ComponentModule
{
  public interface ISinglePumpDeaerationView : IFunctionBox, IBaseView
  {
    void SetPumpDeaerationRunning(bool running);

    void BanPumpDeaeration();

    void SetPumpDeaerationTime(TimeSpan currentTime, TimeSpan totalTime);
  }
}
