using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Function box of a single pump's deaeration: Start / Stop and the elapsed time.
    /// </summary>
    [SmartPart]
    public class SinglePumpDeaerationView : FunctionBoxTypeS1, ISinglePumpDeaerationView
    {
        public SinglePumpDeaerationView()
        {
            ulInfoText.Text = Resources.PumpModuleSinglePumpDeaerationViewNoTime;
        }

        public void SetPumpDeaerationRunning(bool running)
        {
            ubStart.Enabled = !running;
            ubStop.Enabled = running;
            SetActive(running);
        }

        public void BanPumpDeaeration()
        {
            ubStart.Enabled = ubStop.Enabled = false;
        }

        public void SetPumpDeaerationTime(TimeSpan currentTime, TimeSpan totalTime)
        {
            ulInfoText.Text = String.Format(Resources.PumpModuleSinglePumpDeaerationViewTimeFormat, currentTime, totalTime);
        }
    }
}
