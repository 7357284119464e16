// Stand-in for Infragistics.UltraChart.Resources.Appearance and Infragistics.UltraChart.Data.Series:
// the settings objects a composite line chart is built from (areas, axes, layers, legends, series
// bound to DataTables, paint elements, callout annotations). UltraChart reads them when it draws.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Data.Series
{
    public interface ISeries
    {
        string Label { get; set; }
    }

    public abstract class SeriesBase : ISeries
    {
        public string Label { get; set; }
        /// <summary>Shown or hidden; the chart that holds the series draws itself anew at once.</summary>
        public bool Visible { get => _visible; set { _visible = value; Changed?.Invoke(); } }
        bool _visible = true;
        internal Action Changed;
        public Infragistics.UltraChart.Resources.Appearance.PaintElementCollection PEs { get; } = new Infragistics.UltraChart.Resources.Appearance.PaintElementCollection();
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElement() { }
        /// <summary>A paint element of one colour, for fill and stroke alike.</summary>
        public PaintElement(Color color) { Fill = color; Stroke = color; }
        public PaintElementType ElementType { get; set; } = PaintElementType.SolidFill;
        public Color Fill { get; set; } = Color.Empty;
        public Color Stroke { get; set; } = Color.Empty;
        public int StrokeWidth { get; set; } = 1;
    }

    public class PaintElementCollection : List<PaintElement> { }
    public class GradientEffect { }
    public class EffectsAppearance { public List<GradientEffect> Effects { get; } = new List<GradientEffect>(); }
    public class BorderAppearance { public int Thickness { get; set; } = 1; public Color Color { get; set; } = Color.Gray; }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; }
        public Color ColorEnd { get; set; }
        public ColorModels ModelStyle { get; set; }
    }

    public class TooltipsAppearance
    {
        public string FormatString { get; set; }
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
        public TooltipOverflow Overflow { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
    }

    public class LabelLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.DimGray;
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; } = StringAlignment.Center;
        public LabelLayout Layout { get; } = new LabelLayout();
        public TextOrientation Orientation { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>Axis labels. ItemFormatString is a template: &lt;DATA_VALUE:fmt&gt; or &lt;ITEM_LABEL:fmt&gt;
    /// stand for the tick value (a number, or a DateTime on a date axis) formatted with fmt; other text stays.</summary>
    public class AxisLabelsAppearance : LabelStyle
    {
        public string ItemFormatString { get; set; } = "<DATA_VALUE>";
        public AxisItemLabelFormat ItemFormat { get; set; }
        public LabelStyle SeriesLabels { get; } = new LabelStyle();
    }

    public class GridLinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; } = Color.Gainsboro;
        public LineDrawStyle DrawStyle { get; set; } = LineDrawStyle.Dot;
        public bool Visible { get; set; }
    }

    public class MarginItem
    {
        public LocationType MarginType { get; set; } = LocationType.Pixels;
        public double Value { get; set; }
    }

    public class AxisMargin { public MarginItem Near { get; } = new MarginItem(); public MarginItem Far { get; } = new MarginItem(); }

    /// <summary>The scroll and zoom bar under an axis: Scale is the shown fraction of the range (0..1],
    /// Scroll where that window stands in the rest of the range (0..1).</summary>
    public class ScrollScaleAppearance
    {
        double _scale = 1, _scroll;
        public bool Visible { get; set; }
        public int Height { get; set; } = 15;
        public double Scale { get => _scale; set => _scale = Math.Max(0.001, Math.Min(1, value)); }
        public double Scroll { get => _scroll; set => _scroll = Math.Max(0, Math.Min(1, value)); }
    }

    public class AxisItem
    {
        public AxisItem() { MajorGridLines.Visible = true; }
        public AxisNumber OrientationType { get; set; }
        public AxisDataType DataType { get; set; }
        public SetLabelAxisType SetLabelAxisType { get; set; }
        public AxisLabelsAppearance Labels { get; } = new AxisLabelsAppearance();
        public AxisTickStyle TickmarkStyle { get; set; }
        public AxisRangeType RangeType { get; set; }
        public AxisIntervalType TickmarkIntervalType { get; set; }
        public double TickmarkInterval { get; set; }
        /// <summary>Room in pixels for the axis labels beside the plot.</summary>
        public int Extent { get; set; } = 30;
        public AxisMargin Margin { get; } = new AxisMargin();
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public ScrollScaleAppearance ScrollScale { get; } = new ScrollScaleAppearance();
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public int LineThickness { get; set; } = 1;
        public bool Visible { get; set; } = true;
    }

    /// <summary>The chart-wide axis settings (back colour of the plot, the six default axes).</summary>
    public class AxisAppearance
    {
        public Color BackColor { get; set; } = Color.White;
        public PaintElement PE { get; set; } = new PaintElement();
        public AxisItem X { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class ChartArea
    {
        public BorderAppearance Border { get; } = new BorderAppearance();
        public List<AxisItem> Axes { get; } = new List<AxisItem>();
    }

    /// <summary>Lists the series of its layers; Bounds are percent of the chart when BoundsMeasureType is Percentage.</summary>
    public class CompositeLegend
    {
        public Rectangle Bounds { get; set; }
        public MeasureType BoundsMeasureType { get; set; }
        public BorderAppearance Border { get; } = new BorderAppearance();
        public List<ChartLayerAppearance> ChartLayers { get; } = new List<ChartLayerAppearance>();
    }

    /// <summary>One layer of a composite chart: its series drawn against AxisX and AxisY (AxisY2 is a second scale).
    /// ChartLayer is the drawn layer (its axes mapped to pixels), set once the chart has been laid out.</summary>
    public class ChartLayerAppearance
    {
        public string Key { get; set; }
        public ChartType ChartType { get; set; }
        public ChartArea ChartArea { get; set; }
        public AxisItem AxisX { get; set; }
        public AxisItem AxisY { get; set; }
        public AxisItem AxisY2 { get; set; }
        public List<ISeries> Series { get; } = new List<ISeries>();
        public bool Visible { get; set; } = true;
        public Layer ChartLayer { get; internal set; }
    }

    public class ChartLayerCollection : List<ChartLayerAppearance>
    {
        public ChartLayerAppearance FromKey(string key) => Find(l => l.Key == key);
    }

    /// <summary>The chart's series: each one added redraws the chart when it changes.</summary>
    public class SeriesCollection : List<ISeries>
    {
        internal Action Changed;
        public new void Add(ISeries series) { base.Add(series); if (series is SeriesBase s) s.Changed = Changed; }
    }

    public class CompositeChartAppearance
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<CompositeLegend> Legends { get; } = new List<CompositeLegend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartLayerCollection ChartLayers { get; } = new ChartLayerCollection();
    }

    public class NumericTimeDataPoint
    {
        public NumericTimeDataPoint(DateTime time, double value) { TimeValue = time; NumericValue = value; }
        public DateTime TimeValue { get; }
        public double NumericValue { get; }
    }

    public class NumericTimeSeriesData
    {
        public object DataSource { get; set; }
        public string ValueColumn { get; set; }
        public string TimeValueColumn { get; set; }
    }

    /// <summary>A line of (time, value) points read from the DataSource's TimeValueColumn and ValueColumn by DataBind.</summary>
    public class NumericTimeSeries : SeriesBase
    {
        public NumericTimeSeriesData Data { get; } = new NumericTimeSeriesData();
        public List<NumericTimeDataPoint> Points { get; } = new List<NumericTimeDataPoint>();

        public void DataBind()
        {
            Points.Clear();
            DataTable table = Data.DataSource as DataTable ?? (Data.DataSource as DataView)?.Table;
            if (table == null || !table.Columns.Contains(Data.ValueColumn) || !table.Columns.Contains(Data.TimeValueColumn)) return;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row[Data.ValueColumn] is DBNull || row[Data.TimeValueColumn] is DBNull) continue;
                Points.Add(new NumericTimeDataPoint(Convert.ToDateTime(row[Data.TimeValueColumn]), Convert.ToDouble(row[Data.ValueColumn])));
            }
            Points.Sort((a, b) => a.TimeValue.CompareTo(b.TimeValue));
        }
    }

    public class AnnotationLocation
    {
        public LocationType Type { get; set; }
        public double ValueX { get; set; }
        public double ValueY { get; set; }
    }

    /// <summary>A text box tied by a line to a point of the chart.</summary>
    public class CalloutAnnotation
    {
        public string Text { get; set; }
        public AnnotationLocation Location { get; } = new AnnotationLocation();
        public bool Visible { get; set; } = true;

        /// <summary>Adds the callout at the given pixel point to the scene.</summary>
        public void RenderAnnotation(SceneGraph scene, Point point) => scene.Add(new Callout(point, Text));
    }
}
