/*
 * Converts the CheckState of a three-state check editor into a boolean when the value is written
 * back to the data. Values going from the data to the editor are left unchanged.
 */
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.LocationModule
{
    public class TriStateCheckEditorDataFilter : Infragistics.Win.IEditorDataFilter
    {
        #region IEditorDataFilter Member

        object Infragistics.Win.IEditorDataFilter.Convert(Infragistics.Win.EditorDataFilterConvertArgs args)
        {
            if (args.Direction == Infragistics.Win.ConversionDirection.EditorToData)
            {
                args.Handled = true;

                switch ((CheckState)args.Value)
                {
                    case CheckState.Checked:
                        return (true);
                    case CheckState.Unchecked:
                        return (false);
                    // Indeterminate is stored as false, so these three states reach the data only
                    // as true or false.
                    case CheckState.Indeterminate:
                        return (false);
                }
            }
            // Data-to-editor values, and any editor value outside the three cases, are returned as
            // they came.
            return args.Value;
        }

        #endregion
    }
}
