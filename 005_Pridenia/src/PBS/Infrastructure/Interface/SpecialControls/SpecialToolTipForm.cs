/*
 * Borderless window, kept out of the taskbar, that draws one SpecialToolTipInfo: an optional
 * title, image and body text, a two-tone separator line, extra icon rows and a help row.
 * ShowSpecialToolTip stores the info, then SetSize measures the sections with GDI+ to pick the
 * window size, then SetLocation keeps the window on screen near the given point, and only then is
 * the form shown. OnPaint lays out the sections top to bottom with the same spacing constants that
 * CalculateHeight adds up. Sizing and painting call the same Measure methods, which round up, so
 * the boxes drawn fit the space reserved. Width is capped at 400 pixels including padding.
 */
namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Pridenia.PBS.Infrastructure.Interface.Properties;


    public class SpecialToolTipForm : Form
    {
        private SpecialToolTipInfo _toolTipInfo;

        #region DllImport user32.dll
        // ReSharper disable InconsistentNaming

        // ReSharper restore InconsistentNaming
        [Flags]
        private enum AnimateWindowStyle
        {
            // ReSharper disable InconsistentNaming
            AW_HOR_POSITIVE = 0x00000001,
            AW_HOR_NEGATIVE = 0x00000002,
            AW_VER_POSITIVE = 0x00000004,
            AW_VER_NEGATIVE = 0x00000008,
            AW_CENTER = 0x00000010,
            AW_SLIDE = 0x00040000,
            AW_BLEND = 0x00080000
            // ReSharper restore InconsistentNaming
        }
        #endregion DllImport user32.dll

        #region Colors, padding and dimensions

        private Color _GradientStart = Color.FromArgb(176, 211, 220);
        private Color _GradientEnd = Color.FromArgb(176, 211, 220);
        private Font _boldFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);
        private Font _regularFont = new Font("Segoe UI", 8.25f, FontStyle.Regular);
        private Color _fontColor = Color.FromArgb(85, 85, 85);
        private Color _toolTipBorderColor = Color.FromArgb(176, 211, 220);
        private Color _imageBorderColor = Color.FromArgb(189, 189, 189);
        private Color _lineDarkColor = Color.FromArgb(176, 211, 220);
        private Color _lineLightColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Overall width limit including padding; MaximumTextWidth subtracts PADDING and leaves 390
        /// pixels for content.
        /// </summary>
        private const int MAXIMUM_TOOLTIP_WIDTH = 400;
        private readonly Size MAXIMUM_IMAGE_SIZE = new Size(100, 150);
        private const int DISTANCE_FROM_CONTROL = 10;
        /// <summary>
        /// Indent in pixels for the image and body text when a title is shown.
        /// </summary>
        private const int ENGAGED_TOOLTIP_TEXT = 7;
        /// <summary>
        /// Vertical gap between sections and before each extra row.
        /// </summary>
        private const int TOOLTIP_POSITION_DISTANCE = 8;
        /// <summary>
        /// Margin kept from the right and bottom screen edges in SetLocation.
        /// </summary>
        private const int SCREEN_LIMIT_DISTANCE = 4;
        /// <summary>
        /// Gap above the separator, which itself consists of two 1-pixel lines.
        /// </summary>
        private const int LINE_DISTANCE = 3;
        private const int ICON_SIZE = 16;
        private const int ICON_TEXT_DISTANCE = 4;
        private const string HELP_TEXT = "Drücken Sie F1, um die Hilfe anzuzeigen.";

        private readonly Padding PADDING = new Padding(5);

        #endregion Colors, padding and dimensions


        public SpecialToolTipForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // Relies on _toolTipInfo having been set by ShowSpecialToolTip, which happens before
            // Show. Below, top tracks the y position where the next section starts.
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            #region Background

            using (Brush background = new LinearGradientBrush(ClientRectangle, _GradientStart, _GradientEnd, 90f))
            {
                graphics.FillRectangle(background, ClientRectangle);
            }
            // Width-1 and Height-1 because DrawRectangle covers one pixel beyond the given size;
            // this keeps the border inside the window.
            var borderSize = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var borderPen = new Pen(_toolTipBorderColor))
            {
                graphics.DrawRectangle(borderPen, borderSize);
            }

            #endregion Background
            #region Text
            using (Brush textBrush = new SolidBrush(_fontColor))
            {
                int top = PADDING.Top;
                if (_toolTipInfo.IsToolTipTitleShown)
                {
                    Size toolTipTitleSize = MeasureToolTipTitle();
                    var toolTipTitleBox = new Rectangle(PADDING.Left, top, toolTipTitleSize.Width,
                        toolTipTitleSize.Height);
                    graphics.DrawString(_toolTipInfo.ToolTipTitle, _boldFont, textBrush, toolTipTitleBox);
                    top = toolTipTitleBox.Bottom;
                }
                if (_toolTipInfo.IsToolTipImageShown)
                {
                    // The gap is added only when a title sits above the image.
                    top += _toolTipInfo.IsToolTipTitleShown ? TOOLTIP_POSITION_DISTANCE : 0;
                    Bitmap image = _toolTipInfo.ToolTipImage;
                    var imageBounds = new Rectangle(PADDING.Left + GetToolTipTextEngagement(), top, image.Width + 1,
                        image.Height + 1);
                    using (var imageBorderPen = new Pen(_imageBorderColor))
                    {
                        graphics.DrawRectangle(imageBorderPen, imageBounds);
                    }
                    imageBounds.Offset(1, 1);
                    graphics.DrawImageUnscaled(image, imageBounds);
                    // The border rectangle is one pixel larger than the image, and after
                    // Offset(1,1) the image is drawn inside it. For example, with top 30 and an
                    // image 40 high, the offset bounds span 31 to 72 and top becomes 70. Top thus
                    // advances by exactly the image height, which is what SetSize adds.
                    top = imageBounds.Bottom - 2;
                }
                if (_toolTipInfo.IsToolTipTextShown)
                {
                    top += _toolTipInfo.IsToolTipTitleShown || _toolTipInfo.IsToolTipImageShown
                        ? TOOLTIP_POSITION_DISTANCE
                        : 0;
                    // Text wraps at the final content width, Width minus padding, the same width
                    // SetSize chose.
                    Size textSize = MeasureToolTipText(CalculateMaximumTextWidth());
                    var textBox = new Rectangle(PADDING.Left + GetToolTipTextEngagement(), top, textSize.Width,
                        textSize.Height);
                    graphics.DrawString(_toolTipInfo.ToolTipText, _regularFont, textBrush, textBox);
                    top = textBox.Bottom > top ? textBox.Bottom : top;
                }
                if (_toolTipInfo.IsLineShown)
                {
                    top += LINE_DISTANCE;
                    int maximumWidth = CalculateMaximumTextWidth();
                    using (var lineDarkBrush = new Pen(_lineDarkColor))
                    {
                        // top++ moves down one pixel after each line, so the dark and light lines
                        // sit on adjacent rows, matching the 2 pixels CalculateHeight reserves.
                        graphics.DrawLine(lineDarkBrush, PADDING.Left, top, PADDING.Left + maximumWidth, top++);
                    }
                    using (var lineLightBrush = new Pen(_lineLightColor))
                    {
                        graphics.DrawLine(lineLightBrush, PADDING.Left, top, PADDING.Left + maximumWidth, top++);
                    }
                }
                // Each shown row is a 16-pixel icon at the left edge, with its wrapped text 20
                // pixels to the right.
                foreach (var info in _toolTipInfo.AdditionalInfos)
                {
                    if (info.IsShown)
                    {
                        top += TOOLTIP_POSITION_DISTANCE;
                        graphics.DrawImage(info.Icon, PADDING.Left, top, ICON_SIZE, ICON_SIZE);
                        Size textSize = MeasureAdditionalInfoText(info.Text, CalculateMaximumTextWidth());
                        var textBox = new Rectangle(PADDING.Left + ICON_SIZE + ICON_TEXT_DISTANCE, top, textSize.Width,
                            textSize.Height);
                        graphics.DrawString(info.Text, _regularFont, textBrush, textBox);
                        top = textBox.Bottom;
                    }
                }
                // The help row always draws HELP_TEXT in bold next to the help resource icon; the
                // help code itself is not drawn.
                if (_toolTipInfo.IsHelpShown)
                {
                    top += TOOLTIP_POSITION_DISTANCE;
                    graphics.DrawImage(Resources.help_16x16, PADDING.Left, top, ICON_SIZE, ICON_SIZE);
                    Size textSize = MeasureHelpText();
                    var textBox = new Rectangle(PADDING.Left + ICON_SIZE + ICON_TEXT_DISTANCE, top, textSize.Width,
                        textSize.Height);
                    graphics.DrawString(HELP_TEXT, _boldFont, textBrush, textBox);
                    top = textBox.Bottom;
                }
            }
            #endregion Text
        }

        #region Show/Hide ToolTip

        /// <summary>
        /// Mouse overload: the window goes 17 pixels below the pointer, or 1 pixel above it when
        /// there is no room below.
        /// </summary>
        public void ShowSpecialToolTip(SpecialToolTipInfo info)
        {
            ShowSpecialToolTip(info, MousePosition, 17, 1);
        }

        public void ShowSpecialToolTip(SpecialToolTipInfo info, Control control)
        {
            if (control == null)
            {
                return;
            }
            // The control's top-left corner in screen coordinates. The window goes 10 pixels below
            // the control, or 10 pixels above its top when flipped.
            ShowSpecialToolTip(info, control.PointToScreen(Point.Empty), control.Height + DISTANCE_FROM_CONTROL,
                DISTANCE_FROM_CONTROL);
        }

        public void ShowSpecialToolTip(SpecialToolTipInfo info, Point position, int offsetBottom, int offsetTop)
        {
            if (info == null)
            {
                return;
            }
            // Size is set before location because SetLocation uses Width and Height to keep the
            // window on screen.
            _toolTipInfo = info;
            SetSize();
            SetLocation(position, offsetBottom, offsetTop);
            // Shown topmost and without focus (ShowWithoutActivation); user32 is not there under Mono.
            TopMost = true;
            Show();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void HideSpecialToolTip()
        {
            // Nothing to do when already hidden; this also keeps AnimateWindow from toggling a
            // hidden form visible.
            if (!Visible)
            {
                return;
            }
            // AnimateWindow flips Visible, and Visible is true here, so this call makes the form
            // invisible before Hide.
            AnimateWindow(200, AnimateWindowStyle.AW_BLEND);
            Hide();
        }

        private void AnimateWindow(int animationTime, AnimateWindowStyle dwFlags)
        {
            // Inverts Visible and repaints only when the form has just become visible.
            bool howToShow = !Visible;
            Visible = howToShow;
            if (Visible)
            {
                Refresh();
            }
        }

        #endregion Show/Hide ToolTip

        #region Calculate position and size

        private void SetLocation(Point position, int offsetBottom, int offsetTop)
        {
            // The screen containing the anchor point sets the limits, so with several monitors the
            // tool tip stays on the anchor's screen.
            Screen screen = Screen.FromPoint(position);

            // Default placement is offsetBottom below the anchor. For example, with a bottom limit
            // of 1076 (screen bottom 1080 minus 4), anchor y 1000 and height 100 from the mouse
            // overload, 1017 + 100 exceeds 1076, so y becomes 1000 - 1 - 100 = 899.
            var newLocation = new Point(position.X, position.Y + offsetBottom);
            int screenRightLimit = screen.Bounds.Right - SCREEN_LIMIT_DISTANCE;
            int screenBottomLimit = screen.Bounds.Bottom - SCREEN_LIMIT_DISTANCE;
            // The tool tip should not be placed outside of the current screen
            if (newLocation.X + Width > screenRightLimit)
            {
                // Shifted left so the right edge ends 4 pixels inside the screen; the anchor's y
                // handling is unaffected.
                newLocation = new Point(screenRightLimit - Width, newLocation.Y);
            }
            if (newLocation.Y + Height > screenBottomLimit)
            {
                newLocation = new Point(newLocation.X, position.Y - offsetTop - Height);
            }
            Location = newLocation;
        }

        /// <summary>
        /// Picks a content width i and a content height, then adds padding. The variable width is
        /// the starting point of the first search, and tempWidth is the lower bound of the final
        /// shrink step.
        /// </summary>
        private void SetSize()
        {
            int toolTipTitleWidth = MeasureToolTipTitle().Width;
            // The help row width includes its icon and gap, 16 + 4 pixels.
            int helpWidth = MeasureHelpText().Width + ICON_SIZE + ICON_TEXT_DISTANCE;
            int tempWidth = toolTipTitleWidth;
            int width = toolTipTitleWidth;
            // minimum tolltip width should not be smaller then the help text width
            if (width < helpWidth && _toolTipInfo.IsToolTipTextShown)
            {
                // A body text narrower than the help row at the 400-pixel limit sets the start
                // width; otherwise the help width does. For example, help 200 and text 150 give
                // 150.
                int toolTipTextWidth = MeasureToolTipText(MAXIMUM_TOOLTIP_WIDTH).Width;
                width = (helpWidth <= toolTipTextWidth) ? helpWidth : toolTipTextWidth;
            }
            if (width < helpWidth && _toolTipInfo.IsHelpShown)
            {
                // This raises tempWidth to the help width, so the final width cannot drop below
                // the help row when it is shown.
                tempWidth = helpWidth;
                width = helpWidth;
            }
            if (width < helpWidth && _toolTipInfo.IsAdditionalInfoShown)
            {
                    // One visible row at least as wide as the help row is enough to raise the
                    // start width to the help width.
                    foreach (var info in _toolTipInfo.AdditionalInfos)
                    {
                        if (info.IsShown)
                        {
                            if (helpWidth <= MeasureAdditionalInfoText(info.Text, MAXIMUM_TOOLTIP_WIDTH).Width)
                            {
                                width = helpWidth;
                                break;
                            }
                        }
                    }
            }
            // The image may not be smaller than the tool tip
            if (_toolTipInfo.IsToolTipImageShown)
            {
                // Plus 2 for the one-pixel border on each side.
                var toolTipImageWidth = _toolTipInfo.ToolTipImage.Width + 2;
                if (toolTipImageWidth > width)
                {
                    width = toolTipImageWidth;
                }
                // Keeps the final width from going below the bordered image.
                tempWidth = Math.Max(tempWidth, toolTipImageWidth);
            }
            // Search for the smallest width value, which has a suitable height
            int i = 0;
            // First search: from the start width upwards, find the first width greater than 1.62
            // times its content height. For example, if CalculateHeight(250) returns 150, then 150
            // * 1.62 = 243 is below 250 and the search stops with height 150. If no width
            // qualifies below 390, height stays the value measured at the last width tried.
            int height = CalculateHeight(width);
            i = width;
            while (i < MaximumTextWidth())
            {
                height = CalculateHeight(i);
                if (height * 1.62 < i)
                {
                    break;
                }
                i++;
            }
            // The width value can be decreased while the height value stays the same
            i = tempWidth;
            // Second search: from tempWidth upwards, find the first width whose content height
            // equals the one found, so the window is no wider than that height needs. It gives up
            // at 390 if none matches.
            while (i < MaximumTextWidth())
            {
                if (height == CalculateHeight(i))
                {
                    break;
                }
                i++;
            }
            // Image height is dependent on the width, so we have to close this calculation
            if (_toolTipInfo.IsToolTipImageShown)
            {
                // CalculateHeight leaves the image out because the image does not depend on width;
                // the image and its gap are added once here, matching how OnPaint advances top.
                if (_toolTipInfo.IsToolTipTitleShown)
                {
                    height += TOOLTIP_POSITION_DISTANCE;
                }
                height += _toolTipInfo.ToolTipImage.Height;
            }
            // i is the content width from the second search.
            Width = PADDING.Left + i + PADDING.Right;
            Height = PADDING.Top + height + PADDING.Bottom;
        }

        /// <summary>
        /// Sums the section heights for a given content width, using the same spacing as OnPaint
        /// but without the image. The separator counts LINE_DISTANCE plus its two 1-pixel lines.
        /// </summary>
        private int CalculateHeight(int width)
        {
            int height = 0;
            if (_toolTipInfo.IsToolTipTitleShown)
            {
                height += MeasureToolTipTitle().Height;
            }
            if (_toolTipInfo.IsToolTipTextShown)
            {
                // Gap above the body text when a title or image precedes it, as in OnPaint.
                if (_toolTipInfo.IsToolTipTitleShown || _toolTipInfo.IsToolTipImageShown)
                {
                    height += TOOLTIP_POSITION_DISTANCE;
                }
                height += MeasureToolTipText(width).Height;
            }
            if (_toolTipInfo.IsLineShown)
            {
                height += LINE_DISTANCE;
                height += 2;
            }
            if (_toolTipInfo.IsHelpShown)
            {
                height += TOOLTIP_POSITION_DISTANCE;
                height += MeasureHelpText().Height;
            }
            foreach (var info in _toolTipInfo.AdditionalInfos)
            {
                if (info.IsShown)
                {
                    height += TOOLTIP_POSITION_DISTANCE;
                    height += MeasureAdditionalInfoText(info.Text, width).Height;
                }
            }
            return height;
        }

        private int GetToolTipTextEngagement()
        {
            return _toolTipInfo.IsToolTipTitleShown ? ENGAGED_TOOLTIP_TEXT : 0;
        }

        /// <summary>
        /// Uses the current Width, so the result is only meaningful after SetSize has run.
        /// </summary>
        private int CalculateMaximumTextWidth()
        {
            return Width - PADDING.Left - PADDING.Right;
        }

        #endregion Calculate position and size

        #region Measure

        private Size MeasureHelpText()
        {
            // Title and help text wrap at the 390-pixel content limit, not at the chosen width.
            SizeF sizeF = MeasureWithGraphics(HELP_TEXT, _boldFont, MaximumTextWidth());
            return ConvertSizeAndRoundUp(sizeF);
        }

        private Size MeasureAdditionalInfoText(String text, int maximumWidth)
        {
            // Subtracting 20 leaves room for the row icon and its gap.
            SizeF sizeF = MeasureWithGraphics(text, _regularFont, maximumWidth - ICON_SIZE - ICON_TEXT_DISTANCE);
            return ConvertSizeAndRoundUp(sizeF);
        }

        private Size MeasureToolTipTitle()
        {
            SizeF sizeF = MeasureWithGraphics(_toolTipInfo.ToolTipTitle, _boldFont, MaximumTextWidth());
            return ConvertSizeAndRoundUp(sizeF);
        }

        private Size MeasureToolTipText(int maximumWidth)
        {
            // The indent under a title narrows the wrap width by 7.
            SizeF sizeF = MeasureWithGraphics(_toolTipInfo.ToolTipText, _regularFont,
                maximumWidth - GetToolTipTextEngagement());
            return ConvertSizeAndRoundUp(sizeF);
        }

        private SizeF MeasureWithGraphics(string text, Font font, int maximumWidth)
        {
            // Creates a Graphics from the form for each measurement and disposes it right after.
            using (Graphics graphics = CreateGraphics())
            {
                return graphics.MeasureString(text, font, maximumWidth);
            }
        }

        private Size ConvertSizeAndRoundUp(SizeF size)
        {
            // Truncates and adds one, so a fraction rounds up and a whole value still gains a
            // pixel: 12.3 gives 13, and 12.0 also gives 13.
            return new Size((int) size.Width + 1, (int) size.Height + 1);
        }

        private int MaximumTextWidth()
        {
            return MAXIMUM_TOOLTIP_WIDTH - PADDING.Left - PADDING.Right;
        }

        #endregion Measure
    }
}
