using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{

    public class PumpDesignSpeedViewPresenter : BasePresenter<IPumpDesignSpeedView>
    {
        private PumpDesignSpeed _pumpDesignSpeed;
        [State("State://PumpDesignSpeedItem")]
        public PumpDesignSpeed PumpDesignSpeed
        {
            get => _pumpDesignSpeed;
            set
            {
                // Removal with a fresh delegate works because delegates compare equal by target
                // and method.
                if (_pumpDesignSpeed != null)
                    _pumpDesignSpeed.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PumpDesignSpeed_PropertyChanged);
                _pumpDesignSpeed = value;
                if (_pumpDesignSpeed != null)
                    _pumpDesignSpeed.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PumpDesignSpeed_PropertyChanged);
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
            // Locks the view when the core service reports offline mode.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://PumpDesignSpeedItem")
            {
                // Replaces and rewires the tracked item before binding, so Bind and UpdateUI see
                // the new value.
                PumpDesignSpeed = (PumpDesignSpeed)e.NewValue;
                Bind();
                UpdateUI();
            }
        }

        private void PumpDesignSpeed_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateUI();
        }

        private void Bind()
        {
            // Skips the call when the view is not set yet or the state entry holds no item.
            if (View != null && PumpDesignSpeed != null)
                View.Bind(PumpDesignSpeed);
        }

        private void UpdateUI()
        {
            if (View != null && PumpDesignSpeed != null)
            {
                // Both flags come from IsDirty, so Accept and Cancel are enabled together. A clean
                // item disables both.
                View.UpdateUI(PumpDesignSpeed.IsDirty, PumpDesignSpeed.IsDirty);
                // Refreshed on every property change, so the label follows ActivatedDesignSpeed
                // without a binding.
                View.UpdateActualSpeedValue(PumpDesignSpeed.ActivatedDesignSpeed);
                View.SetChanged(PumpDesignSpeed.IsDirty);
            }
        }

        public void ClickSave()
        {
            try
            {
                // Commits the pending edit, then persists it. Any exception is logged and shown
                // instead of propagating to the click handler.
                PumpDesignSpeed.ApplyEdit();
                PumpDesignSpeed.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.PumpModulePumpDesignSpeedViewSavePumpDesignSpeedFailed, ex);
            }
        }
        public void ClickCancel()
        {
            try
            {
                // Reverts uncommitted edits, and the bound editor shows the restored speed.
                PumpDesignSpeed.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.PumpModulePumpDesignSpeedViewCancelPumpDesignSpeedFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // WorkItem may be null if the view was never attached.
            if (WorkItem != null)
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            if (_pumpDesignSpeed != null)
            {
                _pumpDesignSpeed.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PumpDesignSpeed_PropertyChanged);
                // The presenter disposes the item it last received from state.
                _pumpDesignSpeed.Dispose();
                _pumpDesignSpeed = null;
            }
            base.Dispose(disposing);
        }
    }
}
