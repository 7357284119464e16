/*
 * Edits one week profile day by day: a seven-tab strip picks the active day, a scrolling panel
 * holds one WeekProfileSlot per time slot of that day, and a diagram shows the whole week. When
 * the previous day's last active slot runs into this day, an extra leading slot shows it. Bind
 * attaches a WeekProfile and selects a tab. Tab changes go through SetDay, which rebinds the slot
 * list in UpdateWeekProfileSlots. At most one slot is in edit at a time; SetFocusOnTimeSlot and
 * ResetFocusOnTimeSlot move that state and report edit, abort and deselection to the WeekProfile
 * and the diagram, while CheckNewTimeSlotPossible keeps the new-slot button in step.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pridenia.PBS.LocationModule
{
    public class WeekProfileControl : UserControl
    {
        /// <summary>
        /// Used by resizeSlots to run adjustSlots through Control.Invoke.
        /// </summary>
        private delegate void adjustSlotdelegate();
        internal static readonly Color SELECTION_BORDER_COLOR = Color.FromArgb(14, 131, 107);

        /// <summary>
        /// Backing field, set only through the WeekProfile property so that its event subscriptions
        /// move along with it.
        /// </summary>
        private WeekProfile _weekProfile;
        /// <summary>
        /// Leading slot for a previous-day slot that ends in the active day, kept as child index 0
        /// of the panel; null when there is none.
        /// </summary>
        private WeekProfileSlot _slotFromPrevDay;
        /// <summary>
        /// Controls reused across days; entry i is bound to weekDay.TimeSlots[i], so SlotIndex and
        /// diagram indexes look slots up here directly once the matching day is selected.
        /// </summary>
        private List<WeekProfileSlot> _slots;
        /// <summary>
        /// Slot currently in edit, or null; only set by SetFocusOnTimeSlot when its GuiTimeSlot is
        /// Active.
        /// </summary>
        private WeekProfileSlot _activeSlot;
        /// <summary>
        /// Selected tab index, 0 for Monday through 6 for Sunday, as GetDayName maps it.
        /// </summary>
        private int _activeDay;
        private bool _editable = true;
        /// <summary>
        /// True only while SetFocusOnTimeSlot runs for a slot click, so SetTabStopActive does not
        /// move focus to the tab control in the middle of that click.
        /// </summary>
        private bool _slotClicked;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcDay;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraButton ubNewTimeSlot;
        private Infragistics.Win.Misc.UltraPanel pnlTimeSlots;
        private Infragistics.Win.Misc.UltraFlowLayoutManager flmTimeSlots;
        private Infragistics.Win.Misc.UltraPanel pnlNewTimeSlot;
        private WeekProfileDiagram diagram;
        private Infragistics.Win.Misc.UltraPanel pnlSaveInfo;
        private Infragistics.Win.Misc.UltraLabel lblSaveInfo;
        private System.Windows.Forms.Timer saveTimer;

        /// <summary>
        /// The setter unhooks both handlers from the old profile before hooking the new one, so a
        /// replaced profile no longer triggers slot rebuilds or messages here.
        /// </summary>
        private WeekProfile WeekProfile
        {
            get
            { 
                return _weekProfile; 
            }
            set
            {
                if (_weekProfile != null)
                {
                    _weekProfile.UpdatedFromServer -= WeekProfile_UpdatedFromServer;
                    _weekProfile.NextDayHasThreeSlotsInfo -= WeekProfile_NextDayHasThreeSlotsInfo;
                }
                _weekProfile = value;
                if (_weekProfile != null)
                {
                    _weekProfile.UpdatedFromServer += WeekProfile_UpdatedFromServer;
                    _weekProfile.NextDayHasThreeSlotsInfo += WeekProfile_NextDayHasThreeSlotsInfo;
                }
            }
        }

        /// <summary>
        /// Pushes Enabled to every existing slot control, including the leading previous-day slot;
        /// slots created later take it from CreateWeekProfileSlot.
        /// </summary>
        [DefaultValue(true)]
        [Bindable(true)]
        public bool Editable
        {
            get
            {
                return _editable;
            }

            set
            {
                _editable = value;
                if (_slotFromPrevDay != null)
                {
                    _slotFromPrevDay.Enabled = value;
                }
                foreach (WeekProfileSlot slot in _slots)
                {
                    slot.Enabled = value;
                }
                // With value true this queries WeekProfile, so it needs a bound profile at that
                // point.
                CheckNewTimeSlotPossible();
            }
        }

        /// <summary>
        /// _slots starts empty; slot controls only appear once Bind selects a day.
        /// </summary>
        public WeekProfileControl()
        {
            InitializeComponent();
            _slots = new List<WeekProfileSlot>();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The resize hook is added at load, and resizeSlots runs once here, so the panel width
            // is set before any later resize.
            utcDay.SizeChanged += new EventHandler(utcDay_SizeChanged);
            resizeSlots();
        }

        private void WeekProfile_UpdatedFromServer(object sender, EventArgs e)
        {
            // A server refresh rebinds the active day's slot controls to the new model data.
            UpdateWeekProfileSlots();
        }

        private void WeekProfile_NextDayHasThreeSlotsInfo(object sender, EventArgs e)
        {
            MessageBox.Show(Resources.WeekProfileNextDayHasThreeSlotsInfo_Text);
        }

        /// <summary>
        /// Clicks on the background, tabs, panels or diagram all end the current edit.
        /// </summary>
        private void control_Click(object sender, EventArgs e)
        {
            ResetFocusOnTimeSlot();
        }

        private void utcDay_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Runs before the tab switch completes and uses the index of the incoming tab, so the
            // slot list already shows the new day.
            SetDay(e.Tab.Index);
        }

        /// <summary>
        /// The model adds the slot to the active day first. Its GUI wrapper gets defaults, and the
        /// bound control is appended to _slots, so indexes of existing slots stay the same.
        /// </summary>
        private void ubNewTimeSlot_Click(object sender, EventArgs e)
        {
            ResetFocusOnTimeSlot();
            TimeSlot timeSlot = WeekProfile.GetWeekDay(_activeDay).AddNewTimeSlot();
            GuiTimeSlot guiTimeSlot = timeSlot.GenerateGuiTimeSlot();
            guiTimeSlot.SetDefaultValuesForNewTimeSlot(WeekProfile);
            WeekProfileSlot slot = CreateWeekProfileSlot();
            slot.Bind(guiTimeSlot, _activeDay, WeekProfile.CoolingDisabled, WeekProfile.CoolingProjected);
            _slots.Add(slot);
            // The panel holding the new-slot button is moved back to the last child so the flow
            // layout keeps the button after all slots.
            pnlTimeSlots.ClientArea.Controls.SetChildIndex(pnlNewTimeSlot, pnlTimeSlots.ClientArea.Controls.Count - 1);
            CheckNewTimeSlotPossible();
            SetFocusOnTimeSlot(slot);
        }

        private void timeSlot_SlotClicked(object sender, EventArgs e)
        {
            WeekProfileSlot slot = sender as WeekProfileSlot;
            if (slot == null)
            {
                return;
            }
            // A repeated click on the slot already in edit changes nothing.
            if (_activeSlot == slot)
            {
                return;
            }
            GuiTimeSlot guiTimeSlot = slot.GuiTimeSlot;
            // Deleted slots and slots of another day cannot be edited; clicking them only ends the
            // current edit.
            if (guiTimeSlot.IsDeleted || (guiTimeSlot.DayIndex != _activeDay))
            {
                ResetFocusOnTimeSlot();
                return;
            }
            _slotClicked = true;
            SetFocusOnTimeSlot(slot);
            _slotClicked = false;
        }

        /// <summary>
        /// Handles three cases: jump to a slot of another day, restore a deleted slot, or copy a
        /// live slot to other days through a dialog.
        /// </summary>
        private void timeSlot_TimeSlotActionClicked(object sender, EventArgs e)
        {
            ResetFocusOnTimeSlot();
            WeekProfileSlot slot = sender as WeekProfileSlot;
            if (slot == null)
            {
                return;
            }
            GuiTimeSlot guiTimeSlot = slot.GuiTimeSlot;
            if (guiTimeSlot.DayIndex != _activeDay)
            {
                //Select day and selec time slot
                utcDay.Tabs[guiTimeSlot.DayIndex].Selected = true;
                // The tab selection above fires SelectedTabChanging, which rebinds _slots to that
                // day, so SlotIndex now addresses the right control.
                SetFocusOnTimeSlot((WeekProfileSlot)(_slots[guiTimeSlot.SlotIndex]));
            }
            else if (guiTimeSlot.IsDeleted)
            {
                // Flags are set to restored first and rolled back below if the active day cannot
                // take the slot back.
                guiTimeSlot.Active = true;
                guiTimeSlot.IsDeleted = false;

                if (WeekProfile.IsCopyPossible(guiTimeSlot, _activeDay))
                {
                    WeekProfile.UpdateTimeSlotsForEdit(guiTimeSlot);
                    // _activeSlot was cleared at the start of this method and IsDeleted is now
                    // false, so this call goes on to focus the restored slot.
                    timeSlot_SlotClicked(sender, e);
                }
                else
                {
                    guiTimeSlot.Active = false;
                    guiTimeSlot.IsDeleted = true;
                    MessageBox.Show(Resources.WeekProfileRestoreInfo_Text);
                }
            }
            else
            {
                TimeSlotCopyForm form = new TimeSlotCopyForm();
                form.Bind(guiTimeSlot);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    List<int> failedDayList = new List<int>();
                    // Checkbox i stands for day index i; the slot's own day is skipped, and each
                    // other checked day is either copied or recorded as failed.
                    for (int i = 0; i < form.DayCheckboxList.Length; i++)
                    {
                        if (form.DayCheckboxList[i].Checked && i != guiTimeSlot.DayIndex)
                        {
                            if (WeekProfile.IsCopyPossible(guiTimeSlot, i))
                            {
                                WeekProfile.CopyTimeSlot(guiTimeSlot, i);
                            }
                            else
                            {
                                failedDayList.Add(i);
                            }
                        }
                    }
                    if (failedDayList.Count != 0)
                    {
                        string failedDayListString = string.Empty;
                        // Example: failed days {2, 5} give the Wednesday name, a space,
                        // WeekProfileCopyInfo_And, a space and the Saturday name, with DayPlural
                        // chosen; a single failed day uses DaySingular.
                        for (int i = 0; i < failedDayList.Count; i++)
                        {
                            if (failedDayListString.Length > 0)
                            {
                                failedDayListString += " " + Resources.WeekProfileCopyInfo_And + " ";
                            }
                            failedDayListString += GetDayName(failedDayList[i]);
                        }
                        string dayName = failedDayList.Count == 1 ? Resources.WeekProfileCopyInfo_DaySingular : Resources.WeekProfileCopyInfo_DayPlural;
                        MessageBox.Show(string.Format(Resources.WeekProfileCopyInfo_Text, failedDayListString, dayName));
                    }
                }
            }
            CheckNewTimeSlotPossible();
        }

        /// <summary>
        /// For the slot in edit, the edit is aborted in the model first. A new slot is then removed
        /// entirely, and _activeSlot is cleared beforehand so ResetFocusOnTimeSlot skips it. Any
        /// other slot is marked deleted after the edit ends and reported as deselected.
        /// </summary>
        private void timeSlot_DeletedClicked(object sender, EventArgs e)
        {
            WeekProfileSlot slot = sender as WeekProfileSlot;
            if (slot == _activeSlot)
            {
                WeekProfile.UpdateTimeSlotsForAbort(slot.GuiTimeSlot);

                if (slot.GuiTimeSlot.IsNew)
                {
                    _activeSlot = null;
                    diagram.EditedGuiTimeSlot(null);
                    DestroyWeekProfileSlot(slot);
                    _slots.Remove(slot);
                    slot = null;
                }
            }
            ResetFocusOnTimeSlot();
            if (slot != null)
            {
                slot.GuiTimeSlot.IsDeleted = true;
                WeekProfile.UpdateTimeSlotsForDeselekt(slot.GuiTimeSlot);
            }
            CheckNewTimeSlotPossible();
        }

        private void timeSlot_SlotChanged(object sender, EventArgs e)
        {
            // Dereferences _activeSlot, so it relies on change events coming only from the slot in
            // edit.
            WeekProfile.UpdateTimeSlotsForEdit(_activeSlot.GuiTimeSlot);
        }

        private void diagram_TimeSlotClicked(object sender, TimeSlotEventArgs e)
        {
            // The tab is switched even when not editable; focusing waits for the switch so _slots
            // holds that day's controls before e.SlotIndex is used.
            utcDay.Tabs[e.DayIndex].Selected = true;
            if (!Editable)
            {
                return;
            }
            SetFocusOnTimeSlot(_slots[e.SlotIndex]);
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // Ends the save notice started by Compress; stopping the timer makes it fire only once
            // per Compress.
            pnlTimeSlots.Visible = true;
            pnlSaveInfo.Visible = false; 
            saveTimer.Stop();
        }


        /// <summary>
        /// Ends any current edit first. A null or inactive slot leaves nothing in edit; otherwise
        /// the diagram shows the slot, the new-slot button leaves the tab order, and the panel
        /// scrolls to the slot.
        /// </summary>
        private void SetFocusOnTimeSlot(WeekProfileSlot weekProfileSlot)
        {
            if(WeekProfile == null)
            {
                return;
            }
            ResetFocusOnTimeSlot();
            _activeSlot = weekProfileSlot != null && weekProfileSlot.GuiTimeSlot.Active ? weekProfileSlot : null;
            if (_activeSlot != null)
            {
                diagram.EditedGuiTimeSlot(_activeSlot.GuiTimeSlot);
            }
            if (_activeSlot != null)
            {
                SetTabStopActive(false);
                _activeSlot.SetFocused(true);
                pnlTimeSlots.ClientArea.ScrollControlIntoView(_activeSlot);
            }
        }

        /// <summary>
        /// The edit is ended before _activeDay changes because the active slot belongs to the old
        /// day.
        /// </summary>
        private void SetDay(int day)
        {
            if (WeekProfile == null)
            {
                return;
            }
            ResetFocusOnTimeSlot();
            _activeDay = day;
            WeekProfile.setSelectedDay(day);
            UpdateWeekProfileSlots();
        }

        /// <summary>
        /// Restores the tab stop of the new-slot button and, outside a slot click, returns focus to
        /// the tab control.
        /// </summary>
        private void SetTabStopActive(bool active)
        {
            ubNewTimeSlot.TabStop = active;
            if (active && !_slotClicked)
            {
                utcDay.Focus();
            }
        }

        private void CheckNewTimeSlotPossible()
        {
            if (!Editable)
            {
                ubNewTimeSlot.Enabled = false;
                return;
            }

            // Capacity comes from the model's active day; when not editable the button stays
            // disabled whatever the capacity.
            ubNewTimeSlot.Enabled = WeekProfile.GetWeekDay(_activeDay).IsNewTimeSlotPossible;
        }

        /// <summary>
        /// Runs over _slots only, skipping controls without a bound GuiTimeSlot; the leading
        /// previous-day slot is not included.
        /// </summary>
        private void MarkAllSlotsAsSaved()
        {
            foreach (WeekProfileSlot slot in _slots)
            {
                if (slot.GuiTimeSlot != null)
                {
                    slot.GuiTimeSlot.MarkAsSaved(WeekProfile);
                }
            }
        }

        /// <summary>
        /// Reuses existing controls by position. Example: with 4 controls and a day of 2 slots, the
        /// first two are rebound and the last two destroyed from the end; with 1 control and 3
        /// slots, two are created and all three bound.
        /// </summary>
        private void UpdateWeekProfileSlots()
        {
            // Eventual time slot of previouse day ends in next day
            TimeSlot slotEndsInNextDay = WeekProfile.GetLastActivTimeSlot(WeekProfile.CalculatePrevDayIndex(_activeDay));
            if (slotEndsInNextDay != null && slotEndsInNextDay.IsEndInNextDay)
            {
                if (_slotFromPrevDay == null)
                {
                    _slotFromPrevDay = CreateWeekProfileSlot();
                    // Child index 0 places the carried-over slot before all of the day's own slots
                    // in the flow layout.
                    pnlTimeSlots.ClientArea.Controls.SetChildIndex(_slotFromPrevDay, 0);
                }
                _slotFromPrevDay.Bind(slotEndsInNextDay.GenerateGuiTimeSlot(), _activeDay, WeekProfile.CoolingDisabled, WeekProfile.CoolingProjected);
            }
            else if (_slotFromPrevDay != null)
            {
                DestroyWeekProfileSlot(_slotFromPrevDay);
                _slotFromPrevDay = null;
            }

            WeekDay weekDay = WeekProfile.GetWeekDay(_activeDay);
            // Update for all slots on active day
            for (int i = 0; i < weekDay.SlotCount; i++)
            {
                if (i >= _slots.Count)
                {
                    WeekProfileSlot slot = CreateWeekProfileSlot();
                    _slots.Add(slot);
                }
                _slots[i].Bind(weekDay.TimeSlots[i].GenerateGuiTimeSlot(), _activeDay, WeekProfile.CoolingDisabled, WeekProfile.CoolingProjected);
            }

            // Remove old WeekProfileSlot Controls
            while (_slots.Count > weekDay.SlotCount)
            {
                WeekProfileSlot weekProfileSlot = _slots[_slots.Count - 1];
                _slots.Remove(weekProfileSlot);
                DestroyWeekProfileSlot(weekProfileSlot);
            }
            if (pnlTimeSlots.ClientArea.Controls.Count > 0)
            {
                // Newly created slot controls are added at the end, so the button panel is moved
                // back behind them.
                pnlTimeSlots.ClientArea.Controls.SetChildIndex(pnlNewTimeSlot, pnlTimeSlots.ClientArea.Controls.Count - 1);
                CheckNewTimeSlotPossible();
            }
        }

        /// <summary>
        /// Wires the four slot events to this control's handlers and appends the slot to the panel;
        /// callers move the button panel back to the end afterwards.
        /// </summary>
        private WeekProfileSlot CreateWeekProfileSlot()
        {
            WeekProfileSlot weekProfileSlot = new WeekProfileSlot();
            weekProfileSlot.SlotClicked += new EventHandler<EventArgs>(timeSlot_SlotClicked);
            weekProfileSlot.TimeSlotActionClicked +=new EventHandler<EventArgs>(timeSlot_TimeSlotActionClicked);
            weekProfileSlot.DeletedClicked += new EventHandler<EventArgs>(timeSlot_DeletedClicked);
            weekProfileSlot.SlotChanged += new EventHandler<EventArgs>(timeSlot_SlotChanged);
            weekProfileSlot.Enabled = Editable;
            pnlTimeSlots.ClientArea.Controls.Add(weekProfileSlot);
            return weekProfileSlot;
        }

        /// <summary>
        /// Unsubscribing with new delegate instances works because delegates with the same target
        /// and method compare equal. CleanUp runs before the control leaves the panel.
        /// </summary>
        private void DestroyWeekProfileSlot(WeekProfileSlot weekProfileSlot)
        {
            weekProfileSlot.SlotClicked -= new EventHandler<EventArgs>(timeSlot_SlotClicked);
            weekProfileSlot.TimeSlotActionClicked -= new EventHandler<EventArgs>(timeSlot_TimeSlotActionClicked);
            weekProfileSlot.DeletedClicked -= new EventHandler<EventArgs>(timeSlot_DeletedClicked);
            weekProfileSlot.SlotChanged -= new EventHandler<EventArgs>(timeSlot_SlotChanged);
            weekProfileSlot.CleanUp();
            pnlTimeSlots.ClientArea.Controls.Remove(weekProfileSlot);
        }

        /// <summary>
        /// Indexes outside 0 to 6 return an empty string.
        /// </summary>
        private String GetDayName(int dayIndex)
        {
            switch (dayIndex)
            {
                case 0: return Resources.WeekProfileDayName_Monday;
                case 1: return Resources.WeekProfileDayName_Tuesday;
                case 2: return Resources.WeekProfileDayName_Wednesday;
                case 3: return Resources.WeekProfileDayName_Thursday;
                case 4: return Resources.WeekProfileDayName_Friday;
                case 5: return Resources.WeekProfileDayName_Saturday;
                case 6: return Resources.WeekProfileDayName_Sunday;
            }
            return string.Empty;
        }

        public void Bind(WeekProfile weekProfile, int currentDay)
        {
            // The edit is ended while the old profile is still attached, because
            // ResetFocusOnTimeSlot reports the deselection to it.
            ResetFocusOnTimeSlot();
            WeekProfile = weekProfile;
            diagram.Bind(WeekProfile);
            // Selecting a tab that is already selected raises no SelectedTabChanging, so SetDay is
            // called directly in that case; otherwise the tab selection triggers it.
            if (utcDay.SelectedTab != null && utcDay.SelectedTab.Index == currentDay)
            {
                SetDay(currentDay);
            }
            else
            {
                utcDay.Tabs[currentDay].Selected = true;
            }
        }

        /// <summary>
        /// Does nothing without a slot in edit. Otherwise Active becomes the inverse of the
        /// control's Deleted flag. The model and diagram are told the edit ended, all slots are
        /// marked saved, and the button and tab order are refreshed.
        /// </summary>
        public void ResetFocusOnTimeSlot()
        {
            if (_activeSlot == null)
            {
                return;
            }
            _activeSlot.GuiTimeSlot.Active = !_activeSlot.Deleted;
            _activeSlot.SetFocused(false);
            WeekProfile.UpdateTimeSlotsForDeselekt(_activeSlot.GuiTimeSlot);
            _activeSlot = null;
            diagram.EditedGuiTimeSlot(null);
            MarkAllSlotsAsSaved();
            CheckNewTimeSlotPossible();
            SetTabStopActive(true);
        }

        /// <summary>
        /// Shows the save notice in place of the slot panel, ends the edit, compacts the profile
        /// and rebinds the active day to the result; saveTimer, set to 1000 ms, brings the slot
        /// panel back.
        /// </summary>
        public void Compress()
        {
            pnlSaveInfo.Visible = true;
            pnlTimeSlots.Visible = false;
            ResetFocusOnTimeSlot();
            WeekProfile.Compress();
            SetDay(_activeDay);
            saveTimer.Start();
        }

        private void utcDay_SizeChanged(object sender, EventArgs e)
        {
            resizeSlots();
        }

        /// <summary>
        /// Invoke runs adjustSlots synchronously on the control's thread; the first call comes from
        /// OnLoad, after the handle exists.
        /// </summary>
        public void resizeSlots()
        {
            adjustSlotdelegate dd = new adjustSlotdelegate (adjustSlots);
            this.Invoke(dd);
        }

        private void adjustSlots()
        {
            // Keeps the slot panel 2 pixels narrower than the tab control.
            pnlTimeSlots.Width = utcDay.Width - 2;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created flow layout manager and save timer, which are
            // disposed with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tabs 0 to 6 are keyed Monday to Sunday, in the same order as
        /// GetDayName, and the slot panel starts with only the new-slot button panel as its child.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekProfileControl));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcDay = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ubNewTimeSlot = new Infragistics.Win.Misc.UltraButton();
            this.pnlTimeSlots = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNewTimeSlot = new Infragistics.Win.Misc.UltraPanel();
            this.flmTimeSlots = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.pnlSaveInfo = new Infragistics.Win.Misc.UltraPanel();
            this.lblSaveInfo = new Infragistics.Win.Misc.UltraLabel();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.diagram = new WeekProfileDiagram();
            ((System.ComponentModel.ISupportInitialize)(this.utcDay)).BeginInit();
            this.utcDay.SuspendLayout();
            this.pnlTimeSlots.ClientArea.SuspendLayout();
            this.pnlTimeSlots.SuspendLayout();
            this.pnlNewTimeSlot.ClientArea.SuspendLayout();
            this.pnlNewTimeSlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flmTimeSlots)).BeginInit();
            this.pnlSaveInfo.ClientArea.SuspendLayout();
            this.pnlSaveInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraTabPageControl3
            // 
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // ultraTabPageControl4
            // 
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // ultraTabPageControl5
            // 
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // 
            // ultraTabPageControl6
            // 
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            // 
            // ultraTabPageControl7
            // 
            resources.ApplyResources(this.ultraTabPageControl7, "ultraTabPageControl7");
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            // 
            // utcDay
            // 
            resources.ApplyResources(this.utcDay, "utcDay");
            this.utcDay.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcDay.Controls.Add(this.ultraTabPageControl1);
            this.utcDay.Controls.Add(this.ultraTabPageControl2);
            this.utcDay.Controls.Add(this.ultraTabPageControl3);
            this.utcDay.Controls.Add(this.ultraTabPageControl4);
            this.utcDay.Controls.Add(this.ultraTabPageControl5);
            this.utcDay.Controls.Add(this.ultraTabPageControl6);
            this.utcDay.Controls.Add(this.ultraTabPageControl7);
            this.utcDay.Name = "utcDay";
            this.utcDay.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcDay.SpaceBeforeTabs = new Infragistics.Win.DefaultableInteger(4);
            this.utcDay.StyleSetName = "WeekProfileStyle";
            this.utcDay.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            ultraTab1.Key = "Monday";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "Tuesday";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.Key = "Wednesday";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.Key = "Thursday";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            ultraTab5.Key = "Friday";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab6.Key = "Saturday";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            ultraTab7.Key = "Sunday";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            this.utcDay.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.utcDay.TabSize = new System.Drawing.Size(48, 0);
            this.utcDay.TabStop = false;
            this.utcDay.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utcDay_SelectedTabChanging);
            this.utcDay.Click += new System.EventHandler(this.control_Click);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ubNewTimeSlot
            // 
            appearance1.Image = Resources.neuer_zeitbereich;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ubNewTimeSlot.Appearance = appearance1;
            resources.ApplyResources(this.ubNewTimeSlot, "ubNewTimeSlot");
            this.ubNewTimeSlot.Name = "ubNewTimeSlot";
            this.ubNewTimeSlot.ShowFocusRect = false;
            this.ubNewTimeSlot.Click += new System.EventHandler(this.ubNewTimeSlot_Click);
            // 
            // pnlTimeSlots
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.pnlTimeSlots.Appearance = appearance4;
            this.pnlTimeSlots.AutoScroll = true;
            // 
            // pnlTimeSlots.ClientArea
            // 
            this.pnlTimeSlots.ClientArea.Controls.Add(this.pnlNewTimeSlot);
            resources.ApplyResources(this.pnlTimeSlots, "pnlTimeSlots");
            this.pnlTimeSlots.Name = "pnlTimeSlots";
            this.pnlTimeSlots.UseAppStyling = false;
            this.pnlTimeSlots.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.pnlTimeSlots.ClickClient += new System.EventHandler(this.control_Click);
            // 
            // pnlNewTimeSlot
            // 
            // 
            // pnlNewTimeSlot.ClientArea
            // 
            this.pnlNewTimeSlot.ClientArea.Controls.Add(this.ubNewTimeSlot);
            resources.ApplyResources(this.pnlNewTimeSlot, "pnlNewTimeSlot");
            this.pnlNewTimeSlot.Name = "pnlNewTimeSlot";
            this.pnlNewTimeSlot.ClickClient += new System.EventHandler(this.control_Click);
            this.pnlNewTimeSlot.Click += new System.EventHandler(this.control_Click);
            // 
            // flmTimeSlots
            // 
            this.flmTimeSlots.ContainerControl = this.pnlTimeSlots.ClientArea;
            this.flmTimeSlots.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.flmTimeSlots.HorizontalGap = 21;
            this.flmTimeSlots.VerticalGap = 7;
            // 
            // pnlSaveInfo
            // 
            appearance2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.pnlSaveInfo.Appearance = appearance2;
            // 
            // pnlSaveInfo.ClientArea
            // 
            this.pnlSaveInfo.ClientArea.Controls.Add(this.lblSaveInfo);
            resources.ApplyResources(this.pnlSaveInfo, "pnlSaveInfo");
            this.pnlSaveInfo.Name = "pnlSaveInfo";
            // 
            // lblSaveInfo
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.lblSaveInfo.Appearance = appearance3;
            resources.ApplyResources(this.lblSaveInfo, "lblSaveInfo");
            this.lblSaveInfo.Name = "lblSaveInfo";
            this.lblSaveInfo.Padding = new System.Drawing.Size(0, 20);
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 1000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // diagram
            // 
            resources.ApplyResources(this.diagram, "diagram");
            this.diagram.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagram.Name = "diagram";
            this.diagram.TimeSlotClicked += new System.EventHandler<TimeSlotEventArgs>(this.diagram_TimeSlotClicked);
            this.diagram.Click += new System.EventHandler(this.control_Click);
            // 
            // WeekProfileControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diagram);
            this.Controls.Add(this.pnlTimeSlots);
            this.Controls.Add(this.pnlSaveInfo);
            this.Controls.Add(this.utcDay);
            this.Name = "WeekProfileControl";
            this.Click += new System.EventHandler(this.control_Click);
            ((System.ComponentModel.ISupportInitialize)(this.utcDay)).EndInit();
            this.utcDay.ResumeLayout(false);
            this.pnlTimeSlots.ClientArea.ResumeLayout(false);
            this.pnlTimeSlots.ResumeLayout(false);
            this.pnlNewTimeSlot.ClientArea.ResumeLayout(false);
            this.pnlNewTimeSlot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flmTimeSlots)).EndInit();
            this.pnlSaveInfo.ClientArea.ResumeLayout(false);
            this.pnlSaveInfo.ClientArea.PerformLayout();
            this.pnlSaveInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
