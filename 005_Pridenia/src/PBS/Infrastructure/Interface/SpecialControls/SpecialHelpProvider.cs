/*
 * Shows a 16 by 16 question-mark label with a help cursor and ties a SpecialToolTip to it. Setting
 * the SpecialToolTip property registers the tip on this label or removes it, and disposing the
 * label also disposes the tooltip instance it owns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    /// <summary>
    /// A small help mark that shows its SpecialToolTip while the mouse rests on it.
    /// </summary>
    public class SpecialHelpProvider : Label
    {
        private readonly SpecialToolTip _toolTip = new SpecialToolTip();
        private SpecialToolTipInfo _specialToolTip;

        public SpecialHelpProvider()
        {
            Text = "?";
            TextAlign = ContentAlignment.MiddleCenter;
            Size = new Size(16, 16);
            Cursor = Cursors.Help;
        }

        public SpecialToolTipInfo SpecialToolTip
        {
            get { return _specialToolTip; }
            set
            {
                _specialToolTip = value;
                // A null value detaches the tip from this label rather than registering an empty
                // one.
                if (value == null)
                    _toolTip.RemoveSpecialToolTip(this);
                else
                    _toolTip.SetSpecialToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
