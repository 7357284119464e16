/*
 * User control holding one bold label that fills it, with the text set from outside through
 * SetLabelText.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.Infrastructure.Library
{
    /// <summary>
    /// A heading line between the smart parts of a flow layout.
    /// </summary>
    [SmartPart]
    public class LabelView : UserControl
    {
        private readonly UltraLabel _label = new UltraLabel();

        public LabelView()
        {
            _label.Dock = DockStyle.Fill;
            // This is a bold variant of the control's font at construction time, so it follows
            // whatever font the control has then.
            _label.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            Controls.Add(_label);
            Height = 24;
        }

        public void SetLabelText(string text)
        {
            _label.Text = text;
        }
    }
}
