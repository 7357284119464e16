/*
 * Grid draw filter that paints a cell's text in the inherit-active colour when the row's value for
 * that column is inherited. It adds the before-foreground phase for text elements inside grid
 * cells. In that phase it maps the cell's column key to one of the IInheritedActive flags of the
 * row's list object and sets the foreground colour if the flag is true. All phases are then passed
 * on to the not-teached-in base filter, which may apply the same colour for rows that are not
 * teached in.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library.UI;
using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.CommonModule
{
    public class InheritActiveDrawFilter : NotTeachedInDrawFilter
    {
        public override DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            DrawPhase result = base.GetPhasesToFilter(ref drawParams);

            // The phase is ORed onto whatever the base requested, which already covers plain and
            // formatted text elements inside grid cells.
            if (drawParams.Element is TextUIElementBase &&
                drawParams.Element.GetContext(typeof(UltraGridCell)) != null)
            {
                result |= DrawPhase.BeforeDrawForegroundUIElement;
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
            }

            // The base call runs for every phase, including this one, so the not-teached-in check
            // and its return value also apply here.
            return base.DrawElement(drawPhase, ref drawParams);
        }

        private bool BeforeDrawForeGroundCondition(UltraGridCell aCell)
        {
            // Column keys map to flags: HeatOptStatus and HeatOffOptStatus to their own flags, the
            // five temperature columns to IsTempLevelInheritActive, the day and night end columns
            // to IsDayNightInheritActive, and WeekprofileSource to IsScheduleInheritActive.
            // Example: an EcoTemp cell whose row object reports IsTempLevelInheritActive true is
            // coloured.
            if (aCell.Column.Key == "HeatOptStatus")
            {
                IInheritedActive obj = aCell.Row.ListObject as IInheritedActive;

                if (obj != null)
                {
                    return obj.IsHeatOptStatusInheritActive;
                }
            }
            else if (aCell.Column.Key == "HeatOffOptStatus")
            {
                IInheritedActive obj = aCell.Row.ListObject as IInheritedActive;

                if (obj != null)
                {
                    return obj.IsHeatOffOptStatusInheritActive;
                }
            }
            else if (aCell.Column.Key == "MaxTemp" ||
                     aCell.Column.Key == "ComfortTemp" ||
                     aCell.Column.Key == "EcoTemp" ||
                     aCell.Column.Key == "MinTemp" ||
                     aCell.Column.Key == "AntiFreezeTemp")
            {
                IInheritedActive obj = aCell.Row.ListObject as IInheritedActive;

                if (obj != null)
                {
                    return obj.IsTempLevelInheritActive;
                }
            }
            else if (aCell.Column.Key == "DayEndFormatted" ||
                     aCell.Column.Key == "NightEndFormatted")
            {
                IInheritedActive obj = aCell.Row.ListObject as IInheritedActive;

                if (obj != null)
                {
                    return obj.IsDayNightInheritActive;
                }
            }
            else if (aCell.Column.Key == "WeekprofileSource")
            {
                IInheritedActive obj = aCell.Row.ListObject as IInheritedActive;

                if (obj != null)
                {
                    return obj.IsScheduleInheritActive;
                }
            }

            // Other columns, and rows whose list object is not IInheritedActive, keep their normal
            // colour.
            return false;
        }
    }
}
