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
    public class SinglePumpDeaerationViewPresenter : BasePresenter<ISinglePumpDeaerationView>
    {
        private PumpDeaeration _pumpDeaeration;

        [State("State://SinglePumpDeaerationItem")]
        public PumpDeaeration PumpDeaeration
        {
            get { return _pumpDeaeration; }
            set
            {
                if (_pumpDeaeration != null)
                    _pumpDeaeration.PropertyChanged -= PumpDeaeration_PropertyChanged;

                _pumpDeaeration = value;

                if (_pumpDeaeration != null)
                    _pumpDeaeration.PropertyChanged += PumpDeaeration_PropertyChanged;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += State_StateChanged;
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
            UpdateView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://SinglePumpDeaerationItem")
            {
                PumpDeaeration = (PumpDeaeration)e.NewValue;
                UpdateView();
            }
        }

        private void PumpDeaeration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            if (View == null || _pumpDeaeration == null)
                return;

            if (_pumpDeaeration.GlobalPumpDeaerationActive)
            {
                View.BanPumpDeaeration();
                return;
            }
            View.SetPumpDeaerationRunning(_pumpDeaeration.PumpDeaerationActive);
            // The pump gives its run times in seconds.
            View.SetPumpDeaerationTime(TimeSpan.FromSeconds(_pumpDeaeration.PumpDeaerationCurrentRuntime),
                TimeSpan.FromSeconds(_pumpDeaeration.PumpDeaerationTotalRuntime));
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
            _pumpDeaeration.PumpDeaerationActive = active;
            _pumpDeaeration.ApplyEdit();
            _pumpDeaeration.Save();
            UpdateView();
        }

        protected override void Dispose(bool disposing)
        {
            if (_pumpDeaeration != null)
            {
                _pumpDeaeration.PropertyChanged -= PumpDeaeration_PropertyChanged;
                _pumpDeaeration.Dispose();
                _pumpDeaeration = null;
            }
            base.Dispose(disposing);
        }
    }
}
