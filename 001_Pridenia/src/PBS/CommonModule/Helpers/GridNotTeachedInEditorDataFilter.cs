/*
 * Marks grid rows whose bound object implements ITeachedInInfo and has not been taught in. Every
 * other row is left unmarked.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule.Helpers
{
  public class GridNotTeachedInEditorDataFilter : GridEditorDataFilterBase
  {
    #region Methods

    public override Boolean Condition(UltraGridRow row)
    {
      // A null row, or a row bound to an object without ITeachedInInfo, falls through to false.
      if (row != null)
      {
        ITeachedInInfo iTeachedInInfo = row.ListObject as ITeachedInInfo;
        if (iTeachedInInfo != null)
        {
          return !iTeachedInInfo.IsTeachedIn;
        }
      }

      // Dont disable this control, if this is not a teached in object.
      return false;
    }

    #endregion Methods
  }
}
