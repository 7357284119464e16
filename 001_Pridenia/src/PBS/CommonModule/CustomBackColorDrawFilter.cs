/*
 * Draw filter for an UltraTree that, while the tree is disabled, paints the background of
 * formatted-text elements in the parent control's back color. GetPhasesToFilter adds the
 * BeforeDrawBackColor phase for those elements on top of the phases the base class asks for.
 * DrawElement handles only that phase while the tree is disabled and passes every other case to
 * the base class.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTree;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Color drawfilter for ultratree
    /// </summary>
    public class CustomBackColorDrawFilter : Pridenia.PBS.Infrastructure.Library.UI.NoFocusRect
    {
        /// <summary>
        /// Tree whose Enabled state decides the fill, and whose Parent supplies the color.
        /// </summary>
        private UltraTree _tree;

        public CustomBackColorDrawFilter(UltraTree tree)
        {
            _tree = tree;
        }

        public override DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            DrawPhase phase = base.GetPhasesToFilter(ref drawParams);
            if (drawParams.Element is FormattedTextUIElement)
                phase |= DrawPhase.BeforeDrawBackColor;

            return phase;
        }

        public override bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawPhase == DrawPhase.BeforeDrawBackColor)
            {
                if (!_tree.Enabled)
                {
                    using (SolidBrush brush = new SolidBrush(_tree.Parent.BackColor))
                    {
                        drawParams.Graphics.FillRectangle(brush,
                                                          drawParams.Element.Rect);
                    }
                    // Returning true tells the draw pipeline that this phase is handled, so the
                    // default back color is not drawn over the fill.
                    return true;
                }
            }

            return base.DrawElement(drawPhase, ref drawParams);
        }
    }
}
