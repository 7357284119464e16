/*
 * Shows a single pump's deaeration as Start and Stop buttons and an info text with the run time.
 * The injected presenter drives it through SetPumpDeaerationRunning, BanPumpDeaeration and
 * SetPumpDeaerationTime, and receives the button clicks. OnLoad lets the presenter start, and
 * Dispose disposes it.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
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
        private SinglePumpDeaerationViewPresenter _presenter;

        [CreateNew]
        public SinglePumpDeaerationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public SinglePumpDeaerationView()
        {
            ulInfoText.Text = Resources.PumpModuleSinglePumpDeaerationViewNoTime;
            ubStart.Click += (s, e) => _presenter.ClickStart();
            ubStop.Click += (s, e) => _presenter.ClickStop();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void SetPumpDeaerationRunning(bool running)
        {
            // Exactly one of the two buttons is enabled: Start while idle, Stop while running.
            ubStart.Enabled = !running;
            ubStop.Enabled = running;
            SetActive(running);
        }

        public void BanPumpDeaeration()
        {
            // Disables both buttons and leaves the info text as it was.
            ubStart.Enabled = ubStop.Enabled = false;
        }

        public void SetPumpDeaerationTime(TimeSpan currentTime, TimeSpan totalTime)
        {
            // Reads the running state from the Stop button, so it must follow
            // SetPumpDeaerationRunning. A stopped pump or a zero total shows the no-time text;
            // otherwise, for example, 30 s of 600 s fills the resource format with both spans.
            ulInfoText.Text = ubStop.Enabled && totalTime > TimeSpan.Zero
                ? String.Format(Resources.PumpModuleSinglePumpDeaerationViewTimeFormat, currentTime, totalTime)
                : Resources.PumpModuleSinglePumpDeaerationViewNoTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}
