/*
 * Draws one heater circuit's trend as a composite chart with a shared time axis, a temperature
 * axis and a valve-stroke axis. The constructor builds the fixed part: inlet set and current
 * temperature series on a line layer tied to the temperature axis. SetCurrent sets the title and,
 * when the circuit has a heater circuit control, adds a primary set-temperature series to that
 * layer and a valve-stroke series on a layer of its own. It then hands the circuit to the
 * presenter, which fills each series through the Bind methods from tables with Date and Value
 * columns.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.TrendAnalyzerModule.Chart;

using Pridenia.PBS.TrendAnalyzerModule.Properties;
using System;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    [SmartPart]
    public class HeaterCircuitChartView : ChartBaseView, IHeaterCircuitChartView
    {
        #region Constants

        /// <summary>
        /// Default temperature axis bounds; SetTempRangeMinMax passes them to ChartHelper together
        /// with the data's bounds.
        /// </summary>
        private const int TEMP_RANGE_MIN = 20;
        private const int TEMP_RANGE_MAX = 90;
        #endregion Constants

        #region Constructor

        public HeaterCircuitChartView()
        {
            InitializeComponent();

            // The composite type lets several layers, each with its own Y axis, be drawn in one
            // area.
            ucDiagram.ChartType = ChartType.Composite;
            ucDiagram.CompositeChart.ChartAreas.Add(_ucDiagramArea);

            // AxisX comes from ChartBaseView, and every layer here uses it, so all series share
            // one time scale.
            AxisX = ChartHelper.CreateDefaultChartXAxis();
            _ucDiagramArea.Axes.Add(AxisX);

            _legend = ChartHelper.CreateDefaultChartLegend();
            ucDiagram.CompositeChart.Legends.Add(_legend);

            _axisYTemp = ChartHelper.CreateDefaultChartYAxisTemp();
            _axisYTemp.RangeMin = TEMP_RANGE_MIN;
            _axisYTemp.RangeMax = TEMP_RANGE_MAX;
            _axisYTemp.Labels.ItemFormatString = Resources.HeaterCircuitChartModuleTempFormat;
            _ucDiagramArea.Axes.Add(_axisYTemp);

            // Second Y axis for valve stroke, added to the same area as the temperature axis.
            _axisYValveStroke = new AxisItem();
            _axisYValveStroke.OrientationType = AxisNumber.Y_Axis;
            _axisYValveStroke.DataType = AxisDataType.Numeric;
            _axisYValveStroke.Labels.ItemFormatString = Resources.HeaterCircuitChartModuleStokeFormat;
            // The custom range type makes the axis use the fixed 0 to 100 set below rather than
            // scaling to the data, with ticks every 10.
            _axisYValveStroke.RangeType = AxisRangeType.Custom;
            _axisYValveStroke.TickmarkInterval = 10;
            _axisYValveStroke.TickmarkStyle = AxisTickStyle.Smart;
            _axisYValveStroke.MajorGridLines.Visible = false;
            _axisYValveStroke.Extent = 30;
            _axisYValveStroke.Margin.Far.MarginType = LocationType.Percentage;
            _axisYValveStroke.Margin.Far.Value = 20;
            _axisYValveStroke.RangeMax = 100;
            _axisYValveStroke.RangeMin = 0;
            _axisYValveStroke.Margin.Near.Value = 2;

            _ucDiagramArea.Axes.Add(_axisYValveStroke);

            _inletCurrentTempSeries = new NumericTimeSeries();
            _inletCurrentTempSeries.Label = Resources.HeaterChart_InletCurrentTemp;
            // Bound tables must provide a Value column and a Date column under these exact names,
            // or DataBind finds no data.
            _inletCurrentTempSeries.Data.ValueColumn = "Value";
            _inletCurrentTempSeries.Data.TimeValueColumn = "Date";
            _inletCurrentTempSeries.PEs.Add(new PaintElement(Color.Blue));
            ucDiagram.CompositeChart.Series.Add(_inletCurrentTempSeries);

            _inletSetTempSeries = new NumericTimeSeries();
            _inletSetTempSeries.Label = Resources.HeaterChart_InletSetTemp;
            _inletSetTempSeries.Data.ValueColumn = "Value";
            _inletSetTempSeries.Data.TimeValueColumn = "Date";
            _inletSetTempSeries.PEs.Add(new PaintElement(Color.Red));
            ucDiagram.CompositeChart.Series.Add(_inletSetTempSeries);

            _layerTemp = new ChartLayerAppearance();
            // A fresh GUID gives the layer a key that cannot clash with other layers in the chart.
            _layerTemp.Key = Guid.NewGuid().ToString();
            _layerTemp.ChartType = ChartType.LineChart;
            _layerTemp.ChartArea = _ucDiagramArea;
            _layerTemp.AxisX = AxisX;
            _layerTemp.AxisY = _axisYTemp;
            // Each series is added both to the chart's Series collection and to this layer; the
            // layer decides which axes the series are drawn against.
            _layerTemp.Series.Add(_inletSetTempSeries);
            _layerTemp.Series.Add(_inletCurrentTempSeries);

            // Adding the layer to the legend lists its series there as well.
            _legend.ChartLayers.Add(_layerTemp);
            ucDiagram.CompositeChart.ChartLayers.Add(_layerTemp);
        }
        #endregion Constructor

        #region Base Class Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion Base Class Event Handlers

        #region Public Methods

        /// <summary>
        /// Each call creates a new pair of series and another stroke layer and points the fields at
        /// the new series; series from an earlier call stay in the chart.
        /// </summary>
        public void AddHeaterCircuitControlSeries(float minValveStroke)
        {
            _valveStrokeSeries = new NumericTimeSeries();
            // minValveStroke is in percent.
            _valveStrokeSeries.Label = string.Format(Resources.ServerModuleValveStroke, minValveStroke);
            _valveStrokeSeries.Data.ValueColumn = "Value";
            _valveStrokeSeries.Data.TimeValueColumn = "Date";
            _valveStrokeSeries.PEs.Add(new PaintElement(Color.GreenYellow));
            ucDiagram.CompositeChart.Series.Add(_valveStrokeSeries);

            _inletSetTempPrimarySeries = new NumericTimeSeries();
            _inletSetTempPrimarySeries.Label = Resources.HeaterChart_InletSetTempPrimary;
            _inletSetTempPrimarySeries.Data.ValueColumn = "Value";
            _inletSetTempPrimarySeries.Data.TimeValueColumn = "Date";
            _inletSetTempPrimarySeries.PEs.Add(new PaintElement(Color.Orange));
            ucDiagram.CompositeChart.Series.Add(_inletSetTempPrimarySeries);

            // The primary set temperature uses the temperature axis, so it joins the existing
            // temperature layer instead of getting a new one.
            _layerTemp.Series.Add(_inletSetTempPrimarySeries);

            ChartLayerAppearance layerValveStroke = new ChartLayerAppearance();
            layerValveStroke.Key = Guid.NewGuid().ToString();
            layerValveStroke.ChartType = ChartType.LineChart;
            layerValveStroke.ChartArea = _ucDiagramArea;
            layerValveStroke.AxisX = AxisX;
            // Ties the stroke series to the 0 to 100 axis rather than the temperature axis.
            layerValveStroke.AxisY = _axisYValveStroke;
            layerValveStroke.Series.Add(_valveStrokeSeries);

            _legend.ChartLayers.Add(layerValveStroke);
            ucDiagram.CompositeChart.ChartLayers.Add(layerValveStroke);
        }
        #endregion Public Methods

        #region Public Methods

        public void BindInletSetTemp(DataTable table)
        {
            // DataBind reads the table's Date and Value columns into the series; setting
            // DataSource alone is not enough.
            _inletSetTempSeries.Data.DataSource = table;
            _inletSetTempSeries.DataBind();
        }

        public void BindInletCurrentTemp(DataTable table)
        {
            _inletCurrentTempSeries.Data.DataSource = table;
            _inletCurrentTempSeries.DataBind();
        }

        public void BindInletSetTempPrimary(DataTable table)
        {
            // Only usable after AddHeaterCircuitControlSeries has created this series; the
            // presenter calls it only for circuits with a control.
            _inletSetTempPrimarySeries.Data.DataSource = table;
            _inletSetTempPrimarySeries.DataBind();
        }

        public void BindValveStroke(DataTable table)
        {
            // Like the primary set-temperature series, this series exists only after
            // AddHeaterCircuitControlSeries.
            _valveStrokeSeries.Data.DataSource = table;
            _valveStrokeSeries.DataBind();
        }

        public override void SetTempRangeMinMax(double minTemp, double maxTemp)
        {
            // Passes the 20 to 90 defaults and the data's minimum and maximum to ChartHelper,
            // which sets the range of the temperature axis.
            ChartHelper.SetTempRangeMinMax(TEMP_RANGE_MIN, TEMP_RANGE_MAX, minTemp, maxTemp, _axisYTemp);
        }

        public void SetCurrent(HeaterCircuit heaterCircuitItem)
        {
            // The title is filled with the circuit's component id and name through a resource
            // format string.
            ucDiagram.TitleTop.Text = string.Format(Resources.HeaterCircuitRegulatorName, heaterCircuitItem.ComponentId, heaterCircuitItem.Name);
            if (heaterCircuitItem.HasHeaterCircuitControl)
            {
                // MinValveStroke is read in percent, as the object chart shows it.
                AddHeaterCircuitControlSeries(heaterCircuitItem.MinValveStroke);
            }
            // Must come after the control series are added, because the presenter binds right away
            // and its BindData fills those series for circuits with a control.
            _presenter.SetCurrent(heaterCircuitItem);
        }
        #endregion Public Methods

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable Members

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaterCircuitChartView));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaterCircuitChartView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HeaterCircuitChartView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// ChartBaseView reaches the presenter through this property.
        /// </summary>
        protected override IChartBaseViewPresenter BasePresenter
        {
            get
            {
                return _presenter;
            }
        }

        [CreateNew]
        public HeaterCircuitChartViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-link lets the presenter push tables and ranges into this view.
                _presenter.View = this;
            }
        }
        #endregion Properties

        #region Private Fields

        AxisItem _axisYTemp;
        AxisItem _axisYValveStroke;

        NumericTimeSeries _inletCurrentTempSeries;
        /// <summary>
        /// Null until AddHeaterCircuitControlSeries runs, as is _inletSetTempPrimarySeries.
        /// </summary>
        NumericTimeSeries _valveStrokeSeries;
        NumericTimeSeries _inletSetTempPrimarySeries;
        NumericTimeSeries _inletSetTempSeries;

        /// <summary>
        /// Kept so AddHeaterCircuitControlSeries can add the primary set-temperature series to the
        /// same layer.
        /// </summary>
        ChartLayerAppearance _layerTemp;

        HeaterCircuitChartViewPresenter _presenter;

        private System.ComponentModel.IContainer components;

        #endregion Private Fields
    }
}
