/*
 * Draws a room's temperature history as one line layer in a composite chart. The three series are
 * current temperature in blue, set temperature in green and a regulator set temperature in coral
 * that starts hidden. The constructor builds the date X axis, a legend and two temperature Y axes
 * fixed at 0 to 30, then ties them and the series into a single layer. The injected presenter
 * pushes DataTables in through the Bind methods, sets the title and asks for axis ranges through
 * SetTempRangeMinMax, while SetCurrent hands a room straight to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.TrendAnalyzerModule.Chart;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    [SmartPart]
    public partial class RoomTemperatureChartView : ChartBaseView, IRoomTemperatureChartView
    {
        /// <summary>
        /// These are the default temperature axis bounds: both Y axes use them, and they are passed
        /// to ChartHelper as the range to start from.
        /// </summary>
        private const int TEMP_RANGE_MIN = 0;
        private const int TEMP_RANGE_MAX = 30;
        private AxisItem _axisYTemp;
        private AxisItem _axisYTemp2;
        private NumericTimeSeries _currentTempSeries;
        private NumericTimeSeries _setTempSeries;
        private NumericTimeSeries _setTempRegulator;

        private RoomTemperatureChartViewPresenter _presenter;
        protected override IChartBaseViewPresenter BasePresenter
        {
            get { return _presenter; }
        }

        [CreateNew]
        public RoomTemperatureChartViewPresenter Presenter
        {
            set
            {
                // Setting View links the presenter back to this view, and BasePresenter returns
                // this same instance.
                _presenter = value;
                _presenter.View = this;
            }
        }



        public RoomTemperatureChartView()
            : base()
        {
            InitializeComponent();

            ucDiagram.ChartType = ChartType.Composite;
            ucDiagram.CompositeChart.ChartAreas.Add(_ucDiagramArea);

            // CreateX-Axis! x as Date and y as temperature
            AxisX = ChartHelper.CreateDefaultChartXAxis();
            _ucDiagramArea.Axes.Add(AxisX);

            // create legend
            _legend = ChartHelper.CreateDefaultChartLegend();
            ucDiagram.CompositeChart.Legends.Add(_legend);

            // Create Y Axis (temperature)
            _axisYTemp = ChartHelper.CreateDefaultChartYAxisTemp();
            _axisYTemp.RangeMin = TEMP_RANGE_MIN;
            _axisYTemp.RangeMax = TEMP_RANGE_MAX;
            _axisYTemp.Labels.ItemFormatString = Properties.Resources.LocationModuleTemperatureYAxisFormat;
            _ucDiagramArea.Axes.Add(_axisYTemp);

            //temp axis 2
            _axisYTemp2 = ChartHelper.CreateDefaultChartYAxisTemp();
            // The second axis has the same 0 to 30 scale placed on the Y2 side.
            _axisYTemp2.OrientationType = AxisNumber.Y2_Axis;
            _axisYTemp2.RangeMin = TEMP_RANGE_MIN;
            _axisYTemp2.RangeMax = TEMP_RANGE_MAX;
            _axisYTemp2.Labels.ItemFormatString = Properties.Resources.LocationModuleTemperatureYAxisFormat;
            _ucDiagramArea.Axes.Add(_axisYTemp2);


            //add data series
            // Add current temp
            _currentTempSeries = new NumericTimeSeries();
            _currentTempSeries.Label = Properties.Resources.RoomChart_CurrentTemp;
            // Every table bound to a series must have a "Value" column and a "Date" column,
            // because these names pick the plotted value and its time.
            _currentTempSeries.Data.ValueColumn = "Value";
            _currentTempSeries.Data.TimeValueColumn = "Date";
            _currentTempSeries.PEs.Add(new PaintElement(Color.Blue));
            ucDiagram.CompositeChart.Series.Add(_currentTempSeries);


            
            // Add setpoint temp
            _setTempSeries = new NumericTimeSeries();
            _setTempSeries.Label = Properties.Resources.RoomChart_SetTemp;
            _setTempSeries.Data.ValueColumn = "Value";
            _setTempSeries.Data.TimeValueColumn = "Date";
            _setTempSeries.PEs.Add(new PaintElement(Color.Green));
            ucDiagram.CompositeChart.Series.Add(_setTempSeries);


            // Add setpoint temp regulator
            _setTempRegulator = new NumericTimeSeries();
            _setTempRegulator.Label = Properties.Resources.RoomChart_SetTempRegulator;
            _setTempRegulator.Data.ValueColumn = "Value";
            _setTempRegulator.Data.TimeValueColumn = "Date";
            _setTempRegulator.PEs.Add(new PaintElement(Color.Coral));
            // The series starts hidden, but it still receives data through BindSetTempRegulator
            // and stays in the layer.
            _setTempRegulator.Visible = false;
            ucDiagram.CompositeChart.Series.Add(_setTempRegulator);



            // Now create the Chart layers and add it to the diagram(composite chart)

            ChartLayerAppearance appLayer = new ChartLayerAppearance();
            // A fresh GUID gives each view's layer a distinct key.
            appLayer.Key = Guid.NewGuid().ToString();
            appLayer.ChartType = ChartType.LineChart;
            appLayer.ChartArea = _ucDiagramArea;
            // The legend lists the series of the layers added to it, so this puts all three labels
            // in the legend.
            _legend.ChartLayers.Add(appLayer);

            // Add chart layer to composite chart
            ucDiagram.CompositeChart.ChartLayers.Add(appLayer);
            // The axes were already added to the area above, and the layer only references them.
            // AxisY2 ties the second temperature axis to this layer as well.
            appLayer.AxisX = AxisX;
            appLayer.AxisY = _axisYTemp;
            appLayer.AxisY2 = _axisYTemp2;

            // Add series to the appearance
            appLayer.Series.Add(_currentTempSeries);
            appLayer.Series.Add(_setTempSeries);
            appLayer.Series.Add(_setTempRegulator);



            
        }


        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load handling runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void BindCurrentTemp(DataTable table)
        {
            _currentTempSeries.Data.DataSource = table;
            // DataBind loads the newly assigned table into the series, and each Bind method
            // repeats this pattern for its own series.
            _currentTempSeries.DataBind();
        }

        public void BindSetTemp(DataTable table)
        {
            _setTempSeries.Data.DataSource = table;
            _setTempSeries.DataBind();
        }

        public void BindSetTempRegulator(DataTable table)
        {
            _setTempRegulator.Data.DataSource = table;
            _setTempRegulator.DataBind();
        }

        public override void SetTempRangeMinMax(double minTemp, double maxTemp)
        {
            // The fixed 0 to 30 bounds and the measured extremes go together to ChartHelper, which
            // receives both Y axes in a single call.
            ChartHelper.SetTempRangeMinMax(TEMP_RANGE_MIN, TEMP_RANGE_MAX, minTemp, maxTemp, _axisYTemp, _axisYTemp2);
        }

        public void SetTitle(string title)
        {
            this.ucDiagram.TitleTop.Text = title;
        }

        public void SetCurrent(Room roomItem)
        {
            _presenter.SetCurrent(roomItem);
        }


    }
}
