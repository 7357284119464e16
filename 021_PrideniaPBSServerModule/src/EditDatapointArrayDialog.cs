using System;
using System.Linq;
using System.Windows.Forms;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Shows the elements of an array data point, one row each; opened for writing, the rows can be
    /// edited and OK hands the new array back.
    /// </summary>
    public class EditDatapointArrayDialog : Form
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly Type _elementType;
        private readonly int[] _lengths;

        public EditDatapointArrayDialog(IDatapointInfo info, object value, bool write)
        {
            Text = info.DatapointName;
            Size = new System.Drawing.Size(320, 400);
            StartPosition = FormStartPosition.CenterParent;
            Array array = value as Array;
            _elementType = array?.GetType().GetElementType() ?? typeof(string);
            _lengths = array == null ? new[] { 0 } : Enumerable.Range(0, array.Rank).Select(array.GetLength).ToArray();
            _grid.Columns.Add("Index", "#");
            _grid.Columns.Add("Value", info.DatapointTypeName);
            _grid.Columns[0].ReadOnly = true;
            _grid.Columns[1].ReadOnly = !write;
            // The device's arrays may have two dimensions ([7,3]); their elements are listed row by row.
            if (array != null)
                foreach (object item in array)
                    _grid.Rows.Add(_grid.Rows.Count, item);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Enabled = write };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(_grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public object ResultArray
        {
            get
            {
                // The array keeps the shape it was read with; the rows fill it row by row.
                Array result = Array.CreateInstance(_elementType, _lengths);
                int[] index = new int[_lengths.Length];
                for (int i = 0; i < result.Length; i++)
                {
                    for (int d = _lengths.Length - 1, rest = i; d >= 0; rest /= _lengths[d], d--)
                        index[d] = rest % _lengths[d];
                    result.SetValue(Convert.ChangeType(_grid.Rows[i].Cells[1].Value, _elementType, System.Globalization.CultureInfo.CurrentCulture), index);
                }
                return result;
            }
        }
    }
}
