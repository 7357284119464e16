/*
 * Base for Infragistics grid editor data filters that blank a cell's displayed value whenever a
 * subclass condition holds for the cell's row. Convert acts only on editor-to-display conversions
 * and reaches the row through the cell given as context. SetEditorDataFilterToColumns attaches the
 * filter to the named columns.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.CommonModule.Helpers
{
    public  abstract class GridEditorDataFilterBase : IEditorDataFilter
    {
        #region IEditorDataFilter Members

        /// <summary>
        /// Decides per row whether the value is hidden; it is asked only when a row was found.
        /// </summary>
        public abstract bool Condition(UltraGridRow row);

        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            if (conversionArgs.Direction == ConversionDirection.EditorToDisplay)
            {
                UltraGridRow row = GetRow(conversionArgs);

                if (row != null && Condition(row))
                {
                    // Marking the conversion as handled and valid makes the editor use the
                    // returned null for display, so the cell shows nothing.
                    conversionArgs.Handled = true;
                    conversionArgs.IsValid = true;
                    return null;
                }
            }
            return conversionArgs.Value;
        }

        #endregion

        #region Privates

        /// <summary>
        /// Null when the context is absent or not a grid cell, in which case Convert passes the
        /// value through.
        /// </summary>
        private UltraGridRow GetRow(EditorDataFilterConvertArgs conversionArgs)
        {
            if (conversionArgs.Context == null)
                return null;

            if (conversionArgs.Context is UltraGridCell)
                return ((UltraGridCell)conversionArgs.Context).Row;

            return null;
        }
        #endregion


        public void SetEditorDataFilterToColumns(ColumnsCollection columns, string[] columnsNameWithOwnEditor)
        {
            SetEditorDataFilterToColumns(columns, columnsNameWithOwnEditor, this);
        }

        protected void SetEditorDataFilterToColumns(ColumnsCollection columns, string[] columnsNameWithOwnEditor, IEditorDataFilter datafilter)
        {
            // One editor instance is shared by every listed column.
            EditorWithText txtEditor = new EditorWithText();
            txtEditor.DataFilter = datafilter;
            foreach (string columnName in columnsNameWithOwnEditor)
            {
                columns[columnName].Editor = txtEditor;
            }
        }
    }
}
