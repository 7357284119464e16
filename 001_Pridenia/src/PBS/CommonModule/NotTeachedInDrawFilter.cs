/*
 * Grid draw filter that paints cell text in the inherit-active colour when the row's list object
 * implements ITeachedInInfo and reports that it is not teached in. It requests the
 * before-foreground phase for plain and formatted text elements inside grid cells and leaves all
 * other phases to the NoFocusRect base.
 */
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Constants;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.CommonModule
{
    public class NotTeachedInDrawFilter : NoFocusRect
    {
        public override DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            DrawPhase result = base.GetPhasesToFilter(ref drawParams);

            if (drawParams.Element is TextUIElementBase ||
                drawParams.Element is FormattedTextUIElement)
            {
                if (drawParams.Element.GetContext(typeof(UltraGridCell)) != null)
                {
                    result |= DrawPhase.BeforeDrawForegroundUIElement;
                }
            }

            return result;
        }

        public override bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawPhase == DrawPhase.BeforeDrawForegroundUIElement)
            {
                UltraGridCell cell = (UltraGridCell)drawParams.Element.GetContext(typeof(UltraGridCell));

                if (BeforeDrawForeGroundCondition(cell))
                {
                    drawParams.AppearanceData.ForeColor = AppUtils.Colors.InheritActiveForeColor();
                }

                // Returning false lets the grid draw the foreground normally with the changed
                // colour instead of skipping it.
                return false;
            }

            return base.DrawElement(drawPhase, ref drawParams);
        }

        private bool BeforeDrawForeGroundCondition(UltraGridCell aCell)
        {
            ITeachedInInfo obj = aCell.Row.ListObject as ITeachedInInfo;

            // Rows whose object does not implement ITeachedInInfo are never coloured.
            return obj != null && !obj.IsTeachedIn;
        }
    }
}
