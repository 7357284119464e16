// Stand-in for the enumerations of Infragistics.UltraChart.Shared.Styles and
// Infragistics.UltraChart.Core.Layers that the chart views set (chart type, axes, labels, margins).
namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>Composite holds layers; a layer draws LineChart. Composite and CompositeChart name the same type.</summary>
    public enum ChartType { LineChart, Composite, CompositeChart = Composite }
    public enum AxisNumber { X_Axis, Y_Axis, Y2_Axis, X2_Axis }
    public enum AxisDataType { Numeric, DateTime, String }
    public enum AxisRangeType { Automatic, Custom }
    /// <summary>Smart thins the ticks out so their labels do not overlap; the interval is in data units either way.</summary>
    public enum AxisTickStyle { Smart, DataInterval, Percentage }
    public enum AxisIntervalType { Hours, Days }
    public enum AxisItemLabelFormat { Custom, DateTime, Numeric }
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalLeftFacing180 }
    public enum LineDrawStyle { Solid, Dot, Dash }
    /// <summary>How a margin or a bound counts: in pixels, a percentage of the length, or data units.</summary>
    public enum LocationType { Pixels, Percentage, Value, DataValues }
    public enum MeasureType { Pixels, Percentage }
    public enum PaintElementType { None, SolidFill }
    public enum ColorModels { CustomLinear }
    public enum TooltipOverflow { ClientArea }
}

namespace Infragistics.UltraChart.Core.Layers
{
    public enum SetLabelAxisType { GroupBySeries }
}
