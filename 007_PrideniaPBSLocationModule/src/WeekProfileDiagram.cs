/*
 * Draws a seven-day heating profile as a WinForms control. It shows a grid, an hour legend on both
 * sides, and one vertical bar per active time slot in each day column, at 10 minutes per pixel.
 * CalculateTimeSlotBars turns the bound WeekProfile's slots into BarInfo rectangles. A slot whose
 * end is at or before its start becomes two rectangles, one on each side of midnight. Bars are
 * rebuilt and repainted after Bind, after EditedGuiTimeSlot, and whenever the profile or the
 * edited GuiTimeSlot raises its change event. Bind must come first, because the rebuild reads the
 * week profile without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.LocationModule
{
    public class WeekProfileDiagram : UserControl
    {
        /// <summary>
        /// Holds the layout of one time slot: one rectangle, or two when the slot runs past
        /// midnight. It also keeps the slot's times, temperature and edit flags, which the edited
        /// slot's values replace.
        /// </summary>
        private class BarInfo
        {
            public int DayIndex { get; set; }
            public int SlotIndex { get; set; }
            
            // start and end of full timeslot
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            
            public float Temp { get; set; }
            /// <summary>
            /// An array of structs, so callers can shift an element in place with Rectangles[i].Y
            /// += 1.
            /// </summary>
            public Rectangle[] Rectangles { get; set; }
            
            public bool IsSelected { get; set; }
            public bool HasChanged { get; set; }
            public bool IsNew { get; set; }
            public bool IsDeleted { get; set; }

            public BarInfo(int dayIndex, int slotIndex, Rectangle[] rectangles, DateTime start, DateTime end, float temp) {
                DayIndex = dayIndex;
                SlotIndex = slotIndex;
                Rectangles = rectangles;

                Start = start;
                End = end;
                Temp = temp;
            }

            /// <summary>
            /// Tests whether this bar's part that lies in day dayIndex ends exactly where the given
            /// rectangle begins. Such bars touch with no visible gap.
            /// </summary>
            public bool ConflictsWithRectangle(int dayIndex, Rectangle rectangle) {
                Rectangle conflictingRect = Rectangle.Empty;

                // A single-rectangle bar counts only in its own day column. A two-rectangle bar
                // counts only through its after-midnight part, which sits in the next day's
                // column.
                if (Rectangles.Length == 1 && this.DayIndex == dayIndex) {
                    conflictingRect = Rectangles[0];
                }
                else if (Rectangles.Length == 2 && WeekProfile.CalculateNextDayIndex(this.DayIndex) == dayIndex) {
                    conflictingRect = Rectangles[1];
                }

                if (conflictingRect == Rectangle.Empty)
                    return false;

                // Touching means the bottom edge equals the candidate's top. For example,
                // 08:00-10:00 gives Y 54 and height 12, so its bottom is 66, which is the Y of a
                // slot starting at 10:00.
                return conflictingRect.Bottom == rectangle.Y;
            }
        }

        /// <summary>
        /// Layout in pixels: the column for day d starts at START_X + d*BAR_WIDTH +
        /// (d+1)*GAP_WIDTH, which gives X 36 for day 0 and X 77 for day 1.
        /// </summary>
        private const int START_X = 21;
        private const int START_Y = 6;
        private const int BAR_WIDTH = 26;
        private const int GAP_WIDTH = 15;

        public event EventHandler<TimeSlotEventArgs> TimeSlotClicked;

        private WeekProfile _weekProfile;
        private GuiTimeSlot _editedTimeSlot;
        private List<BarInfo> _bars;

        private System.ComponentModel.IContainer components;

        private WeekProfile WeekProfile {
            get { return _weekProfile; }
            // The handler is detached from the previous profile so that only the bound profile
            // triggers redraws.
            set {
                if (_weekProfile != null) {
                    _weekProfile.UpdatedTimeSlots -= WeekProfile_UpdatedTimeSlots;
                }

                _weekProfile = value;

                if (_weekProfile != null) {
                    _weekProfile.UpdatedTimeSlots += WeekProfile_UpdatedTimeSlots;
                }
            }
        }

        private GuiTimeSlot EditedTimeSlot {
            get { return _editedTimeSlot; }
            // Same detach-then-attach pattern as WeekProfile, so edits to a previously edited slot
            // no longer redraw the diagram.
            set {
                if (_editedTimeSlot != null) {
                    _editedTimeSlot.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EditedTimeSlot_PropertyChanged);
                }

                _editedTimeSlot = value;

                if (_editedTimeSlot != null) {
                    _editedTimeSlot.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EditedTimeSlot_PropertyChanged);
                }
            }
        }

        private readonly Font LEGEND_FONT = new Font("Segoe UI", 7.0f, FontStyle.Regular);
        private readonly Color FONT_COLOR = Color.FromArgb(0, 116, 97);
        private readonly Color NORMAL_BAR_COLOR = Color.FromArgb(0, 185, 145);
        private readonly Color SELECTED_BAR_COLOR = Color.FromArgb(0, 235, 180);

        private SpecialToolTipForm _tooltipForm = new SpecialToolTipForm();
        private SpecialToolTipInfo _tooltipInfo = new SpecialToolTipInfo();
        private BarInfo _currentMouseOverBarInfo;

        public WeekProfileDiagram()
        {
            InitializeComponent();
            _bars = new List<BarInfo>();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            // draw the gridlines, including the lightgray box
            //
            {
                int y = START_Y;

                var solidPen = new Pen(Brushes.LightGray);
                var dottedPen = new Pen(Brushes.LightGray);
                dottedPen.DashStyle = DashStyle.Dot;

                // Thirteen lines, 12 pixels apart, span 144 pixels, which is 1440 minutes at 10
                // minutes per pixel. Every second line is solid, so solid lines fall every 4 hours
                // and dotted lines every 2.
                for (int i = 0; i <= 12; i++) {

                    var pen = (i % 2 == 0) ? solidPen : dottedPen;
                    g.DrawLine(pen, 0, y, this.Width, y);

                    y += 12;
                }

                solidPen.Dispose();
                dottedPen.Dispose();
            }

            // draw the timeslot legend
            //
            {
                SolidBrush brush = new SolidBrush(FONT_COLOR);
                // Right-to-left layout makes the right-hand labels extend leftwards from the
                // control's right edge, so they stay inside it.
                StringFormat stringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                const float OFFSET_Y = -3;
                const float OFFSET_X = 1;

                // Hour i sits at i*6 pixels, the same scale as the bars (60 minutes / 10). The -3
                // offset centres the text on the gridline, so 4 lands at y 21.
                for (int i = 0; i <= 24; i += 4) {

                    // draw left
                    g.DrawString(i.ToString(), LEGEND_FONT, brush, OFFSET_X, i * 6 + OFFSET_Y);

                    // draw right
                    g.DrawString(i.ToString(), LEGEND_FONT, brush, this.Width - OFFSET_X, i * 6 + OFFSET_Y, stringFormat);
                }

                brush.Dispose();
            }

            // draw the bars
            //
            {
                // No anti-aliasing, so bar edges and the 1-pixel gaps between touching bars stay
                // sharp.
                g.SmoothingMode = SmoothingMode.None;

                var normalBrush = new SolidBrush(NORMAL_BAR_COLOR);
                var selectedBrush = new SolidBrush(SELECTED_BAR_COLOR);
                var selectedPen = new Pen(WeekProfileControl.SELECTION_BORDER_COLOR);
                selectedPen.Width = 2;

                // Bars are painted in list order, so the edited bar, appended last, covers any
                // others.
                for (int i = 0; i < _bars.Count; i++) {

                    BarInfo barInfo = _bars[i];
                    var brush = barInfo.IsSelected ? selectedBrush : normalBrush;

                    foreach (Rectangle r in barInfo.Rectangles) {

                        g.FillRectangle(brush, r);

                        if (barInfo.IsSelected) {
                            g.DrawRectangle(selectedPen, r);
                        }
                    }
                }

                normalBrush.Dispose();
                selectedBrush.Dispose();
                selectedPen.Dispose();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Click events carry no position, so the cursor is read and converted to client
            // coordinates.
            var timeSlotInfo = FindTimeSlot(this.PointToClient(Control.MousePosition));

            if (timeSlotInfo != null) {

                // do not raise event when the clicked bar is being edited
                if (EditedTimeSlot != null
                        && EditedTimeSlot.DayIndex == timeSlotInfo.DayIndex
                        && EditedTimeSlot.SlotIndex == timeSlotInfo.SlotIndex) {
                    return;
                }

                if (TimeSlotClicked != null) {
                    this.TimeSlotClicked(this, new TimeSlotEventArgs(timeSlotInfo.DayIndex, timeSlotInfo.SlotIndex));
                }
            } else {

                base.OnClick(e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var timeSlotInfo = FindTimeSlot(e.Location);

            if (timeSlotInfo != null) {
                
                Cursor.Current = Cursors.Hand;
                // Shows short times and the temperature with two integer digits and one decimal,
                // so 5 becomes "05.0°C".
                _tooltipInfo.ToolTipText = String.Format("{0:t}-{1:t}, {2:00.0}°C", timeSlotInfo.Start, timeSlotInfo.End, timeSlotInfo.Temp);
                _tooltipForm.ShowSpecialToolTip(_tooltipInfo);

                // The tooltip form is refreshed only when the hovered bar changes, compared by
                // reference, not on every mouse move within the same bar.
                if (timeSlotInfo != _currentMouseOverBarInfo) {
                    _tooltipForm.Refresh();
                }

            } else {

                Cursor.Current = Cursors.Default;
                _tooltipForm.Hide();
            }

            // This becomes null when the pointer is off all bars, so re-entering a bar counts as a
            // change.
            _currentMouseOverBarInfo = timeSlotInfo;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor.Current = Cursors.Default;
            _tooltipForm.Hide();
        }

        /// <summary>
        /// Sets the profile, subscribing to its updates, and builds the bars at once; this call
        /// must precede EditedGuiTimeSlot.
        /// </summary>
        public void Bind(WeekProfile weekProfile)
        {
            WeekProfile = weekProfile;
            RefreshDiagram();
        }

        /// <summary>
        /// Passing null ends editing; the next rebuild then draws every slot with the normal
        /// colour.
        /// </summary>
        public void EditedGuiTimeSlot(GuiTimeSlot guiTimeSlot)
        {
            this.EditedTimeSlot = guiTimeSlot;
            RefreshDiagram();
        }

        private void WeekProfile_UpdatedTimeSlots(object sender, EventArgs e) {
            RefreshDiagram();
        }

        private void EditedTimeSlot_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RefreshDiagram();
        }

        /// <summary>
        /// Bars are recomputed before Refresh because OnPaint only reads _bars.
        /// </summary>
        private void RefreshDiagram()
        {
            CalculateTimeSlotBars();
            this.Refresh();
        }

        private void CalculateTimeSlotBars()
        {
            _bars.Clear();
            BarInfo editedBarInfo = null;

            // convert the time slots into rectangles (can be more than 1 per timeslot)
            for (int dayIndex = 0; dayIndex < 7; dayIndex++) {

                // Slots are taken sorted, so the last entry of _bars is the preceding slot that
                // CalculateRectangles checks for touching.
                List<TimeSlot> timeSlots = _weekProfile.GetWeekDay(dayIndex).GetActiveSortedTimeSlots();

                for (int i = 0; i < timeSlots.Count; i++) {

                    TimeSlot timeSlot = timeSlots[i];
                    Rectangle[] rectangles = CalculateRectangles(timeSlot.Start, timeSlot.End, timeSlot.DayIndex);
                    var barInfo = new BarInfo(timeSlot.DayIndex, timeSlot.SlotIndex, rectangles, timeSlot.Start, timeSlot.End, timeSlot.Temp);
                    _bars.Add(barInfo);

                    // replace the time slot with the edited bar (if a time slot is being edited)
                    if (EditedTimeSlot != null
                            && EditedTimeSlot.DayIndex == timeSlot.DayIndex
                            && EditedTimeSlot.SlotIndex == timeSlot.SlotIndex) {

                        barInfo.Rectangles = CalculateRectangles(EditedTimeSlot.Start, EditedTimeSlot.End, EditedTimeSlot.DayIndex);
                        barInfo.IsSelected = true;
                        barInfo.IsDeleted = EditedTimeSlot.IsDeleted;
                        barInfo.HasChanged = EditedTimeSlot.HasChanged;

                        // The edited slot is taken out of the list here and appended at the end,
                        // so it is painted on top and wins hit tests.
                        _bars.Remove(barInfo);
                        editedBarInfo = barInfo;
                    }
                }
            }
            
            // the last timeslot of the last week day may run into the first day of the week
            // now search for conflicts, and solve it by increasing the height of the first bar with 1
            {
                TimeSlot weekDayLastBar = _weekProfile.GetWeekDay(6).GetLastActivTimeSlot();

                // Only a Sunday slot ending on Monday can touch Monday's first bar, which was
                // placed before that slot existed. The 1-pixel shift is therefore applied
                // afterwards.
                if (weekDayLastBar != null && weekDayLastBar.IsEndInNextDay && _bars.Count > 0) {
                    
                    BarInfo firstBarOfWeek = _bars[0];

                    // The last bar in the list is the one compared. The index 0 assumes the day
                    // after day 6 is day 0.
                    if (firstBarOfWeek.DayIndex == 0 && _bars[_bars.Count - 1].ConflictsWithRectangle(0, firstBarOfWeek.Rectangles[0])) {
                        firstBarOfWeek.Rectangles[0].Y += 1;
                        firstBarOfWeek.Rectangles[0].Height -= 1;
                    }
                }
            }

            // edited timeslot that doesnt exist yet
            if (EditedTimeSlot != null && EditedTimeSlot.IsNew) {
                // A new slot has no entry in the profile, so its bar is built from the edited
                // values alone and replaces any match found in the loop.
                Rectangle[] rectangles = CalculateRectangles(EditedTimeSlot.Start, EditedTimeSlot.End, EditedTimeSlot.DayIndex);
                editedBarInfo = new BarInfo(EditedTimeSlot.DayIndex, EditedTimeSlot.SlotIndex, rectangles, EditedTimeSlot.Start, EditedTimeSlot.End, EditedTimeSlot.Temp) { IsSelected = true, IsNew = true };
            }

            // add the bar after all other bars have been added to the list, so its rendered above the others
            // only add it if it exists obviously
            if(editedBarInfo != null) {
                _bars.Add(editedBarInfo);
            }
        }

        private Rectangle[] CalculateRectangles(DateTime start, DateTime end, int dayIndex)
        {
            // a timeslot that ends at or before its start crosses over midnight
            bool crossesOverMidnight = end <= start;
            int numberOfRectangles = crossesOverMidnight ? 2 : 1;

            // always 1 rectangle for each day, so create the correct amount
            Rectangle[] rectangles = new Rectangle[numberOfRectangles];

            // calculate the minutes of the starting time (used for calculating its top position)
            int startInMinutes = start.Hour * 60 + start.Minute;

            // calculate the minutes of the end time (used for calculating its bottom position)
            int endInMinutes = crossesOverMidnight ? 1440 : end.Hour * 60 + end.Minute;

            // calculate the actual rectangle
            rectangles[0] = CalculateRectangle(startInMinutes, endInMinutes, dayIndex);

            // always resolve conflicts for the first rectangle, also times crossing over midnight
            if (_bars.Count > 0) {
                // Touching is checked only against the bar added just before. The sorted order
                // makes that the nearest earlier slot.
                BarInfo previousBar = _bars[_bars.Count - 1];

                if (previousBar.ConflictsWithRectangle(dayIndex, rectangles[0])) {
                    rectangles[0].Y += 1;
                    rectangles[0].Height -= 1;
                }
            }

            // if a timeslot crosses over midnight, we need to draw a second rectangle for the part of the timeslot into the next day
            if (crossesOverMidnight) {

                int dayIndex2StartMinute = 0;
                // The after-midnight part runs from minute 0 to the end time in the next day's
                // column. For example, 22:00-02:00 gives a second rectangle of height 12.
                int dayIndex2EndMinute = end.Hour * 60 + end.Minute;
                int dayIndex2 = WeekProfile.CalculateNextDayIndex(dayIndex);

                rectangles[1] = CalculateRectangle(dayIndex2StartMinute, dayIndex2EndMinute, dayIndex2);
            }

            return rectangles;
        }

        private Rectangle CalculateRectangle(int dayStartMinute, int dayEndMinute, int dayIndex)
        {
            // Minutes are divided with integer division, so 08:35-09:00 gives Y 57 and height 2,
            // dropping the odd minutes.
            return new Rectangle()
            {
                X = START_X + (dayIndex * BAR_WIDTH) + ((dayIndex + 1) * GAP_WIDTH),
                Y = START_Y + dayStartMinute / 10,
                Width = BAR_WIDTH,
                Height = (dayEndMinute - dayStartMinute) / 10
            };
        }

        private BarInfo FindTimeSlot(Point point)
        {
            BarInfo info = null;

            // The inner break leaves only the rectangle loop. Later bars still overwrite the
            // result, so the last matching bar in the list, the one drawn on top, is returned.
            foreach (var barInfo in _bars) {

                foreach (var rect in barInfo.Rectangles) {

                    if(rect.Contains(point)) {
                        info = barInfo;
                        break;
                    }
                }
            }

            return info;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekProfileDiagram));
            this.SuspendLayout();
            // 
            // WeekProfileDiagram
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DoubleBuffered = true;
            this.Name = "WeekProfileDiagram";
            this.ResumeLayout(false);
        }
        #endregion

    }
}
