/*
 * Shows one time slot of a week profile as a row of editors: start and end time, heating
 * temperature, an optional cooling temperature with its toggle, a delete picture and an action
 * link. Bind points the binding source at a GuiTimeSlot and subscribes to its PropertyChanged, and
 * each change re-runs CheckForTimeSlotGuiType to switch between the edit layout and a read-only
 * info label, then raises SlotChanged. The _slotHasFocus flag splits the outgoing events:
 * SlotClicked fires only while the slot is unfocused, SlotChanged only while it is focused. Bind
 * and CleanUp both detach the handler from the previously held slot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Helpers;

namespace Pridenia.PBS.LocationModule
{
    public partial class WeekProfileSlot : UserControl
    {
        /// <summary>
        /// Set only by SetFocused; read by OnSlotClicked and OnSlotChanged to decide which event
        /// may fire.
        /// </summary>
        private bool _slotHasFocus;
        /// <summary>
        /// Set by the link handler and cleared by uflCopy_Click, which skips OnSlotClicked while it
        /// is set.
        /// </summary>
        private bool _isLinkClicking;
        /// <summary>
        /// True when the bound slot's DayIndex differs from the active day given to Bind; such a
        /// slot gets the same read-only layout as a deleted one.
        /// </summary>
        private bool _isTimeSlotFromPrevDay;
        /// <summary>
        /// Kept from Bind because CheckForTimeSlotGuiType needs it again on every property change.
        /// </summary>
        private bool _coolingIsProjected;

        #region structure

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        /// <summary>
        /// Set by Bind and cleared by CleanUp.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GuiTimeSlot GuiTimeSlot { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Deleted { get; private set; }

        /// <summary>
        /// pnlBackground holds every child editor, so false disables all inputs of the slot at
        /// once.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Editable
        {
            get
            {
                return pnlBackground.Enabled;
            }
            set
            {
                pnlBackground.Enabled = value;
            }
        }

        #endregion

        #region events

        /// <summary>
        /// SlotClicked is raised only while the slot is unfocused and SlotChanged only while it is
        /// focused.
        /// </summary>
        public event EventHandler<EventArgs> SlotClicked;
        public event EventHandler<EventArgs> TimeSlotActionClicked;
        public event EventHandler<EventArgs> DeletedClicked;
        public event EventHandler<EventArgs> SlotChanged;

        #endregion

        #region init

        public WeekProfileSlot()
        {
            InitializeComponent();

            // A new slot starts unselected: no tab stops, grey border, no text selection.
            SetFocused(false);
        }

        /// <summary>
        /// Bind timeslot to ui
        /// </summary>
        /// <param name="guiTimeSlot">The timeslot to be bind</param>
        public void Bind(GuiTimeSlot guiTimeSlot, int activeDay, bool disableCoolingInput, bool coolingIsProjected)
        {
            // Both fields are set before CheckForTimeSlotGuiType runs, because it reads them.
            _coolingIsProjected = coolingIsProjected;
            // For example, a slot with DayIndex 2 bound while activeDay is 3 counts as coming from
            // the previous day.
            _isTimeSlotFromPrevDay = guiTimeSlot.DayIndex != activeDay;

            // Detaching first stops a rebound control from reacting to changes of the slot it
            // showed before.
            if (GuiTimeSlot != null)
                GuiTimeSlot.PropertyChanged -= GuiTimeSlot_PropertyChanged;

            GuiTimeSlot = guiTimeSlot;

            bsTimeSlot.DataSource = guiTimeSlot;

            CheckForTimeSlotGuiType();

            // Same rule as in CheckForTimeSlotGuiType: a deleted slot and a previous-day slot both
            // hide their editors.
            bool deleted = GuiTimeSlot.IsDeleted || _isTimeSlotFromPrevDay;

            uceCoolinActive.Enabled = !disableCoolingInput;


            // These lines run after CheckForTimeSlotGuiType and repeat the cooling visibility it
            // just set. They key on coolingIsProjected only. The next PropertyChanged runs
            // CheckForTimeSlotGuiType again, which applies the same rule based on
            // _coolingIsProjected.
            bool coolingVisible = !deleted && coolingIsProjected;
            uneCoolingTemp.Visible = coolingVisible;
            uceCoolinActive.Visible = coolingVisible;
            ulCoolingDegree.Visible = coolingVisible;
            upbCoolingIcon.Visible = coolingVisible;
            // read only
            uceCoolinActive.Enabled = !disableCoolingInput;
            ulCoolingDegree.Enabled = !disableCoolingInput;
            upbCoolingIcon.Enabled = !disableCoolingInput;

            // Checked is bound with OnPropertyChanged, so clearing it here pushes false to
            // CoolingActivated on the slot.
            if (disableCoolingInput)
                uceCoolinActive.Checked = false;


            // Attached after all the setup above, so values it pushes into the slot do not yet run
            // GuiTimeSlot_PropertyChanged.
            if (GuiTimeSlot != null)
                GuiTimeSlot.PropertyChanged += GuiTimeSlot_PropertyChanged;


        }

        #endregion

        #region public functions

        /// <summary>
        /// Clean timeslot from slot
        /// </summary>
        public void CleanUp()
        {
            if (GuiTimeSlot != null)
                GuiTimeSlot.PropertyChanged -= GuiTimeSlot_PropertyChanged;

            GuiTimeSlot = null;
        }

        public void SetFocused(bool active)
        {
            _slotHasFocus = active;

            // When leaving focus, each editor keeps a caret and no selected text.
            if (!active)
            {
                udtStart.SelectionStart = 1;
                udtStart.SelectionLength = 0;
                udtEnd.SelectionStart = 1;
                udtEnd.SelectionLength = 0;
                uneTemp.SelectionStart = 0;
                uneTemp.SelectionLength = 0;
                uneCoolingTemp.SelectionStart = 0;
                uneCoolingTemp.SelectionLength = 0;
            }

            // The start editor is focused only if no input of this slot already holds focus, so a
            // click into the end or temperature editor keeps focus there.
            if (active && !udtStart.Focused && !udtEnd.Focused && !uneTemp.Focused && !pbDelete.Focused && !uneCoolingTemp.Focused && !uceCoolinActive.Focused)
            {
                udtStart.Focus();
                udtStart.SelectionStart = 1;
                udtStart.SelectionLength = 0;

            }

            // Tab stops exist only while focused, so Tab skips the inputs of unfocused slots.
            udtStart.TabStop = active;
            udtEnd.TabStop = active;
            uneTemp.TabStop = active;
            uneCoolingTemp.TabStop = active;
            uceCoolinActive.TabStop = active;
            pnlBackground.Appearance.BorderColor = active ? WeekProfileControl.SELECTION_BORDER_COLOR : Color.FromArgb(205, 205, 205);

        }

        #endregion

        #region events

        private void control_Click(object sender, EventArgs e)
        {
            // Read before OnSlotClicked, because a SlotClicked handler may call SetFocused and
            // change the flag; if such a click focuses the slot and it has pending changes,
            // OnSlotChanged can now report them.
            bool hadFocus = _slotHasFocus;

            OnSlotClicked();

            if (!hadFocus && GuiTimeSlot.HasChanged)
                OnSlotChanged();
        }

        private void pbDelete_Click(object sender, EventArgs e)
        {
            OnDeletedClicked();
        }

        private void uflTimeSlotAction_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            _isLinkClicking = true;
            // Only the event is raised; the label does not follow the link itself.
            e.OpenLink = false;
            OnTimeSlotActionClicked();
        }

        private void uflCopy_Click(object sender, EventArgs e)
        {
            // A click that only completed a link click is not reported again as a slot click.
            if (!_isLinkClicking)
                OnSlotClicked();

            _isLinkClicking = false;
        }

        private void GuiTimeSlot_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputes the layout first, so a change to IsDeleted shows or hides the editors
            // before SlotChanged reaches listeners.
            CheckForTimeSlotGuiType();
            OnSlotChanged();
        }

        private void timeEditor_MouseClick(object sender, MouseEventArgs e)
        {
            control_Click(sender, EventArgs.Empty);

            // Finds which UI element of the editor lies under the click point; only a click on the
            // spin buttons goes on to validation.
            var type = ((UltraDateTimeEditor)sender).UIElement.ElementFromPoint(new Point(e.X, e.Y)).GetType();

            if (type.Name != "EditorWithMaskSpinScrollButtonUIElement")
                return; // important! we should not validte the childs on opening a timepicker

            // Validation commits the edited value to the bound slot.
            this.ValidateChildren();
        }

        private void timeEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                return; // important! we should not validte the childs on writing with the datepicker

            this.ValidateChildren();
        }

        private void uneCoolingTemp_LostFocus(object sender, EventArgs e)
        {
            // Validates when focus leaves the cooling editor, so its value reaches
            // TempCoolingNullable.
            this.ValidateChildren();
        }

        #endregion

        #region internal functions

        private void OnSlotClicked()
        {
            // A focused slot does not report further clicks.
            if (_slotHasFocus)
                return;

            if (SlotClicked != null)
                SlotClicked(this, EventArgs.Empty);
        }
                      
        private void OnTimeSlotActionClicked()
        {
            // Without a bound slot there is nothing for the action to work on, so the event is
            // skipped.
            if (TimeSlotActionClicked != null && GuiTimeSlot != null)
                TimeSlotActionClicked(this, EventArgs.Empty);
        }

        private void OnDeletedClicked()
        {
            if (DeletedClicked != null)
                DeletedClicked(this, EventArgs.Empty);
        }

        private void OnSlotChanged()
        {
            
            // Changes are reported only for the focused slot.
            if (!_slotHasFocus)
                return;

            if (SlotChanged != null)
                SlotChanged(this, EventArgs.Empty);
        }

        private void CheckForTimeSlotGuiType()
        {
            bool deleted = GuiTimeSlot.IsDeleted || _isTimeSlotFromPrevDay;

            pbDelete.Visible = !deleted;
            udtStart.Visible = !deleted;
            ulTill.Visible = !deleted;
            udtEnd.Visible = !deleted;
            uneTemp.Visible = !deleted;
            upbHeatingIcon.Visible = !deleted;
            ulDegree.Visible = !deleted;

            // Cooling inputs appear only when cooling is projected and the slot is neither deleted
            // nor from the previous day.
            bool coolingVisible = _coolingIsProjected && !deleted;
            uneCoolingTemp.Visible = coolingVisible;
            uceCoolinActive.Visible = coolingVisible;
            upbCoolingIcon.Visible = coolingVisible;
            ulCoolingDegree.Visible = coolingVisible;
            
            string slotinfo;

            // A previous-day slot gets the edit link and its info text uses the enabled
            // temperature format; other slots get the restore link when deleted, otherwise the
            // add-to-other-days link, with the disabled format.
            if (_isTimeSlotFromPrevDay)
            {
                uflTimeSlotAction.Value = Resources.WeekProfileSlotActionEdit;
                slotinfo = string.Format(Resources.WeekProfileSlotInfoFromPreviouseDay, GuiTimeSlot.Start, GuiTimeSlot.End, Functions.GetHeatingCoolingTempFormatted(GuiTimeSlot.Temp, GuiTimeSlot.TempCooling));    
            }
            else
            {
                uflTimeSlotAction.Value = deleted ? Resources.WeekProfileSlotActionRestore : Resources.WeekProfileSlotActionAddToOtherDays;
                slotinfo = string.Format(Resources.WeekProfileSlotInfoDeleted, GuiTimeSlot.Start, GuiTimeSlot.End, Functions.GetHeatingCoolingTempFormattedDisabled(GuiTimeSlot.Temp, GuiTimeSlot.TempCooling));    
            }

            // The tooltip is active only for previous-day slots.
            specialToolTip.Active = _isTimeSlotFromPrevDay;
            // The info label shows only in the read-only layout, though its text is always
            // refreshed.
            ulSlotInfo.Visible = deleted;
            ulSlotInfo.Value = slotinfo;
        }

        #endregion
    }
}
