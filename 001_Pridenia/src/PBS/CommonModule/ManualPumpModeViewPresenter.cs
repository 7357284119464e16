using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Csla;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule
{
    public class ManualPumpModeViewPresenter : BasePresenter<IManualPumpModeView>
    {
        /// <summary>
        /// Current pump object; assign it only through the PumpManualMode property so the
        /// PropertyChanged handler moves with it.
        /// </summary>
        private PumpManualMode _pumpManualMode;
        private SystemState _systemState;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and may touch the view directly; it is
        /// used as a one-shot that ends the "no valid values" display.
        /// </summary>
        private Timer _Timer = new Timer();

        private Dictionary<string, Guid> _testInfoIds = new Dictionary<string, Guid>();

        [State("State://PumpManualModeItem")]
        public PumpManualMode PumpManualMode
        {
            get { return _pumpManualMode; }
            // The handler is detached from the old instance before the swap, so a replaced object
            // can no longer redraw this view; assigning null only detaches.
            set
            {
                // Handly over a new source instance
                if (_pumpManualMode != null)
                {
                    _pumpManualMode.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PumpManualMode_PropertyChanged);
                }

                _pumpManualMode = value;

                if (_pumpManualMode != null)
                {
                    _pumpManualMode.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PumpManualMode_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Pointer to the  State instance
        /// </summary>
        public SystemState SystemState
        {
            get { return _systemState; }
            // Same handler swap as PumpManualMode; the held instance is the process-wide
            // singleton, so detaching matters for letting this presenter be released.
            set
            {
                // Handly over a new source instance
                if (_systemState != null)
                {
                    _systemState.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(SystemState_PropertyChanged);
                }

                _systemState = value;

                if (_systemState != null)
                {
                    _systemState.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SystemState_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Subscribes to state changes, locks the view when the core service is offline and hooks
        /// the timer once per view set; binding waits for the state item to arrive.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
            this.View.LockViewForOfflineMode(this.CoreService.IsOfflineMode);
            _Timer.Tick += _Timer_Tick;
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Any other state key is ignored. SystemState is filled lazily here, before Bind, because
        /// UpdateView reads ChimneySweepActive from it.
        /// </summary>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://PumpManualModeItem")
            {
                this.PumpManualMode = (PumpManualMode)e.NewValue;

                if (this.SystemState == null)
                {
                    this.SystemState = Core.BusinessObjects.SystemState.Instance;
                }

                this.Bind();
                View.SetChanged(PumpManualMode.IsDirty);
            }
        }

        /// <summary>
        /// Every property change redraws the whole view and re-reports IsDirty, so the changed flag
        /// follows edits as they are made.
        /// </summary>
        void PumpManualMode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateView();
            View.SetChanged(PumpManualMode.IsDirty);
        }

        /// <summary>
        /// Stops first so the timer fires only once per activation, then clears the indicator.
        /// </summary>
        void _Timer_Tick(object sender, EventArgs e)
        {
            _Timer.Stop();
            View.ShowNoValidValues(false);
        }

        /// <summary>
        /// Only ChimneySweepActive affects the view; other SystemState changes are ignored.
        /// </summary>
        void SystemState_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ChimneySweepActive")
            {
                UpdateView();
            }
        }

        /// <summary>
        /// Does nothing until a view exists; the 0–5000 range is set before binding so the bound
        /// value is shown within it.
        /// </summary>
        private void Bind()
        {
            if (this.View != null)
            {
                this.View.SetMinMax(0, 5000);
                this.View.Bind(this._pumpManualMode);
                this.UpdateView();
            }
        }

        /// <summary>
        /// Requires SystemState to be set. State_StateChanged assigns it before the first Bind.
        /// </summary>
        public void UpdateView()
        {
            this.View.UpdateUI(this._pumpManualMode, this.SystemState.ChimneySweepActive);
        }

        /// <summary>
        /// CSLA CancelEdit rolls the object back to its last edit level; a failure is logged and
        /// shown, not rethrown.
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                this._pumpManualMode.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.CommonModuleManualPumpModeViewCancelFailed, ex);
            }
        }

        /// <summary>
        /// The information box appears before the try block, so an error there is not caught below.
        /// Save returns a new instance. Assigning it through the property moves the change handler,
        /// and Bind points the view at it. Worked interval: FastUpdateCycleValue 2 gives 2000 ms,
        /// raised to the 5000 ms floor; 10 gives 10000 ms.
        /// </summary>
        public void ClickActivate()
        {
            ShowInformation();
            try
            {
                using (new Pridenia.PBS.Infrastructure.Interface.AppUtils.WaitCursor())
                {
                    _pumpManualMode.ManualModeActive = true;
                    _pumpManualMode.ApplyEdit();
                    this.PumpManualMode = (PumpManualMode)_pumpManualMode.Save();
                    this.Bind();

                    if (_pumpManualMode.HasActualMotorSpeed)
                    {
                        _Timer.Interval = Pridenia.PBS.Core.BusinessObjects.SystemState.Instance.FastUpdateCycleValue * 1000;
                        if (_Timer.Interval < 5000)
                        {
                            _Timer.Interval = 5000;
                        }
                        View.ShowNoValidValues(true);
                        _Timer.Start();
                    }
                    else
                    {
                        View.ShowNoValidValues(false);
                        _Timer.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.CommonModuleManualPumpModeViewSaveFailed, ex);
            }
        }

        /// <summary>
        /// Unlike activation, this does not save or replace the instance; Deactivate acts on the
        /// current object and the view stays bound to it. Any pending "no valid values" display is
        /// cleared at once.
        /// </summary>
        public void ClickDeactivate()
        {
            try
            {
                using (new Pridenia.PBS.Infrastructure.Interface.AppUtils.WaitCursor())
                {
                    _pumpManualMode.ManualModeActive = false;
                    _pumpManualMode.ApplyEdit();
                    _pumpManualMode.Deactivate();

                    View.ShowNoValidValues(false);
                    _Timer.Stop();
                }
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.CommonModuleManualPumpModeViewSaveFailed, ex);
            }
        }

        /// <summary>
        /// The single-pump object type gets its own text and header; every other type gets the
        /// general manual-mode message.
        /// </summary>
        public void ShowInformation()
        {
            if (_pumpManualMode.DataObjectType == Pridenia.PBS.Core.Contract.DataObjectType.SinglePumpManual)
            {
                View.Show(Resources.CommonModuleManualPumpModeViewSinglePumpManualText, Resources.CommonModuleManualPumpModeViewSinglePumpManualHeader,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK, Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Information);
            }
            else
            {
                View.Show(Resources.CommonModuleManualPumpModeViewManualText, Resources.CommonModuleManualPumpModeViewManualHeader,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OK, Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Information);
            }
        }

        private Guid GetTestInfoIdForKey(string key)
        {
            if (!_testInfoIds.ContainsKey(key))
            {
                Guid guid = Guid.NewGuid();
                _testInfoIds.Add(key, guid);
                return guid;
            }
            else
            {
                return _testInfoIds[key];
            }
        }

        /// <summary>
        /// The timer is stopped first so no tick reaches a disposed view. The pump object is
        /// detached and disposed here. SystemState is only cleared through its setter, which
        /// unhooks from the singleton without disposing it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _Timer.Stop();

            if (_pumpManualMode != null)
            {
                _pumpManualMode.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PumpManualMode_PropertyChanged);
                _pumpManualMode.Dispose();
                _pumpManualMode = null;
            }

            this.SystemState = null;

            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);
        }
    }
}
