/*
 * A WinForms user control for one time slot of a week profile: start and end time editors and a
 * temperature editor, bound through bsTimeSlot to a GuiTimeSlot. Bind attaches a slot and listens
 * to its PropertyChanged, and CleanUp detaches it. _slotHasFocus, set by SetFocused, decides which
 * events get out: SlotClicked only while the slot is unfocused, SlotChanged only while it is
 * focused. Deleted slots, and slots whose DayIndex differs from the active day, hide the editors
 * and show an info label and an action link instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Pridenia.PBS.LocationModule
{
    public partial class WeekProfileSlot : UserControl
    {
        /// <summary>
        /// Written only by SetFocused. OnSlotClicked fires only when this is false, and
        /// OnSlotChanged only when it is true.
        /// </summary>
        private bool _slotHasFocus;
        /// <summary>
        /// Set by uflTimeSlotAction_LinkClicked, then read and reset by the next uflCopy_Click.
        /// </summary>
        private bool _isLinkClicking;
        /// <summary>
        /// True when the bound slot's DayIndex differs from the activeDay given to Bind. It is
        /// recomputed on every Bind.
        /// </summary>
        private bool _isTimeSlotFromPrevDay;

        /// <summary>
        /// Size and the two size limits below are hidden from the property grid and the editor.
        /// Their get and set pass straight through to the base.
        /// </summary>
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GuiTimeSlot GuiTimeSlot { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Deleted { get; private set; }

        /// <summary>
        /// Maps to pnlBackground.Enabled, so disabling it disables every editor, label and the
        /// delete picture in the panel.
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

        public event EventHandler<EventArgs> SlotClicked;
        public event EventHandler<EventArgs> TimeSlotActionClicked;
        public event EventHandler<EventArgs> DeletedClicked;
        public event EventHandler<EventArgs> SlotChanged;

        public WeekProfileSlot()
        {
            InitializeComponent();
            SetFocused(false);
        }

        /// <summary>
        /// guiTimeSlot must not be null, because DayIndex is read at once. The previous-day flag is
        /// set before CheckForTimeSlotGuiType, which reads it. The old slot is unsubscribed first,
        /// so a rebound control does not react to two slots.
        /// </summary>
        public void Bind(GuiTimeSlot guiTimeSlot, int activeDay)
        {
            _isTimeSlotFromPrevDay = guiTimeSlot.DayIndex != activeDay;

            if (GuiTimeSlot != null)
                GuiTimeSlot.PropertyChanged -= GuiTimeSlot_PropertyChanged;

            GuiTimeSlot = guiTimeSlot;
            bsTimeSlot.DataSource = guiTimeSlot;

            CheckForTimeSlotGuiType();

            if (GuiTimeSlot != null)
            {
                GuiTimeSlot.PropertyChanged += GuiTimeSlot_PropertyChanged;
            }
        }

        /// <summary>
        /// Removes the handler so the slot object no longer points to this control through its
        /// event.
        /// </summary>
        public void CleanUp()
        {
            if (GuiTimeSlot != null)
                GuiTimeSlot.PropertyChanged -= GuiTimeSlot_PropertyChanged;

            GuiTimeSlot = null;
        }

        /// <summary>
        /// Deactivating collapses the editor selections. Activating focuses udtStart unless an
        /// editor or the delete picture already has focus. TabStop follows the state, so tabbing
        /// skips inactive slots.
        /// </summary>
        public void SetFocused(bool active)
        {
            _slotHasFocus = active;

            if (!active)
            {
                udtStart.SelectionStart = 1;
                udtStart.SelectionLength = 0;
                udtEnd.SelectionStart = 1;
                udtEnd.SelectionLength = 0;
                uneTemp.SelectionStart = 0;
                uneTemp.SelectionLength = 0;
            }

            if (active && !udtStart.Focused && !udtEnd.Focused && !uneTemp.Focused && !pbDelete.Focused)
            {
                udtStart.Focus();
                udtStart.SelectionStart = 1;
                udtStart.SelectionLength = 0;
            }

            udtStart.TabStop = active;
            udtEnd.TabStop = active;
            uneTemp.TabStop = active;

            pnlBackground.Appearance.BorderColor = active ? WeekProfileControl.SELECTION_BORDER_COLOR : Color.FromArgb(205, 205, 205);
        }

        #region Private Methods

        /// <summary>
        /// The focus state is captured before OnSlotClicked, because a SlotClicked handler may call
        /// SetFocused(true). SlotChanged then fires only for a changed slot that was unfocused and
        /// became focused during this click.
        /// </summary>
        private void control_Click(object sender, EventArgs e)
        {
            bool slotHasFocusPrevious = _slotHasFocus;
            OnSlotClicked();

            if (!slotHasFocusPrevious && GuiTimeSlot.HasChanged)
                OnSlotChanged();
        }

        private void pbDelete_Click(object sender, EventArgs e)
        {
            OnDeletedClicked();
        }

        /// <summary>
        /// OpenLink = false keeps the label from opening the link. The click is reported as
        /// TimeSlotActionClicked instead.
        /// </summary>
        private void uflTimeSlotAction_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            _isLinkClicking = true;

            e.OpenLink = false;
            OnTimeSlotActionClicked();
        }

        private void uflCopy_Click(object sender, EventArgs e)
        {
            // _isLinkClicking ensures that no SlotClicked event is fired when the link gets clicked.
            if (!_isLinkClicking)
            {
                OnSlotClicked();
            }

            _isLinkClicking = false;
        }

        /// <summary>
        /// Any property change, such as IsDeleted flipping, reapplies the layout and texts. The
        /// SlotChanged it raises passes only while the slot is focused.
        /// </summary>
        private void GuiTimeSlot_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CheckForTimeSlotGuiType();
            OnSlotChanged();
        }

        /// <summary>
        /// A click on a spin button changes the time without validation, so ValidateChildren
        /// commits it. The time bindings use the default OnValidation update mode, while uneTemp
        /// updates on every property change. The hit element is identified by its type name.
        /// </summary>
        private void timeEditor_MouseClick(object sender, MouseEventArgs e)
        {
            control_Click(sender, EventArgs.Empty);

            // One MouseClick can happen on spin up/down or directly on the control
            if(sender is UltraDateTimeEditor)
            {
                var control = (sender as UltraDateTimeEditor).UIElement.ElementFromPoint(new Point(e.X, e.Y));

                if (control.GetType().Name == "EditorWithMaskSpinScrollButtonUIElement")
                    ValidateChildren();
            }
        }

        /// <summary>
        /// KeyChar 13 is Enter. It commits the typed time to the bound slot in the same way.
        /// </summary>
        private void timeEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13) return;
            ValidateChildren();
        }

        /// <summary>
        /// Suppressed while focused, so clicks inside the active slot do not raise SlotClicked
        /// again.
        /// </summary>
        private void OnSlotClicked()
        {
            if (_slotHasFocus)
                return;

            if (SlotClicked != null)
                SlotClicked(this, EventArgs.Empty);
        }

        private void OnTimeSlotActionClicked()
        {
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
            if (!_slotHasFocus)
                return;

            if (SlotChanged != null)
                SlotChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// For example, a slot with DayIndex 2 bound with activeDay 3 gets hidden editors, the edit
        /// link, the previous-day info text and an active tooltip. A same-day deleted slot gets the
        /// restore link and the deleted text. A same-day live slot shows its editors and the
        /// add-to-other-days link, and hides the info label.
        /// </summary>
        private void CheckForTimeSlotGuiType()
        {
            bool hideTimeSlot = GuiTimeSlot.IsDeleted || _isTimeSlotFromPrevDay;

            pbDelete.Visible = !hideTimeSlot;
            udtStart.Visible = !hideTimeSlot;
            ulTill.Visible = !hideTimeSlot;
            udtEnd.Visible = !hideTimeSlot;
            ulWith.Visible = !hideTimeSlot;
            uneTemp.Visible = !hideTimeSlot;
            ulDegree.Visible = !hideTimeSlot;
            
            string slotText;

            if (_isTimeSlotFromPrevDay)
            {
                uflTimeSlotAction.Value = Resources.WeekProfileSlotActionEdit;
                slotText = Resources.WeekProfileSlotInfoFromPreviouseDay;
            }
            else
            {
                uflTimeSlotAction.Value = hideTimeSlot ? Resources.WeekProfileSlotActionRestore : Resources.WeekProfileSlotActionAddToOtherDays;
                slotText = Resources.WeekProfileSlotInfoDeleted;
            }

            specialToolTip.Active = _isTimeSlotFromPrevDay;

            ulSlotInfo.Visible = hideTimeSlot;
            // Start, End and Temp are passed to string.Format as arguments 0, 1 and 2.
            ulSlotInfo.Text = string.Format(slotText, GuiTimeSlot.Start, GuiTimeSlot.End, GuiTimeSlot.Temp);
        }
        #endregion Private Methods
    }
}
