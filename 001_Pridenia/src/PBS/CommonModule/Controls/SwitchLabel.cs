using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Label for an on/off state: a filled green dot before the text when Value is true, an empty
    /// grey ring when it is false, no mark while it is unknown (null).
    /// </summary>
    public class SwitchLabel : UltraLabel
    {
        private bool? _value;

        public SwitchLabel()
        {
            ((Control)this).Padding = new Padding(18, 0, 0, 0);
            TextAlign = ContentAlignment.MiddleLeft;
        }

        [Bindable(true), DefaultValue(null)]
        public bool? Value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                    return;
                _value = value;
                Invalidate();
            }
        }

        /// <summary>Sizing mode when AutoSize is on; the label grows and shrinks with its text.</summary>
        [DefaultValue(AutoSizeMode.GrowAndShrink)]
        public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.GrowAndShrink;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle dot = new Rectangle(3, (Height - 11) / 2, 11, 11);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (_value == true)
                e.Graphics.FillEllipse(Brushes.ForestGreen, dot);
            else if (_value == false)
                e.Graphics.DrawEllipse(Pens.Gray, dot);
        }
    }
}
