// Stand-in for the scene parts of Infragistics.UltraChart (Core, Core.Layers, Core.Primitives,
// Shared.Events): the primitives a chart draws and hands to ChartDrawItem / FillSceneGraph, the
// drawn layers with their axes mapped to pixels, and the chart's event arguments.
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Core.Primitives
{
    public abstract class Primitive
    {
        public PaintElement PE { get; set; } = new PaintElement();
        /// <summary>Where the primitive belongs, e.g. "Border.Title.Grid.Chart.Line" or "Border.Title.Legend".</summary>
        public string Path { get; set; }
        public object DataPoint { get; set; }
        public ISeries Series { get; set; }
    }

    public class Line : Primitive
    {
        public Line(Point p1, Point p2) { P1 = p1; P2 = p2; }
        public Point P1 { get; set; }
        public Point P2 { get; set; }
    }

    public class Polyline : Primitive
    {
        public Polyline(PointF[] points) { Points = points; }
        public PointF[] Points { get; set; }
    }

    /// <summary>The callout of a CalloutAnnotation: its text in a box above and right of the point, joined by a line.</summary>
    public class Callout : Primitive
    {
        public Callout(Point point, string text) { Point = point; Text = text; }
        public Point Point { get; }
        public string Text { get; }
    }
}

namespace Infragistics.UltraChart.Core
{
    /// <summary>What code adds to the drawn chart in FillSceneGraph; drawn over the chart.</summary>
    public class SceneGraph : List<Primitive> { }

    /// <summary>An axis of a drawn layer, mapping values to pixels of the chart and back.</summary>
    public interface IAdvanceAxis
    {
        /// <summary>Pixel of a value: a DateTime (or its ticks) on a date axis, a number otherwise.</summary>
        double Map(object value);
        /// <summary>Value at a pixel: a DateTime on a date axis, a double otherwise.</summary>
        object MapInverse(double pixel);
        /// <summary>The axis value of a number counted from the axis RangeMin (ticks on a date axis).</summary>
        object InverseNumericOf(double value);
    }

    internal class AxisMap : IAdvanceAxis
    {
        readonly AxisItem _item;
        readonly double _min, _max, _p0, _p1;

        /// <summary>Maps min..max onto pixels p0..p1 (p0 &gt; p1 for a vertical axis).</summary>
        internal AxisMap(AxisItem item, double min, double max, double p0, double p1)
        {
            _item = item; _min = min; _max = max == min ? min + 1 : max; _p0 = p0; _p1 = p1;
        }

        internal AxisItem Item => _item;
        internal double Min => _min;
        internal double Max => _max;
        internal bool IsDate => _item.DataType == AxisDataType.DateTime;

        public double Map(object value)
        {
            double v = value is DateTime d ? d.Ticks : Convert.ToDouble(value);
            return _p0 + (v - _min) / (_max - _min) * (_p1 - _p0);
        }

        public object MapInverse(double pixel)
        {
            double v = _min + (pixel - _p0) / (_p1 - _p0) * (_max - _min);
            if (!IsDate) return v;
            return new DateTime((long)Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, v)));
        }

        public object InverseNumericOf(double value) => _item.RangeMin + value;
    }
}

namespace Infragistics.UltraChart.Core.Layers
{
    /// <summary>A laid-out chart layer: Grid["X"], Grid["Y"] (and "Y2") are its axes as IAdvanceAxis.</summary>
    public class Layer
    {
        internal Layer(Rectangle inner) { Inner = inner; }
        internal Rectangle Inner;
        public Dictionary<string, object> Grid { get; } = new Dictionary<string, object>();
        /// <summary>The plot area in chart pixels.</summary>
        public Rectangle GetInnerBounds() => Inner;
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(Primitive primitive, double dataValue, string layerId) { Primitive = primitive; DataValue = dataValue; LayerID = layerId; }
        /// <summary>The point's primitive: DataPoint is its NumericTimeDataPoint, Series its series.</summary>
        public Primitive Primitive { get; }
        public double DataValue { get; }
        /// <summary>Key of the layer the point belongs to.</summary>
        public string LayerID { get; }
    }

    public class ChartScrollScaleEventArgs : EventArgs
    {
        public ChartScrollScaleEventArgs(double newValue) { NewValue = newValue; }
        public double NewValue { get; }
    }

    public class FillSceneGraphEventArgs : EventArgs
    {
        public FillSceneGraphEventArgs(Infragistics.UltraChart.Core.SceneGraph scene) { SceneGraph = scene; }
        public Infragistics.UltraChart.Core.SceneGraph SceneGraph { get; }
    }

    public class ChartDrawItemEventArgs : EventArgs
    {
        public ChartDrawItemEventArgs(Primitive primitive) { Primitive = primitive; }
        public Primitive Primitive { get; }
    }

    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
    public delegate void DataItemOverEventHandler(object sender, ChartDataEventArgs e);
    public delegate void DataItemOutEventHandler(object sender, ChartDataEventArgs e);
    public delegate void ChartScrollScaleEventHandler(object sender, ChartScrollScaleEventArgs e);
    public delegate void FillSceneGraphEventHandler(object sender, FillSceneGraphEventArgs e);
    public delegate void ChartDrawItemEventHandler(object sender, ChartDrawItemEventArgs e);
}
