/*
 * Static helpers build and configure the Infragistics chart parts used by the trend charts: a
 * legend, a DateTime X axis and a numeric Y axis, and then fit those axes to data. Both axis
 * factories set the range type to Custom, so the ranges written later by SetTempRangeMinMax and
 * SetDateFromTo are the ranges the axes show. SetDateFromTo checks the period, stores it as ticks
 * and hands over to SetTickMarks, which picks day or two-hour ticks from the span and the pixel
 * width.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Chart
{
    using System;
    using System.Drawing;

    using Pridenia.PBS.TrendAnalyzerModule.Properties;

    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    internal class ChartHelper
    {
        public static void SetTempRangeMinMax(int defaultMinTemp, int defaultMaxTemp, double minTemp, double maxTemp, AxisItem item)
        {
            // Wraps the single axis in an array so both overloads share one rounding rule.
            SetTempRangeMinMax(defaultMinTemp, defaultMaxTemp, minTemp, maxTemp, new AxisItem[] { item });
        }
        public static void SetTempRangeMinMax(int defaultMinTemp, int defaultMaxTemp, double minTemp, double maxTemp, params AxisItem[] items)
        {
            int maxVal = defaultMaxTemp;
            // The default maximum is only ever widened, to the next multiple of 5 strictly above
            // the value: 27.3 gives 28, then 28 + (5 - 3) = 30, while 30.0 gives 31 and then 35.
            if (maxTemp >= maxVal)
            {
                int tempParse = (int)maxTemp + 1;
                maxVal = tempParse + (5 - tempParse % 5);
            }
            int minVal = defaultMinTemp;
            // The default minimum is only ever lowered. A positive value drops to a multiple of 5
            // below it: 12.6 gives 12 - 5 - 2 = 5, and 10 also gives 5.
            if (minTemp <= minVal)
            {
                // A negative value is rounded in absolute terms and then negated: -7.2 truncates
                // to -7, becomes 8, rounds to 10 and ends as -10.
                if (minTemp <= 0)
                {
                    // make negative values absolute first
                    int tempParse = Math.Abs((int)minTemp) + 1;
                    int tempParsed = tempParse + (5 - tempParse % 5);

                    // than make them negative again
                    minVal = tempParsed - (2 * tempParsed);
                }
                else
                    minVal = (int)minTemp - 5 - (int)minTemp % 5;
            }
            int interval;
            // Wider ranges get coarser ticks: -10 to 30 spans 40 and keeps 5, while -10 to 40
            // spans 50 and switches to 10.
            if ((maxVal - minVal) >= 50)
                interval = 10;
            else
                interval = 5;
            // Every axis passed in gets the same range and interval.
            foreach (AxisItem item in items)
            {
                item.RangeMax = maxVal;
                item.RangeMin = minVal;
                item.TickmarkInterval = interval;
            }
        }
        public static void SetDateFromTo(DateTime from, DateTime to, AxisItem axis, int width)
        {
            // Equal dates are accepted. Only a start after the end throws, with both dates
            // formatted into the resource message.
            if (from > to)
            {
                throw new Exception(
                    string.Format(
                        Resources.DateEx_MaxDateSmallerThenMinDate,
                        from.ToShortDateString(),
                        to.ToShortDateString()));
            }
            // The range is set in DateTime ticks, which matches an axis with a DateTime data type
            // and a custom range type.
            axis.RangeMin = from.Ticks;
            axis.RangeMax = to.Ticks;
            SetTickMarks(from, to, axis, width);
        }
        public static void SetTickMarks(DateTime from, DateTime to, AxisItem axis, int width)
        {
            TimeSpan span = new TimeSpan(to.Ticks - from.Ticks);
            // Days counts whole days, so day ticks start at two full days. Shorter spans get time
            // labels every 2 hours.
            if (span.Days > 1)
            {
                // Allows about one label per 70 pixels, with at least one mark. For example, 7
                // days over 300 pixels gives 4 marks and ceil(7 / 4) = 2 days per tick.
                int tickmarks = width / 70;
                if (tickmarks == 0) tickmarks = 1;

                axis.Labels.ItemFormatString = Resources.AxisDateFormat;
                axis.TickmarkIntervalType = AxisIntervalType.Days;
                axis.TickmarkInterval = (int)Math.Ceiling(span.Days / (float)tickmarks);
            }
            else
            {
                axis.Labels.ItemFormatString = Resources.AxisTimeFormat;
                axis.TickmarkIntervalType = AxisIntervalType.Hours;
                axis.TickmarkInterval = 2;
            }
        }
        /// <summary>
        /// Bounds are percentages of the chart: a borderless strip placed 5% from the left and 90%
        /// down, 90% wide and 10% high.
        /// </summary>
        public static CompositeLegend CreateDefaultChartLegend()
        {
            // Create new legend
            CompositeLegend legend = new CompositeLegend
                                        {
                Bounds = new Rectangle(5, 90, 90, 10),
                BoundsMeasureType = MeasureType.Percentage,
                Border = { Thickness = 0 }
                                        };

            return legend;
        }
        public static AxisItem CreateDefaultChartXAxis()
        {
            // Create standard x axis
            AxisItem xAxis = new AxisItem
                                {
                OrientationType = AxisNumber.X_Axis,
                DataType = AxisDataType.DateTime,
                SetLabelAxisType = Infragistics.UltraChart.Core.Layers.SetLabelAxisType.GroupBySeries
                                };
            xAxis.Labels.Orientation = TextOrientation.VerticalLeftFacing180;
            xAxis.Labels.ItemFormat = AxisItemLabelFormat.DateTime;
            xAxis.TickmarkStyle = AxisTickStyle.Smart;
            // The custom range lets SetDateFromTo fix the visible period instead of the data
            // extent.
            xAxis.RangeType = AxisRangeType.Custom;

            xAxis.Extent = 50;

            // so we can see the last bar
            xAxis.Margin.Far.MarginType = LocationType.Value; 
            return xAxis;
        }
        public static AxisItem CreateDefaultChartYAxisTemp()
        {
            // Create standard y axis
            AxisItem yAxis = new AxisItem
                                {
                OrientationType = AxisNumber.Y_Axis,
                DataType = AxisDataType.Numeric
                                };
            // The custom range leaves scaling to SetTempRangeMinMax. The initial interval of 5
            // equals the one it uses for spans under 50.
            yAxis.RangeType = AxisRangeType.Custom;

            yAxis.TickmarkInterval = 5;
            yAxis.TickmarkStyle = AxisTickStyle.Smart;
            yAxis.Extent = 30;

            // give Y-Axis a little space before and after highest / lowest value
            yAxis.Margin.Far.MarginType = LocationType.Value;
            yAxis.Margin.Far.Value = 20;
            yAxis.Margin.Near.Value = 2;
            return yAxis;
        }
    }
}
