/*
 * Function box view that shows single-pump deaeration running state, elapsed and total time, or a
 * ban.
 */
using System;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    public interface ISinglePumpDeaerationView : IFunctionBox, IBaseView
    {
        void SetPumpDeaerationRunning(bool running);
        void BanPumpDeaeration();
        void SetPumpDeaerationTime(TimeSpan currentTime, TimeSpan totalTime);
    }
}
