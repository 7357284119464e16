/*
 * A user control that draws a week of heating time slots as vertical bars, one column per day, at
 * 10 minutes per pixel, with hour scales on the left and right. Bind and EditedGuiTimeSlot store a
 * week profile and an edited slot and subscribe to their change events. Every change funnels into
 * RefreshDiagram, which rebuilds the _bars list and repaints. OnPaint, the mouse tooltip and the
 * click hit test all read that same list, so it must be rebuilt before any of them use new data.
 * RefreshDiagram reads the bound week profile, so Bind has to come first.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pridenia.PBS.LocationModule
{
    public class WeekProfileDiagram : UserControl
    {
        /// <summary>
        /// Width kept free on each side for the hour scale labels; GapWidth and the bar X positions
        /// are measured from it.
        /// </summary>
        private const int START_X = 22;
        /// <summary>
        /// Y of the midnight line at the top of the grid; bar tops and grid lines are offset from
        /// it.
        /// </summary>
        private const int START_Y = 6;
        private const int BAR_WIDTH = 28;

        /// <summary>
        /// Created per control and disposed in Dispose, since a Font holds a GDI handle.
        /// </summary>
        private readonly Font LEGEND_FONT = new Font("Segoe UI", 7, FontStyle.Regular);
        private readonly Color FONT_COLOR = Color.FromArgb(43, 90, 38); // #2B5A26
        private readonly Color NORMAL_BAR_COLOR = Color.FromArgb(0, 170, 70); // #00AA46
        private readonly Color SELECTED_BAR_COLOR = Color.FromArgb(80, 200, 70); // #50C846

        private WeekProfile _weekProfile;
        private GuiTimeSlot _editedTimeSlot;
        /// <summary>
        /// Rebuilt from scratch on every refresh. The bar of the edited slot is moved to the end,
        /// so it paints on top and wins hit tests.
        /// </summary>
        private List<BarInfo> _bars;
        /// <summary>
        /// Bar under the mouse at the last move, so the tooltip form is refreshed only when the
        /// pointer crosses onto a different bar.
        /// </summary>
        private BarInfo _currentMouseOverBarInfo;
        private SpecialToolTipForm _tooltipForm = new SpecialToolTipForm();
        private SpecialToolTipInfo _tooltipInfo = new SpecialToolTipInfo();
        private IContainer components;

        private WeekProfile WeekProfile
        {
            get { return _weekProfile; }
            // Detaches from the old profile before attaching to the new one, so only the current
            // profile can trigger refreshes; assigning null only detaches.
            set
            {
                if (_weekProfile != null)
                    _weekProfile.UpdatedTimeSlots -= WeekProfile_UpdatedTimeSlots;
                _weekProfile = value;
                if (_weekProfile != null)
                    _weekProfile.UpdatedTimeSlots += WeekProfile_UpdatedTimeSlots;
            }
        }

        private GuiTimeSlot EditedTimeSlot
        {
            get { return _editedTimeSlot; }
            // Same handler swap as WeekProfile, so only the currently edited slot's property
            // changes redraw the diagram.
            set
            {
                if (_editedTimeSlot != null)
                    _editedTimeSlot.PropertyChanged -= EditedTimeSlot_PropertyChanged;
                _editedTimeSlot = value;
                if (_editedTimeSlot != null)
                    _editedTimeSlot.PropertyChanged += EditedTimeSlot_PropertyChanged;
            }
        }

        /// <summary>
        /// The seven bars and eight gaps share the width left between the two hour scales, so
        /// both scales stay clear of the bars (19 px gaps at 392 px, 13 px at 350 px).
        /// </summary>
        private int GapWidth
        {
            get { return (Width - 2 * START_X - 7 * BAR_WIDTH) / 8; }
        }

        /// <summary>
        /// Raised with the day and slot index of a clicked bar, but not for the bar that is already
        /// being edited.
        /// </summary>
        public event EventHandler<TimeSlotEventArgs> TimeSlotClicked;

        public WeekProfileDiagram()
        {
            InitializeComponent();
            _bars = new List<BarInfo>();
        }

        #region Events

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            int y = START_Y;
            Pen linePen = new Pen(Brushes.LightGray);
            Pen dotPen = new Pen(Brushes.LightGray);
            dotPen.DashStyle = DashStyle.Dot;
            for (int i = 0; i <= 12; i++)
            {
                Pen drawPen = i % 2 == 0 ? linePen : dotPen;
                g.DrawLine(drawPen, 1, y, Width - 1, y);
                y += 12;
            }
            linePen.Dispose();
            dotPen.Dispose();

            SolidBrush fontBrush = new SolidBrush(FONT_COLOR);
            StringFormat rightAligned = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            // Labels 0 to 24 every 4 hours. A label's top sits 9 px above its grid line at 6 +
            // 6·i, so for 8 h the label top is at 45 and the line at 54.
            for (int i = 0; i <= 24; i += 4)
            {
                float pos = i * 6 - 3;
                g.DrawString(i.ToString(), LEGEND_FONT, fontBrush, 2, pos);
                // DirectionRightToLeft anchors the right-hand label at Width − 2, so the text runs
                // toward the left and stays inside the control.
                g.DrawString(i.ToString(), LEGEND_FONT, fontBrush, Width - 2, pos, rightAligned);
            }
            fontBrush.Dispose();

            g.SmoothingMode = SmoothingMode.None;

            SolidBrush normalBarBrush = new SolidBrush(NORMAL_BAR_COLOR);
            SolidBrush selectedBarBrush = new SolidBrush(SELECTED_BAR_COLOR);
            Pen selectionBorderPen = new Pen(WeekProfileControl.SELECTION_BORDER_COLOR);
            selectionBorderPen.Width = 2;
            // A selected bar gets the lighter fill plus a 2 px border on each of its rectangles,
            // including both halves of a bar that crosses midnight.
            foreach (BarInfo bar in _bars)
            {
                SolidBrush barBrush = bar.IsSelected ? selectedBarBrush : normalBarBrush;
                foreach (Rectangle rect in bar.Rectangles)
                {
                    g.FillRectangle(barBrush, rect);
                    if (bar.IsSelected)
                        g.DrawRectangle(selectionBorderPen, rect);
                }
            }
            normalBarBrush.Dispose();
            selectedBarBrush.Dispose();
            selectionBorderPen.Dispose();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Bar X positions depend on Width through GapWidth, so a resize has to recompute every
            // rectangle. Before Bind there is no profile to compute from.
            if (_weekProfile != null)
                RefreshDiagram();
        }

        protected override void OnClick(EventArgs e)
        {
            // OnClick has no coordinates, so the current screen mouse position is converted to
            // client space for the hit test.
            BarInfo clickedBar = FindTimeSlot(this.PointToClient(Control.MousePosition));
            if (clickedBar == null)
            {
                // Clicks on empty space go to the base handler; clicks on a bar do not.
                base.OnClick(e);
                return;
            }
            else
            {
                // Clicking the bar of the slot already being edited does nothing.
                if (EditedTimeSlot != null && EditedTimeSlot.DayIndex == clickedBar.DayIndex && EditedTimeSlot.SlotIndex == clickedBar.SlotIndex)
                    return;
            }

            if (TimeSlotClicked != null)
                TimeSlotClicked(this, new TimeSlotEventArgs(clickedBar.DayIndex, clickedBar.SlotIndex));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BarInfo barAtMouse = FindTimeSlot(e.Location);
            if (barAtMouse == null)
            {
                Cursor.Current = Cursors.Default;
                _tooltipForm.Hide();
            }
            else
            {
                Cursor.Current = Cursors.Hand;
                // The tooltip shows heating only when cooling is disabled or not projected;
                // otherwise it shows the heating and cooling temperatures.
                if (WeekProfile.CoolingDisabled || !WeekProfile.CoolingProjected)
                {
                    _tooltipInfo.ToolTipText = string.Format("{0:t}-{1:t}, {2}", barAtMouse.Start, barAtMouse.End,
                        Helpers.Functions.GetHeatingTempFormattedDisabled(barAtMouse.Temp));
                }
                else
                {
                    _tooltipInfo.ToolTipText = string.Format("{0:t}-{1:t}, {2}", barAtMouse.Start, barAtMouse.End,
                        Helpers.Functions.GetHeatingCoolingTempFormattedDisabled(barAtMouse.Temp, barAtMouse.TempCooling));
                }
                _tooltipForm.ShowSpecialToolTip(_tooltipInfo);
                // The text is set on every move, but a repaint is forced only when the bar under
                // the pointer differs from the previous one.
                if (barAtMouse != _currentMouseOverBarInfo)
                    _tooltipForm.Refresh();
            }
            _currentMouseOverBarInfo = barAtMouse;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor.Current = Cursors.Default;
            _tooltipForm.Hide();
        }

        #endregion

        #region Public methods

        public void Bind(WeekProfile weekProfile)
        {
            WeekProfile = weekProfile;
            RefreshDiagram();
        }

        public void EditedGuiTimeSlot(GuiTimeSlot guiTimeSlot)
        {
            // The edited slot's own start and end replace the stored ones for its bar, so edits
            // show live before they are saved.
            EditedTimeSlot = guiTimeSlot;
            RefreshDiagram();
        }

        #endregion

        private void WeekProfile_UpdatedTimeSlots(object sender, EventArgs e)
        {
            RefreshDiagram();
        }

        private void EditedTimeSlot_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RefreshDiagram();
        }

        private void RefreshDiagram()
        {
            CalculateTimeSlotBars();
            // Refresh repaints at once, so the diagram matches _bars straight after any profile or
            // slot change.
            Refresh();
        }

        private void CalculateTimeSlotBars()
        {
            // Bars are added day by day in sorted slot order, because CalculateRectangles compares
            // each new rectangle with the last bar already in _bars.
            _bars.Clear();
            BarInfo editedTimeSlotBarInfo = null;
            for (int dayIndex = 0; dayIndex < 7; ++dayIndex)
            {
                List<TimeSlot> daySortedTimeSlot = _weekProfile.GetWeekDay(dayIndex).GetActiveSortedTimeSlots();
                for (int i = 0; i < daySortedTimeSlot.Count; ++i)
                {
                    TimeSlot timeSlot = daySortedTimeSlot[i];
                    Rectangle[] rectangles = CalculateRectangles(timeSlot.Start, timeSlot.End, timeSlot.DayIndex);
                    BarInfo bar = new BarInfo(timeSlot.DayIndex, timeSlot.SlotIndex, rectangles, timeSlot.Start, timeSlot.End,
                        timeSlot.Temp, timeSlot.TempCooling);
                    _bars.Add(bar);
                    // The edited slot's bar is recomputed from the edited values and held aside,
                    // so the adjacency checks for the following bars use the unedited neighbour.
                    if (EditedTimeSlot != null && EditedTimeSlot.DayIndex == timeSlot.DayIndex && EditedTimeSlot.SlotIndex == timeSlot.SlotIndex)
                    {
                        bar.Rectangles = CalculateRectangles(EditedTimeSlot.Start, EditedTimeSlot.End, EditedTimeSlot.DayIndex);
                        bar.IsSelected = true;
                        bar.IsDeleted = EditedTimeSlot.IsDeleted;
                        bar.HasChanged = EditedTimeSlot.HasChanged;
                        _bars.Remove(bar);
                        editedTimeSlotBarInfo = bar;
                    }
                }
            }

            // Special treatment for the time slot bars in the first day which are split
            // because of end time in the next day (if exist)
            TimeSlot checkTimeSlot = WeekProfile.GetWeekDay(6).GetLastActivTimeSlot();
            // Day 0 bars are computed before day 6's overnight bar exists, so their adjacency
            // check could not see it. The first bar is lowered here once that wrapped piece is
            // known to touch it.
            if (checkTimeSlot != null && checkTimeSlot.IsEndInNextDay && _bars.Count > 0)
            {
                BarInfo firstBar = _bars[0];
                if (firstBar.DayIndex == 0 && _bars[_bars.Count - 1].ConflictsWithRectangle(0, firstBar.Rectangles[0]))
                {
                    // Rectangles[0] is an array element, so assigning to its Y changes the stored
                    // struct in place.
                    firstBar.Rectangles[0].Y = firstBar.Rectangles[0].Y + 1;
                    firstBar.Rectangles[0].Height = firstBar.Rectangles[0].Height - 1;
                }
            }

            // Special treatment for the new time slot bar
            if (EditedTimeSlot != null && EditedTimeSlot.IsNew)
            {
                Rectangle[] newRectangles = CalculateRectangles(EditedTimeSlot.Start, EditedTimeSlot.End, EditedTimeSlot.DayIndex);
                editedTimeSlotBarInfo = new BarInfo(EditedTimeSlot.DayIndex, EditedTimeSlot.SlotIndex, newRectangles, EditedTimeSlot.Start,
                    EditedTimeSlot.End, EditedTimeSlot.Temp, EditedTimeSlot.TempCooling)
                {
                    IsSelected = true,
                    IsNew = true
                };
            }

            if (editedTimeSlotBarInfo != null)
            {
                _bars.Add(editedTimeSlotBarInfo);
            }
        }

        /// <summary>
        /// Returns one rectangle, or two when the slot crosses midnight. For 22:00–02:00 on day 2,
        /// the first covers minutes 1320–1440 (Y 138, Height 12) and the second covers 0–120 on the
        /// next day (Y 6, Height 12).
        /// </summary>
        private Rectangle[] CalculateRectangles(DateTime start, DateTime end, int dayIndex)
        {
            // 2 rectangles for rectangle which place is splitted in two adiacent days
            int numberOfRectangles = end <= start ? 2 : 1;
            bool splitted = numberOfRectangles == 2;
            Rectangle[] rectangles = new Rectangle[numberOfRectangles];
            int dayStartMinute = start.Hour * 60 + start.Minute;
            int dayEndMinute = splitted ? 1440 : end.Hour * 60 + end.Minute;
            rectangles[0] = CalculateRectangle(dayStartMinute, dayEndMinute, dayIndex);
            // If the previous bar's edge touches this one, the top moves down 1 px and the height
            // shrinks by 1, leaving a visible gap. For example, 06:00–07:00 ends at Bottom 48, so
            // a following 07:00–08:00 becomes Y 49, Height 5. Only the first rectangle is checked.
            if (_bars.Count > 0 && _bars[_bars.Count - 1].ConflictsWithRectangle(dayIndex, rectangles[0]))
            {
                rectangles[0].Y = rectangles[0].Y + 1;
                rectangles[0].Height = rectangles[0].Height - 1;
            }

            // Split in two days?
            if (splitted)
            {
                int dayStartMinute2 = 0;
                int dayEndMinute2 = end.Hour * 60 + end.Minute;
                int dayIndex2 = WeekProfile.CalculateNextDayIndex(dayIndex);
                rectangles[1] = CalculateRectangle(dayStartMinute2, dayEndMinute2, dayIndex2);
            }
            return rectangles;
        }

        /// <summary>
        /// The scale is 10 minutes per pixel, so a whole day is 144 px, starting at Y 6. Integer
        /// division truncates. For example, 06:05–07:00 gives Y = 6 + 365/10 = 42 and Height =
        /// 55/10 = 5. Columns step by BAR_WIDTH + GapWidth: at 392 px wide that is 47 px, day 0 at X 41
        /// and day 1 at X 88.
        /// </summary>
        private Rectangle CalculateRectangle(int dayStartMinute, int dayEndMinute, int dayIndex)
        {
            return new Rectangle()
            {
                X = START_X + dayIndex * BAR_WIDTH + (dayIndex + 1) * GapWidth,
                Y = START_Y + dayStartMinute / 10,
                Width = BAR_WIDTH,
                Height = (dayEndMinute - dayStartMinute) / 10
            };
        }

        /// <summary>
        /// The inner break stops at the first matching rectangle, but the outer loop keeps going,
        /// so when bars overlap the last one in _bars wins. That is the edited bar.
        /// </summary>
        private BarInfo FindTimeSlot(Point point)
        {
            BarInfo result = null;
            foreach (BarInfo bar in _bars)
            {
                foreach (Rectangle rect in bar.Rectangles)
                {
                    if (rect.Contains(point))
                    {
                        result = bar;
                        break;
                    }
                }
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting the properties to null unsubscribes both handlers, so the profile and
                // slot no longer call into the disposed control.
                WeekProfile = null;
                EditedTimeSlot = null;
                _tooltipForm.Dispose();
                LEGEND_FONT.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WeekProfileDiagram));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.DoubleBuffered = true;
            this.Name = "WeekProfileDiagram";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One drawn time slot: its screen rectangles, the times and temperatures for the tooltip,
        /// and the selection flag used by OnPaint.
        /// </summary>
        private class BarInfo
        {
            public int DayIndex { get; set; }
            public int SlotIndex { get; set; }
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            public float Temp { get; set; }
            public float TempCooling { get; set; }
            public Rectangle[] Rectangles { get; set; }
            public bool IsSelected { get; set; }
            public bool HasChanged { get; set; }
            public bool IsNew { get; set; }
            public bool IsDeleted { get; set; }

            public BarInfo(int dayIndex, int slotIndex, Rectangle[] rectangles, DateTime start, DateTime end, float temp, float tempCooling)
            {
                this.DayIndex = dayIndex;
                this.SlotIndex = slotIndex;
                this.Rectangles = rectangles;
                this.Start = start;
                this.End = end;
                this.Temp = temp;
                this.TempCooling = tempCooling;
            }

            /// <summary>
            /// Picks this bar's rectangle that lies on the given day: the single one when the days
            /// match, or the second half when this bar wraps into that day. It reports a conflict
            /// only when that rectangle's Bottom equals the given rectangle's Y, meaning the edges
            /// touch. A wrapping bar's first half is never compared.
            /// </summary>
            public bool ConflictsWithRectangle(int dayIndex, Rectangle rectangle)
            {
                Rectangle relatedRect = Rectangle.Empty;
                if (Rectangles.Length == 1 && DayIndex == dayIndex)
                {
                    relatedRect = Rectangles[0];
                }
                else if (Rectangles.Length == 2 && WeekProfile.CalculateNextDayIndex(DayIndex) == dayIndex)
                {
                    relatedRect = Rectangles[1];
                }
                if (relatedRect == Rectangle.Empty)
                {
                    return false;
                }
                return relatedRect.Bottom == rectangle.Y;
            }
        }
    }
}
