using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    public class LEDStatusViewPresenter : BasePresenter<ILEDStatusView>
    {
        private LedFlash _ledFlash;
        /// <summary>
        /// The key here must match the string compared in State_StateChanged.
        /// </summary>
        [State("State://LEDItem")]
        public LedFlash LedFlash
        {
            get => _ledFlash;
            set
            {
                // Unhooks the previous item so that only the current one drives the view. Null is
                // allowed both before and after.
                if (_ledFlash != null)
                    _ledFlash.PropertyChanged -= LedFlash_PropertyChanged;
                _ledFlash = value;
                if (_ledFlash != null)
                    _ledFlash.PropertyChanged += LedFlash_PropertyChanged;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += State_StateChanged;
            // Locks the view when the core service reports offline mode.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://LEDItem")
            {
                LedFlash = (LedFlash)e.NewValue;
                Bind();
                View.SetChanged(LedFlash.IsDirty);
            }
        }

        private void LedFlash_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUI();
            View.SetChanged(LedFlash.IsDirty);
        }

        private void Bind()
        {
            // Guards against a state change that arrives before the view is set or that carries no
            // item.
            if (View != null && LedFlash != null)
            {
                View.Bind(LedFlash);
                UpdateUI();
            }
        }

        private void UpdateUI()
        {
            if (View != null && LedFlash != null)
                View.EnableGui(LedFlash.IsSavable, LedFlash.IsDirty, LedFlash.IsActive);
        }

        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the pending edit before Save persists it. An exception from
                // either call is logged and shown.
                LedFlash.ApplyEdit();
                LedFlash.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ComponentModuleLEDStatusViewSaveLEDStatusFailed, ex);
            }
        }
        public void ClickCancel()
        {
            try
            {
                // Reverts the item's uncommitted edits. The bindings then show the restored
                // values.
                LedFlash.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ComponentModuleLEDStatusViewCancelLEDStatusFailed, ex);
            }
        }

        public void Stop()
        {
            // Sets both modes to 0, a value that is not one of the combo boxes' choices (1 and 2),
            // and then saves through the same path as the Start button.
            LedFlash.RedLedMode = 0;
            LedFlash.GreenLedMode = 0;
            ClickSave();
        }

        protected override void Dispose(bool disposing)
        {
            // WorkItem may still be null if the presenter is disposed before it was attached.
            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;
            if (_ledFlash != null)
            {
                _ledFlash.PropertyChanged -= LedFlash_PropertyChanged;
                // The presenter owns and disposes the item it last received.
                _ledFlash.Dispose();
                _ledFlash = null;
            }
            base.Dispose(disposing);
        }
    }
}
