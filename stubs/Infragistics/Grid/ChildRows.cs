// Stand-in for the nested child rows of Infragistics.Win.UltraWinGrid.UltraGrid: an expanded row
// shows the rows of its child bands (the bands below band 0 that are not hidden, designed or given by the data) below
// it, as a grid of their own inside the parent's view; their edits reach the parent's CellChange,
// AfterExitEditMode and PerformAction, as the child rows belong to the same grid.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        readonly Dictionary<UltraGrid, UltraGridRow> _nested = new Dictionary<UltraGrid, UltraGridRow>();
        UltraGrid _activeNested;
        bool _nestedHooked, _laying, _layoutPending;

        internal void LayoutNestedLater()
        {
            if (!_view.IsHandleCreated) { LayoutNested(); return; }
            if (_layoutPending) return;
            _layoutPending = true;
            _view.BeginInvoke((MethodInvoker)(() => { _layoutPending = false; LayoutNested(); }));
        }

        /// <summary>Gives each expanded row the height of its child grids and places them below its cells.</summary>
        internal void LayoutNested()
        {
            if (_laying) return;
            _laying = true;
            try
            {
                foreach (var gone in _nested.Where(p => p.Value.ViewRow.DataGridView != _view || !p.Value.Expanded).Select(p => p.Key).ToList())
                {
                    _view.Controls.Remove(gone);
                    _nested.Remove(gone);
                    if (_activeNested == gone) _activeNested = null;
                }
                int baseHeight = _view.RowTemplate.Height;
                var shown = new List<KeyValuePair<UltraGridRow, UltraGrid[]>>();
                var heights = new int[_view.Rows.Count];
                for (int i = 0; i < _view.Rows.Count; i++)
                {
                    heights[i] = baseHeight;
                    if (!(_view.Rows[i].Tag is UltraGridRow w) || !w.Expanded || w.ViewRow != _view.Rows[i]) continue;
                    var children = w.ChildBands.Shown.ToArray();
                    foreach (var child in children.Where(c => !_nested.ContainsKey(c))) Adopt(child, w);
                    heights[i] = baseHeight + children.Sum(c => c.NestedHeight);
                    w.ViewRow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    shown.Add(new KeyValuePair<UltraGridRow, UltraGrid[]>(w, children));
                }
                if (_nested.Count > 0)
                {
                    PadLastRow(heights);
                    for (int i = 0; i < heights.Length; i++)
                        if (_view.Rows[i].Height != heights[i]) _view.Rows[i].Height = heights[i];
                }
                foreach (var p in shown)
                {
                    var rect = _view.GetRowDisplayRectangle(p.Key.ViewRow.Index, false);
                    int top = rect.Y + baseHeight;
                    foreach (var child in p.Value)
                    {
                        int indent = child.DisplayLayout.Bands[0].Indentation;
                        child.Bounds = new Rectangle(rect.X + indent, top, System.Math.Max(0, rect.Width - indent), child.NestedHeight);
                        child.Visible = rect.Height > 0;
                        top += child.NestedHeight;
                    }
                }
            }
            finally { _laying = false; }
        }

        // Mono's grid scrolls by whole rows, so rows of unequal heights can leave the end of the list part hidden: the last
        // row takes the room that the rows fitting in the view below the scrolled ones leave, so the end scrolls into view whole.
        void PadLastRow(int[] heights)
        {
            var shown = Enumerable.Range(0, heights.Length).Where(i => _view.Rows[i].Visible).ToList();
            var bar = _view.Controls.OfType<HScrollBar>().FirstOrDefault();
            int room = _view.ClientSize.Height - (_view.ColumnHeadersVisible ? _view.ColumnHeadersHeight : 0) - (bar != null && bar.Visible ? bar.Height : 0);
            if (shown.Sum(i => heights[i]) <= room) return;
            int fit = 0;
            for (int n = shown.Count - 1; n >= 0 && fit + heights[shown[n]] <= room; n--) fit += heights[shown[n]];
            heights[shown[shown.Count - 1]] += room - fit;
        }

        int NestedHeight => (_view.ColumnHeadersVisible ? _view.ColumnHeadersHeight : 0) + 2
            + _view.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Sum(r => r.Height);

        void Adopt(UltraGrid child, UltraGridRow row)
        {
            if (!_nestedHooked)
            {
                _nestedHooked = true;
                _view.Scroll += (s, e) => LayoutNested();
                _view.SizeChanged += (s, e) => LayoutNested();
                _view.CellMouseDown += (s, e) => _activeNested = null;
            }
            _nested[child] = row;
            child.CellChange += (s, e) => { _activeNested = child; CellChange?.Invoke(this, e); };
            child.AfterExitEditMode += (s, e) => AfterExitEditMode?.Invoke(this, e);
            child.InitializeRow += (s, e) => InitializeRow?.Invoke(this, e);
            child.View.Enter += (s, e) => _activeNested = child;
            child.View.RowsAdded += (s, e) => LayoutNestedLater();
            child.View.RowsRemoved += (s, e) => LayoutNestedLater();
            child.View.RowStateChanged += (s, e) => { if (e.StateChanged == DataGridViewElementStates.Visible) LayoutNestedLater(); };
            _view.Controls.Add(child);
        }

        /// <summary>The child grid whose cell the user works in, which takes the grid's actions.</summary>
        UltraGrid ActiveNested => _activeNested != null && _nested.ContainsKey(_activeNested) ? _activeNested : null;
    }
}
