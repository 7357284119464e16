// Stand-in for Infragistics.Win.UltraWinChart.UltraChart: a WinForms control that draws a composite
// line chart with System.Drawing from what the code configures (areas, DateTime X axis with its
// scroll/zoom bar, numeric Y/Y2 axes, layers of NumericTimeSeries, legend, title). It raises
// ChartDrawItem for each drawn line, FillSceneGraph for code-added primitives, DataItemOver/Out and
// ChartDataClicked for data points under the mouse, Scrolling/Scaling while the bar is dragged.
// RenderPdfFriendlyGraphics draws the same chart onto a report canvas.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        static readonly Font LabelFont = new Font(FontFamily.GenericSansSerif, 7F);
        static readonly Font TitleFont = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
        const int HitRadius = 6, Grip = 5, MinThumb = 12;
        /// <summary>A Y axis' band beside the plot: its line, ticks of Tick px, LabelGap px to the labels, AxisGap px to the next axis.</summary>
        const int Tick = 4, LabelGap = 2, AxisGap = 6;

        /// <summary>Data points as last drawn on screen, for hit tests.</summary>
        readonly List<(PointF At, ChartDataEventArgs Data)> _hits = new List<(PointF, ChartDataEventArgs)>();
        ChartDataEventArgs _over;
        Rectangle _bar;
        AxisItem _barAxis;
        enum Drag { None, Scroll, ScaleLeft, ScaleRight }
        Drag _drag;
        int _dragX;
        double _dragLeft, _dragRight;

        public UltraChart()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            CompositeChart.Series.Changed = Invalidate;
        }

        public AxisAppearance Axis { get; } = new AxisAppearance();
        public BorderAppearance Border { get; } = new BorderAppearance();
        /// <summary>
        /// ColorModel and Effects are only held here and nothing in this stub reads them, so a
        /// series with no paint element is drawn black (see LinePE), unlike UltraChart, which
        /// colours its series from the colour model.
        /// </summary>
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        /// <summary>
        /// Tooltips supplies only the highlight colours for the point under the mouse. This stub
        /// never shows a tooltip or uses FormatString, unlike UltraChart, which shows a tooltip
        /// over data points.
        /// </summary>
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        /// <summary>
        /// ChartType is stored but never read. This stub always lays out CompositeChart's area and
        /// layers and draws them as lines, unlike UltraChart, where ChartType selects the kind of
        /// chart drawn.
        /// </summary>
        public ChartType ChartType { get; set; }
        public CompositeChartAppearance CompositeChart { get; } = new CompositeChartAppearance();

        public event ChartDataClickedEventHandler ChartDataClicked;
        public event DataItemOverEventHandler DataItemOver;
        public event DataItemOutEventHandler DataItemOut;
        public event ChartScrollScaleEventHandler Scrolling;
        public event ChartScrollScaleEventHandler Scaling;
        public event FillSceneGraphEventHandler FillSceneGraph;
        public event ChartDrawItemEventHandler ChartDrawItem;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the chart out anew and draws it at the next paint.</summary>
        public void InvalidateLayers() => Invalidate();

        /// <summary>Draws the chart at width x height onto a report canvas.</summary>
        public void RenderPdfFriendlyGraphics(IGraphics g, int width, int height)
        {
            try { Render(g, new Size(width, height), false); }
            finally { if (IsHandleCreated) using (var screen = CreateGraphics()) Layout(new GdiGraphics(screen), ClientSize); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var g = new GdiGraphics(e.Graphics)) Render(g, ClientSize, true);
        }

        #region Layout

        class Frame
        {
            public Rectangle Plot, Legend;
            public int TitleHeight;
            public ChartArea Area;
            public AxisItem X;
            public List<AxisItem> Left = new List<AxisItem>(), Right = new List<AxisItem>();
            public Dictionary<AxisItem, AxisMap> Maps = new Dictionary<AxisItem, AxisMap>();
            public Dictionary<AxisItem, int> Extents = new Dictionary<AxisItem, int>();
        }

        IEnumerable<NumericTimeSeries> SeriesOf(ChartLayerAppearance layer) => layer.Series.OfType<NumericTimeSeries>();

        /// <summary>Works out the plot, legend and bar rectangles and each layer's axes in pixels.</summary>
        Frame Layout(IGraphics g, Size size)
        {
            var f = new Frame();
            f.TitleHeight = string.IsNullOrEmpty(TitleTop.Text) ? 4 : (int)g.MeasureString(TitleTop.Text, TitleTop.Font ?? TitleFont).Height + 8;
            var legend = CompositeChart.Legends.FirstOrDefault();
            if (legend != null)
            {
                var b = legend.Bounds;
                f.Legend = legend.BoundsMeasureType == MeasureType.Percentage
                    ? new Rectangle(size.Width * b.X / 100, size.Height * b.Y / 100, size.Width * b.Width / 100, size.Height * b.Height / 100) : b;
            }
            f.Area = CompositeChart.ChartAreas.FirstOrDefault();
            if (f.Area == null) return f;
            f.X = f.Area.Axes.FirstOrDefault(a => a.OrientationType == AxisNumber.X_Axis);
            f.Left.AddRange(f.Area.Axes.Where(a => a.OrientationType == AxisNumber.Y_Axis && a.Visible));
            f.Right.AddRange(f.Area.Axes.Where(a => a.OrientationType == AxisNumber.Y2_Axis && a.Visible));
            foreach (var a in f.Area.Axes) f.Extents[a] = Extent(g, a);
            int bottom = (legend != null ? Math.Min(f.Legend.Top, size.Height) : size.Height) - 4;
            if (f.X != null) bottom -= f.Extents[f.X] + (f.X.ScrollScale.Visible ? f.X.ScrollScale.Height : 0);
            int left = 8 + f.Left.Sum(a => f.Extents[a]), right = size.Width - 8 - f.Right.Sum(a => f.Extents[a]);
            int top = f.TitleHeight + 6;
            f.Plot = new Rectangle(left, top, Math.Max(10, right - left), Math.Max(10, bottom - top));

            var layers = CompositeChart.ChartLayers;
            foreach (var axis in f.Area.Axes)
            {
                var used = layers.Where(l => l.AxisX == axis || l.AxisY == axis || l.AxisY2 == axis).SelectMany(SeriesOf).SelectMany(s => s.Points).ToList();
                bool isX = axis.OrientationType == AxisNumber.X_Axis || axis.OrientationType == AxisNumber.X2_Axis;
                double min = axis.RangeMin, max = axis.RangeMax;
                if (axis.RangeType != AxisRangeType.Custom || max <= min)
                {
                    if (used.Count > 0)
                    {
                        min = isX ? used.Min(p => p.TimeValue.Ticks) : used.Min(p => p.NumericValue);
                        max = isX ? used.Max(p => p.TimeValue.Ticks) : used.Max(p => p.NumericValue);
                    }
                    if (max <= min) max = min + (isX && axis.DataType == AxisDataType.DateTime ? TimeSpan.TicksPerDay : 1);
                }
                if (isX)
                {
                    var ss = axis.ScrollScale;
                    double span = max - min, shown = span * ss.Scale;
                    double from = min + ss.Scroll * (span - shown);
                    f.Maps[axis] = new AxisMap(axis, from, from + shown, f.Plot.Left, f.Plot.Right);
                }
                else
                {
                    double near = MarginPixels(axis.Margin.Near, f.Plot.Height, ref min, ref max, false);
                    double far = MarginPixels(axis.Margin.Far, f.Plot.Height, ref min, ref max, true);
                    f.Maps[axis] = new AxisMap(axis, min, max, f.Plot.Bottom - near, f.Plot.Top + far);
                }
            }
            foreach (var layer in layers)
            {
                var l = new Layer(f.Plot);
                if (layer.AxisX != null && f.Maps.TryGetValue(layer.AxisX, out var mx)) l.Grid["X"] = mx;
                if (layer.AxisY != null && f.Maps.TryGetValue(layer.AxisY, out var my)) l.Grid["Y"] = my;
                if (layer.AxisY2 != null && f.Maps.TryGetValue(layer.AxisY2, out var my2)) l.Grid["Y2"] = my2;
                layer.ChartLayer = l;
            }
            return f;
        }

        /// <summary>The axis' Extent, or more where its longest label needs more room.</summary>
        static int Extent(IGraphics g, AxisItem a)
        {
            if (!a.Labels.Visible) return a.Extent;
            var font = a.Labels.Font ?? LabelFont;
            var values = new List<object>();
            if (a.DataType == AxisDataType.DateTime) values.Add(new DateTime(2000, 12, 28, 20, 58, 58));
            else if (a.TickmarkInterval > 0 && a.RangeMax > a.RangeMin)
                for (double v = a.RangeMin; v <= a.RangeMax && values.Count < 100; v += a.TickmarkInterval) values.Add(v);
            else values.Add(a.RangeMax);
            bool isX = a.OrientationType == AxisNumber.X_Axis || a.OrientationType == AxisNumber.X2_Axis;
            bool across = isX && a.Labels.Orientation == TextOrientation.Horizontal;
            float need = values.Max(v => across ? g.MeasureString(Label(a, v), font).Height : g.MeasureString(Label(a, v), font).Width) + (isX ? 8 : Tick + LabelGap + AxisGap);
            return Math.Max(a.Extent, (int)Math.Ceiling(need));
        }

        /// <summary>A margin in pixels; a margin in data values widens the range instead.</summary>
        static double MarginPixels(MarginItem m, int length, ref double min, ref double max, bool far)
        {
            switch (m.MarginType)
            {
                case LocationType.Percentage: return length * m.Value / 100;
                case LocationType.DataValues: if (far) max += m.Value; else min -= m.Value; return 0;
                default: return m.Value;
            }
        }

        static string Label(AxisItem axis, object value)
        {
            string template = axis.Labels.ItemFormatString;
            if (string.IsNullOrEmpty(template)) template = "<ITEM_LABEL>";
            return Regex.Replace(template, "<(DATA_VALUE|ITEM_LABEL)(?::([^>]*))?>", m =>
                m.Groups[2].Success && value is IFormattable v ? v.ToString(m.Groups[2].Value, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture));
        }

        /// <summary>Tick values of an axis in its shown range; Smart thins them out until their labels have room.</summary>
        static List<double> Ticks(AxisMap map, double pixels, double labelRoom)
        {
            var ticks = new List<double>();
            AxisItem a = map.Item;
            double span = map.Max - map.Min;
            if (map.IsDate)
            {
                long unit = a.TickmarkIntervalType == AxisIntervalType.Days ? TimeSpan.TicksPerDay : TimeSpan.TicksPerHour;
                long step = unit * Math.Max(1, (long)Math.Round(a.TickmarkInterval));
                if (a.TickmarkStyle == AxisTickStyle.Smart) while (pixels * step / span < labelRoom && step < span) step *= 2;
                var first = new DateTime((long)map.Min).Date.Ticks;
                for (long t = first; t <= map.Max && ticks.Count < 500; t += step) if (t >= map.Min) ticks.Add(t);
            }
            else
            {
                double step = a.TickmarkInterval > 0 ? a.TickmarkInterval : Math.Pow(10, Math.Floor(Math.Log10(span)));
                if (a.TickmarkStyle == AxisTickStyle.Smart) while (pixels * step / span < labelRoom) step *= 2;
                double from = a.RangeType == AxisRangeType.Custom && a.RangeMin >= map.Min ? a.RangeMin : Math.Ceiling(map.Min / step) * step;
                for (double v = from; v <= map.Max + step * 1e-9 && ticks.Count < 500; v += step) ticks.Add(Math.Round(v / step) * step);
            }
            return ticks;
        }

        #endregion

        #region Drawing

        void Render(IGraphics g, Size size, bool screen)
        {
            Frame f = Layout(g, size);
            if (screen) { _hits.Clear(); _bar = Rectangle.Empty; _barAxis = null; }
            g.FillRectangle(BackColor, new RectangleF(0, 0, size.Width, size.Height));
            if (!string.IsNullOrEmpty(TitleTop.Text))
                g.DrawString(TitleTop.Text, TitleTop.Font ?? TitleFont, TitleTop.FontColor, new RectangleF(8, 4, size.Width - 16, f.TitleHeight - 4), StringAlignment.Near, StringAlignment.Center, false);
            if (f.Area != null)
            {
                DrawAxes(g, f);
                DrawSeries(g, f, screen);
                if (f.X != null && f.X.ScrollScale.Visible) DrawBar(g, f, screen);
            }
            if (CompositeChart.Legends.Count > 0) DrawLegend(g, f, CompositeChart.Legends[0]);
            var scene = new SceneGraph();
            FillSceneGraph?.Invoke(this, new FillSceneGraphEventArgs(scene));
            foreach (var p in scene) DrawPrimitive(g, p, size);
            if (Border.Thickness > 0) g.DrawRectangle(Border.Color, Border.Thickness, new RectangleF(0, 0, size.Width - 1, size.Height - 1));
        }

        void DrawAxes(IGraphics g, Frame f)
        {
            var plot = f.Plot;
            g.FillRectangle(Axis.PE.Fill.IsEmpty ? Axis.BackColor : Axis.PE.Fill, plot);
            float fh = g.MeasureString("0", LabelFont).Height;
            if (f.X != null && f.Maps.TryGetValue(f.X, out var xm))
            {
                bool vertical = f.X.Labels.Orientation != TextOrientation.Horizontal;
                foreach (double t in Ticks(xm, plot.Width, vertical ? fh + 2 : g.MeasureString(Label(f.X, new DateTime((long)xm.Min)), LabelFont).Width + 6))
                {
                    float x = (float)xm.Map(t);
                    if (f.X.MajorGridLines.Visible) g.DrawLine(f.X.MajorGridLines.Color, 1, f.X.MajorGridLines.DrawStyle != LineDrawStyle.Solid, new PointF(x, plot.Top), new PointF(x, plot.Bottom));
                    g.DrawLine(Color.Gray, 1, false, new PointF(x, plot.Bottom), new PointF(x, plot.Bottom + 3));
                    if (!f.X.Labels.Visible) continue;
                    object value = xm.IsDate ? (object)new DateTime((long)t) : t;
                    var box = vertical ? new RectangleF(x - fh / 2, plot.Bottom + 4, fh, f.Extents[f.X] - 6) : new RectangleF(x - 50, plot.Bottom + 4, 100, fh);
                    g.DrawString(Label(f.X, value), f.X.Labels.Font ?? LabelFont, f.X.Labels.FontColor, box, vertical ? StringAlignment.Far : StringAlignment.Center, StringAlignment.Center, vertical);
                }
            }
            float offset = 0;
            foreach (var y in f.Left) { DrawYAxis(g, f, y, plot.Left - offset, true, fh); offset += f.Extents[y]; }
            offset = 0;
            foreach (var y in f.Right) { DrawYAxis(g, f, y, plot.Right + offset, false, fh); offset += f.Extents[y]; }
            g.DrawLine(Color.Gray, 1, false, new PointF(plot.Left, plot.Bottom), new PointF(plot.Right, plot.Bottom));
            g.DrawLine(Color.Gray, 1, false, new PointF(plot.Left, plot.Top), new PointF(plot.Left, plot.Bottom));
            if (f.Right.Count > 0) g.DrawLine(Color.Gray, 1, false, new PointF(plot.Right, plot.Top), new PointF(plot.Right, plot.Bottom));
        }

        void DrawYAxis(IGraphics g, Frame f, AxisItem y, float at, bool left, float fh)
        {
            var ym = f.Maps[y];
            var plot = f.Plot;
            // Each axis draws its own line, so axes stacked on one side stay apart.
            g.DrawLine(Color.Gray, 1, false, new PointF(at, plot.Top), new PointF(at, plot.Bottom));
            foreach (double t in Ticks(ym, plot.Height, fh + 2))
            {
                float py = (float)ym.Map(t);
                if (py < plot.Top - 1 || py > plot.Bottom + 1) continue;
                if (y.MajorGridLines.Visible && left == (f.Left.Count > 0 ? y == f.Left[0] : y == f.Right[0]))
                    g.DrawLine(y.MajorGridLines.Color, 1, y.MajorGridLines.DrawStyle != LineDrawStyle.Solid, new PointF(plot.Left, py), new PointF(plot.Right, py));
                g.DrawLine(Color.Gray, 1, false, new PointF(at, py), new PointF(left ? at - Tick : at + Tick, py));
                if (!y.Labels.Visible) continue;
                int room = f.Extents[y] - Tick - LabelGap - AxisGap;
                var box = new RectangleF(left ? at - Tick - LabelGap - room : at + Tick + LabelGap, py - fh / 2, room, fh);
                g.DrawString(Label(y, t), y.Labels.Font ?? LabelFont, y.Labels.FontColor, box, left ? StringAlignment.Far : StringAlignment.Near, StringAlignment.Center, false);
            }
        }

        void DrawSeries(IGraphics g, Frame f, bool screen)
        {
            g.Clip(f.Plot);
            foreach (var layer in CompositeChart.ChartLayers.Where(l => l.Visible && l.ChartLayer != null))
            {
                if (!layer.ChartLayer.Grid.TryGetValue("X", out var ox) || !layer.ChartLayer.Grid.TryGetValue("Y", out var oy)) continue;
                var xm = (AxisMap)ox; var ym = (AxisMap)oy;
                foreach (var s in SeriesOf(layer).Where(s => s.Visible && s.Points.Count > 0))
                {
                    var pts = s.Points.Select(p => new PointF((float)xm.Map(p.TimeValue), (float)ym.Map(p.NumericValue))).ToArray();
                    var line = new Polyline(pts) { Path = "Border.Title.Grid.Chart.Line", Series = s, PE = LinePE(s) };
                    ChartDrawItem?.Invoke(this, new ChartDrawItemEventArgs(line));
                    if (pts.Length == 1) g.FillRectangle(line.PE.Stroke, new RectangleF(pts[0].X - 2, pts[0].Y - 2, 4, 4));
                    else g.DrawLines(line.PE.Stroke, line.PE.StrokeWidth, line.Points);
                    if (!screen) continue;
                    for (int i = 0; i < pts.Length; i++)
                    {
                        if (!f.Plot.Contains(Point.Round(pts[i]))) continue;
                        _hits.Add((pts[i], new ChartDataEventArgs(new Polyline(pts) { Path = line.Path, Series = s, PE = line.PE, DataPoint = s.Points[i] }, s.Points[i].NumericValue, layer.Key)));
                        // The point under the mouse is marked in the tooltip highlight colours.
                        if (_over == null || _over.Primitive.DataPoint != s.Points[i]) continue;
                        var mark = new RectangleF(pts[i].X - 3, pts[i].Y - 3, 6, 6);
                        g.FillRectangle(Tooltips.HighlightFillColor.IsEmpty ? Color.DimGray : Tooltips.HighlightFillColor, mark);
                        g.DrawRectangle(Tooltips.HighlightOutlineColor.IsEmpty ? Color.DarkGray : Tooltips.HighlightOutlineColor, 1, mark);
                    }
                }
            }
            g.Clip(null);
        }

        static PaintElement LinePE(NumericTimeSeries s)
        {
            var pe = s.PEs.FirstOrDefault();
            Color c = pe == null ? Color.Black : !pe.Stroke.IsEmpty ? pe.Stroke : pe.Fill;
            return new PaintElement(c) { StrokeWidth = Math.Max(1, pe?.StrokeWidth ?? 1) };
        }

        /// <summary>The bar under the X axis: the track, the thumb over the shown window, a grip at each thumb end.</summary>
        void DrawBar(IGraphics g, Frame f, bool screen)
        {
            var ss = f.X.ScrollScale;
            var bar = new Rectangle(f.Plot.Left, f.Plot.Bottom + f.Extents[f.X], f.Plot.Width, ss.Height);
            g.FillRectangle(Color.Gainsboro, bar);
            var thumb = Thumb(bar, ss);
            g.FillRectangle(Color.DarkGray, thumb);
            g.FillRectangle(Color.DimGray, new RectangleF(thumb.Left, thumb.Top, Grip, thumb.Height));
            g.FillRectangle(Color.DimGray, new RectangleF(thumb.Right - Grip, thumb.Top, Grip, thumb.Height));
            g.DrawRectangle(Color.Gray, 1, bar);
            if (screen) { _bar = bar; _barAxis = f.X; }
        }

        static RectangleF Thumb(Rectangle bar, ScrollScaleAppearance ss)
        {
            float w = Math.Max(MinThumb, (float)(bar.Width * ss.Scale));
            return new RectangleF(bar.Left + (float)ss.Scroll * (bar.Width - w), bar.Top + 1, w, bar.Height - 2);
        }

        void DrawLegend(IGraphics g, Frame f, CompositeLegend legend)
        {
            var r = f.Legend;
            float x = r.Left, y = r.Top, fh = g.MeasureString("0", LabelFont).Height;
            foreach (var s in legend.ChartLayers.SelectMany(SeriesOf).Distinct().Where(s => s.Visible))
            {
                float w = 24 + g.MeasureString(s.Label ?? "", LabelFont).Width + 12;
                if (x > r.Left && x + w > r.Right) { x = r.Left; y += fh + 2; }
                var swatch = new Polyline(new[] { new PointF(x, y + fh / 2), new PointF(x + 20, y + fh / 2) }) { Path = "Border.Title.Legend", Series = s, PE = LinePE(s) };
                ChartDrawItem?.Invoke(this, new ChartDrawItemEventArgs(swatch));
                g.DrawLines(swatch.PE.Stroke, swatch.PE.StrokeWidth, swatch.Points);
                g.DrawString(s.Label ?? "", LabelFont, Color.Black, new RectangleF(x + 24, y, w - 24, fh), StringAlignment.Near, StringAlignment.Center, false);
                x += w;
            }
            if (legend.Border.Thickness > 0) g.DrawRectangle(legend.Border.Color, legend.Border.Thickness, r);
        }

        void DrawPrimitive(IGraphics g, Primitive p, Size size)
        {
            Color stroke = p.PE.Stroke.IsEmpty ? Color.Black : p.PE.Stroke;
            switch (p)
            {
                case Line l: g.DrawLine(stroke, p.PE.StrokeWidth, false, l.P1, l.P2); break;
                case Polyline pl: g.DrawLines(stroke, p.PE.StrokeWidth, pl.Points); break;
                case Callout c:
                    var sz = g.MeasureString(c.Text ?? "", LabelFont);
                    var box = new RectangleF(c.Point.X + 12, c.Point.Y - 14 - sz.Height - 6, sz.Width + 8, sz.Height + 6);
                    if (box.Right > size.Width - 2) box.X = c.Point.X - 12 - box.Width;
                    if (box.Top < 2) box.Y = c.Point.Y + 14;
                    g.DrawLine(Color.DimGray, 1, false, c.Point, new PointF(box.X < c.Point.X ? box.Right : box.Left, box.Y < c.Point.Y ? box.Bottom : box.Top));
                    g.FillRectangle(Color.LightYellow, box);
                    g.DrawRectangle(Color.DimGray, 1, box);
                    g.DrawString(c.Text ?? "", LabelFont, Color.Black, box, StringAlignment.Center, StringAlignment.Center, false);
                    g.FillRectangle(Color.DimGray, new RectangleF(c.Point.X - 2, c.Point.Y - 2, 4, 4));
                    break;
            }
        }

        #endregion

        #region Mouse

        ChartDataEventArgs HitTest(Point p)
        {
            ChartDataEventArgs best = null;
            double bestD = HitRadius * HitRadius;
            foreach (var h in _hits)
            {
                double dx = h.At.X - p.X, dy = h.At.Y - p.Y, d = dx * dx + dy * dy;
                if (d <= bestD) { bestD = d; best = h.Data; }
            }
            return best;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.Location);
            if (hit != null) ChartDataClicked?.Invoke(this, hit);
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || _barAxis == null || !_bar.Contains(e.Location)) return;
            var ss = _barAxis.ScrollScale;
            var thumb = Thumb(_bar, ss);
            _dragX = e.X; _dragLeft = thumb.Left - _bar.Left; _dragRight = thumb.Right - _bar.Left;
            if (e.X < thumb.Left || e.X > thumb.Right)
            {
                // A press beside the thumb centres the thumb there.
                double free = _bar.Width - thumb.Width;
                SetScroll(free > 0 ? (e.X - _bar.Left - thumb.Width / 2) / free : 0);
                thumb = Thumb(_bar, ss);
                _dragLeft = thumb.Left - _bar.Left; _dragRight = thumb.Right - _bar.Left;
                _drag = Drag.Scroll;
            }
            else _drag = e.X < thumb.Left + Grip ? Drag.ScaleLeft : e.X > thumb.Right - Grip ? Drag.ScaleRight : Drag.Scroll;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_drag != Drag.None && _barAxis != null)
            {
                double dx = e.X - _dragX, w = _bar.Width, left = _dragLeft, right = _dragRight;
                if (_drag == Drag.Scroll)
                {
                    double tw = right - left;
                    left = Math.Max(0, Math.Min(w - tw, left + dx));
                    SetScroll(w - tw > 0 ? left / (w - tw) : 0);
                    return;
                }
                if (_drag == Drag.ScaleLeft) left = Math.Max(0, Math.Min(right - MinThumb, left + dx));
                else right = Math.Min(w, Math.Max(left + MinThumb, right + dx));
                double scale = (right - left) / w;
                _barAxis.ScrollScale.Scale = scale;
                Scaling?.Invoke(this, new ChartScrollScaleEventArgs(_barAxis.ScrollScale.Scale));
                double free = w - Thumb(_bar, _barAxis.ScrollScale).Width;
                SetScroll(free > 0 ? left / free : 0);
                return;
            }
            var hit = HitTest(e.Location);
            if (hit?.Primitive.DataPoint == _over?.Primitive.DataPoint) return;
            if (_over != null) DataItemOut?.Invoke(this, _over);
            _over = hit;
            if (hit != null) DataItemOver?.Invoke(this, hit);
            Invalidate();
        }

        void SetScroll(double scroll)
        {
            _barAxis.ScrollScale.Scroll = scroll;
            Scrolling?.Invoke(this, new ChartScrollScaleEventArgs(_barAxis.ScrollScale.Scroll));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _drag = Drag.None;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_over != null) { DataItemOut?.Invoke(this, _over); Invalidate(); }
            _over = null;
        }

        #endregion
    }

    /// <summary>The chart's drawing calls on a WinForms Graphics.</summary>
    internal sealed class GdiGraphics : IGraphics, IDisposable
    {
        readonly Graphics _g;
        public GdiGraphics(Graphics g) { _g = g; _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; }
        public void Dispose() { }

        public void DrawLine(Color color, float width, bool dotted, PointF a, PointF b)
        {
            using (var p = new System.Drawing.Pen(color, width)) { if (dotted) p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; _g.DrawLine(p, a, b); }
        }

        public void DrawLines(Color color, float width, PointF[] points)
        {
            if (points.Length < 2) return;
            using (var p = new System.Drawing.Pen(color, width) { LineJoin = System.Drawing.Drawing2D.LineJoin.Round }) _g.DrawLines(p, points);
        }

        public void FillRectangle(Color color, RectangleF rect) { using (var b = new SolidBrush(color)) _g.FillRectangle(b, rect); }
        public void DrawRectangle(Color color, float width, RectangleF rect) { using (var p = new System.Drawing.Pen(color, width)) _g.DrawRectangle(p, rect.X, rect.Y, rect.Width, rect.Height); }
        public SizeF MeasureString(string text, Font font) => _g.MeasureString(text, font);
        public void Clip(RectangleF? rect) { if (rect.HasValue) _g.SetClip(rect.Value); else _g.ResetClip(); }

        public void DrawString(string text, Font font, Color color, RectangleF rect, StringAlignment horizontal, StringAlignment vertical, bool verticalText)
        {
            using (var b = new SolidBrush(color))
            using (var sf = new StringFormat { Alignment = horizontal, LineAlignment = vertical, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                if (!verticalText) { _g.DrawString(text, font, b, rect, sf); return; }
                var state = _g.Save();
                _g.TranslateTransform(rect.Left, rect.Bottom);
                _g.RotateTransform(-90);
                _g.DrawString(text, font, b, new RectangleF(0, 0, rect.Height, rect.Width), sf);
                _g.Restore(state);
            }
        }
    }
}
