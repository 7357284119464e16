using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter of a single pump's deaeration: Start and Stop switch the pump's deaeration run
    /// mode, the view follows the running state and the run times the pump reports. While all
    /// pumps deaerate, the single pump can be neither started nor stopped.
    /// </summary>
    public class SinglePumpDeaerationViewPresenter : StateItemPresenter<ISinglePumpDeaerationView, PumpDeaeration>
    {
        public SinglePumpDeaerationViewPresenter()
            : base("State://SinglePumpDeaerationItem")
        { }

        [State("State://SinglePumpDeaerationItem")]
        public PumpDeaeration PumpDeaeration
        {
            get { return Item; }
            set { Item = value; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
            UpdateView();
        }

        protected override void UpdateView()
        {
            PumpDeaeration deaeration = Item;
            if (View == null || deaeration == null)
                return;

            if (deaeration.GlobalPumpDeaerationActive)
            {
                View.BanPumpDeaeration();
                return;
            }
            View.SetPumpDeaerationRunning(deaeration.PumpDeaerationActive);
            // The pump gives its run times in seconds.
            View.SetPumpDeaerationTime(TimeSpan.FromSeconds(deaeration.PumpDeaerationCurrentRuntime),
                TimeSpan.FromSeconds(deaeration.PumpDeaerationTotalRuntime));
        }

        public void ClickStart()
        {
            try
            {
                SetActive(true);
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.PumpModuleSinglePumpDeaerationViewStartFailure, ex);
            }
        }

        public void ClickStop()
        {
            try
            {
                SetActive(false);
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.PumpModuleSinglePumpDeaerationViewStopFailure, ex);
            }
        }

        private void SetActive(bool active)
        {
            Item.PumpDeaerationActive = active;
            Item.ApplyEdit();
            Item.Save();
            UpdateView();
        }
    }
}
