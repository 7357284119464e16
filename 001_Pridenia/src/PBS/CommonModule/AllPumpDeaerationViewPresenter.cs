/*
 * Presenter that drives the all-pump deaeration box from an AllPumpDeaeration object held in
 * WorkItem state. When that state entry changes, or the object raises PropertyChanged, UpdateView
 * pushes the running flag and runtimes to the view, or bans the box while only a single-pump
 * deaeration runs. Start and Stop clicks set AllPumpDeaerationActive on the object and save it.
 * Start first checks SystemState.PowerTestState, and may ask the user to confirm and start a power
 * test before saving.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Interaction presenter for the pump deaeration view
    /// </summary>
    public class AllPumpDeaerationViewPresenter : BasePresenter<IAllPumpDeaerationView>
    {
        /// <summary>
        /// Set lazily from SystemState.Instance on the first state change or the first click on
        /// Start, whichever comes first; IsPowerTestRunning relies on ClickStart having set it.
        /// </summary>
        private SystemState _systemState;

        public SystemState SystemState
        {
            get
            {
                return this._systemState;
            }
            set
            {
                this._systemState = value;
            }
        }

        private AllPumpDeaeration _allPumpDeaeration;

        /// <summary>
        /// Injected from the state entry of the same key and also reassigned by State_StateChanged.
        /// The setter detaches PropertyChanged from the old object before taking the new one, so a
        /// replaced object no longer triggers redraws; null just leaves nothing subscribed.
        /// </summary>
        [State("State://AllPumpDeaerationItem")]
        public AllPumpDeaeration AllPumpDeaeration
        {
            get
            {
                return this._allPumpDeaeration;
            }
            set
            {
                if (this._allPumpDeaeration != null)
                {
                    this._allPumpDeaeration.PropertyChanged -= AllPumpDeaeration_PropertyChanged;

                }
                this._allPumpDeaeration = value;
                if (this._allPumpDeaeration != null)
                {
                    this._allPumpDeaeration.PropertyChanged += AllPumpDeaeration_PropertyChanged;
                }

            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Paired with the removal in Dispose; without it the view would not follow later
            // replacements of the deaeration item.
            this.WorkItem.State.StateChanged += State_StateChanged;
        }

        public void OnCloseView()
        {
            CloseView();
        }


        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys are ignored; a null NewValue is accepted, clears the item, and
            // makes UpdateView do nothing.
            if (e.Key == "State://AllPumpDeaerationItem")
            {
                this.AllPumpDeaeration = (AllPumpDeaeration)e.NewValue;
                if (this.SystemState == null)
                {
                    this.SystemState = SystemState.Instance;
                }
                this.UpdateView();
            }
        }

        private void AllPumpDeaeration_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.UpdateView();
        }

        private void UpdateView()
        {
            // Both checks are needed because state and property events can arrive before the view
            // is set or after the item has been cleared.
            if (this.View != null && this._allPumpDeaeration != null)
            {
                // Ban case: a single-pump deaeration runs while the all-pump one does not, so both
                // buttons are disabled and the time text is not updated here.
                if (this._allPumpDeaeration.IsSinglePumpDeaerationActive && !this._allPumpDeaeration.AllPumpDeaerationActive)
                {
                    this.View.BanPumpDeaeration();
                }
                else
                {
                    // Order matters: SetPumpDeaerationRunning sets the view's active flag, which
                    // SetPumpDeaerationTime reads to choose between the minutes text and the
                    // no-time text. Runtimes are in seconds; e.g. current 150 and total 600 become
                    // 2.5 and 10 minutes, shown as 2 elapsed and (int)7.5 = 7 remaining.
                    this.View.SetPumpDeaerationRunning(this._allPumpDeaeration.AllPumpDeaerationActive);
                    this.View.SetPumpDeaerationTime(
                        TimeSpan.FromSeconds(this._allPumpDeaeration.PumpDeaerationCurrentRuntime),
                        TimeSpan.FromSeconds(this._allPumpDeaeration.PumpDeaerationTotalRuntime));
                }
            }
        }

        /// <summary>
        /// Returns true only when a power test state is set and the user cancels the notice. On OK
        /// it starts the power test with false and saves it, logging any failure instead of
        /// throwing, and returns false.
        /// </summary>
        private bool IsPowerTestRunning()
        {
            if (this.SystemState.PowerTestState)
            {
                if (this.View.Show(Resources.AllPumpsDeaerationStartNotice, Resources.AllPumpsDeaerationStartNoticeHeader, MessageBoxButtonsEx.OKCancel, MessageBoxIconEx.Information) == DialogResultEx.Cancel)
                {
                    return true;
                }
                else
                {
                    var powerTest = PowerTest.Get();
                    try
                    {
                        powerTest.StartPowerTest(false);
                        powerTest.Save();
                    }
                    catch (Exception ex)
                    {
                        Logging.LogError(Properties.LoggingStrings.CommonModuleErrorWhileSetPowerTest, ex, this.GetType());
                    }
                }
            }
            return false;
        }

        public void ClickStart()
        {
            if (this.SystemState == null)
            {
                this.SystemState = SystemState.Instance;
            }
            if (this.SystemState.PowerTestState)
            {
                if (IsPowerTestRunning())
                    return;

                // After the user confirms, the UI thread blocks six seconds under a wait cursor
                // before the start is saved.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);
                Cursor.Current = Cursors.Default;
            }
            try
            {
                this.AllPumpDeaeration.AllPumpDeaerationActive = true;
                this.AllPumpDeaeration.Save();
            }
            catch (Exception ex)
            {
                // A failed set or save is logged and shown to the user rather than thrown.
                this.LogAndShowError(LoggingStrings.LocationModuleAllPumpDeaerationViewStartFailure, ex);
            }
        }

        public void ClickStop()
        {
            // Stop skips the power-test check and the wait.
            try
            {
                this.AllPumpDeaeration.AllPumpDeaerationActive = false;
                this.AllPumpDeaeration.Save();
            }
            catch (Exception ex)
            {
                this.LogAndShowError(LoggingStrings.LocationModuleAllPumpDeaerationViewStopFailure, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter owns the item: it detaches the handler before disposing it and drops
            // the reference, so UpdateView finds null afterwards.
            if (this._allPumpDeaeration != null)
            {
                this._allPumpDeaeration.PropertyChanged -= AllPumpDeaeration_PropertyChanged;
                this._allPumpDeaeration.Dispose();
                this._allPumpDeaeration = null;
            }
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= State_StateChanged;
            }
            this.SystemState = null;
            base.Dispose(disposing);
        }
    }
}
