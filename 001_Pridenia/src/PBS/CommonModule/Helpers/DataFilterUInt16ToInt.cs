/*
 * Converts between the value held by the editor's data source and an Int32 for display, and
 * converts entered values back to UInt16.
 */
using System;
using Infragistics.Win;

namespace Pridenia.PBS.CommonModule.Helpers
{
  public class DataFilterUInt16ToInt : IEditorDataFilter
  {
    Object IEditorDataFilter.Convert(EditorDataFilterConvertArgs args)
    {
      switch (args.Direction)
      {
        case ConversionDirection.EditorToDisplay:
        {
          args.Handled = true;
          // DBNull shows as 0, and any other value is converted with Convert.ToInt32.
          return DBNull.Value == args.Value? 0: Convert.ToInt32(args.Value);
        }// case

        case ConversionDirection.DisplayToEditor:
        {
          args.Handled = true;

          // Convert.ToUInt16 throws OverflowException outside 0 to 65535, for example for -1 or
          // 70000.
          return Convert.ToUInt16(args.Value);
        }// case
      }// switch

      // Any other conversion direction is left unhandled.
      return null;		// return non-null if you have something to convert to
    }
  }
}
