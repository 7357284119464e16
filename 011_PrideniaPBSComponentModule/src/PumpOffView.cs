/*
 * Shows a three-option selector for a pump's mode and sends the user's choice to
 * PumpOffViewPresenter, which sends the stored state back through UpdateUI. The presenter arrives
 * through the injected Presenter setter, which also points the presenter's View at this control,
 * and OnViewReady runs on load before base loading. Choices go to the presenter through
 * NotifyNewMode, and the accept and cancel buttons go to ClickSave and ClickCancel. The mouse-down
 * flag and the last selector value let the value-change handler refuse some selections by putting
 * back an earlier value.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public partial class PumpOffView : FunctionBoxTypeU, IPumpOffView
    {
        /// <summary>
        /// True from MouseDown until MouseUp on the option set; the value-change handler reads it
        /// to tell a mouse click from any other change.
        /// </summary>
        private bool mousedown = false;
        private PumpOffViewPresenter _presenter;

        /// <summary>
        /// Presenter for this view
        /// </summary>
        [CreateNew]
        public PumpOffViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// The value the selector held when the value-change handler last finished; it is the value
        /// put back when a mouse switch to Off is refused.
        /// </summary>
        Pumpstate laststate = Pumpstate.Undef;
 
        public PumpOffView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// With no pending edits, the selector and the active marker follow the stored mode. While
        /// the state is dirty, the user's pick is left alone and only the changed marker and the
        /// buttons are updated, and the buttons are enabled only while it is dirty.
        /// </summary>
        public void UpdateUI(PumpModeState PumpModeState)
        {
            Pumpstate state = PumpModeState.Mode;
            bool changed = PumpModeState.IsDirty;

            if (!changed)
            {
                uloAutomatikOffSetting.Value = (int)state;
                SetActive(state == Pumpstate.Automatic);
            }
            SetChanged(changed);

            ubAccept.Enabled = changed;
            ubCancel.Enabled = changed;
        }

        private void ubAccept_Click(object sender, System.EventArgs e)
        {
            // The active marker is set here from the chosen option, because UpdateUI sets it only
            // while the state has no pending edits.
            SetActive((Pumpstate)uloAutomatikOffSetting.Value == Pumpstate.Automatic);
            _presenter.ClickSave();
        }

        private void ubCancel_Click(object sender, System.EventArgs e)
        {
            _presenter.ClickCancel();
        }


        private void uloAutomatikOffSetting_ValueChanged(object sender, System.EventArgs e)
        {
            Pumpstate state = Pumpstate.Undef;
            // A null selector value is handled the same way as Undef.
            if (uloAutomatikOffSetting.Value != null)
            {
                state = (Pumpstate)(int)uloAutomatikOffSetting.Value;
            }
            if (state == Pumpstate.Undef)
            {
                // undefined is not allowed, so revert to automatik
                uloAutomatikOffSetting.ValueChanged -= new System.EventHandler(
                    this.uloAutomatikOffSetting_ValueChanged);

                // The handler is detached around this assignment so that setting the value does
                // not run this method again.
                uloAutomatikOffSetting.Value = (int)Pumpstate.Automatic;

                uloAutomatikOffSetting.ValueChanged += new System.EventHandler(
                    this.uloAutomatikOffSetting_ValueChanged);
            }
            else if (mousedown && ((Pumpstate)uloAutomatikOffSetting.Value == Pumpstate.Off))
            {
                // if user tries to switch with the mouse to persistentOff, 
                // this may cause wrong deactivation mode, so revert back to the last mode
                uloAutomatikOffSetting.ValueChanged -= new System.EventHandler(
                    this.uloAutomatikOffSetting_ValueChanged);

                // The value goes back to laststate, so clicking Off leaves the earlier mode
                // selected. For example, with laststate Automatic, a click on Off ends with
                // Automatic still selected.
                uloAutomatikOffSetting.Value = (int)(laststate);

                uloAutomatikOffSetting.ValueChanged += new System.EventHandler(
                    this.uloAutomatikOffSetting_ValueChanged);
            }
            else
            {
                // This is the only branch that passes the choice on; the presenter writes it into
                // the shared PumpModeState.
                _presenter.NotifyNewMode((Pumpstate)uloAutomatikOffSetting.Value);
            }
            // This is recorded after any revert, so laststate always matches what the selector now
            // shows.
            laststate = (Pumpstate)uloAutomatikOffSetting.Value;
        }

        private void uloAutomatikOffSetting_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mousedown = false;
        }

        private void uloAutomatikOffSetting_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mousedown = true;
        }

        /// <summary>
        /// The view also disposes its injected presenter, so the presenter's lifetime ends with the
        /// view's.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
