/*
 * Builds and fills a composite line chart of object temperatures: outdoor temperature and the
 * heater's inlet set temperature share a temperature Y axis, and an optional valve-stroke line
 * uses a percent Y2 axis. The constructor creates the axes, legend, both temperature series and
 * their layer. ObjectBuilder then injects the presenter, and the view's load hands control to it.
 * The presenter adds the valve-stroke layer when needed and pushes DataTables into the Bind
 * methods. The presenter belongs to the view and is disposed with it.
 */
namespace Pridenia.PBS.TrendAnalyzerModule {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.UltraChart.Data.Series;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;

    using Pridenia.PBS.TrendAnalyzerModule.Chart;
    using Pridenia.PBS.TrendAnalyzerModule.Properties;

    [SmartPart]
    public class ObjectTemperatureChartView : ChartBaseView, IObjectTemperatureChartView {

        /// <summary>
        /// The default temperature axis runs from -20 to 90. SetTempRangeMinMax passes these bounds
        /// to ChartHelper together with the measured extremes.
        /// </summary>
        private const int TEMP_RANGE_MIN = -20;
        private const int TEMP_RANGE_MAX = 90;

        #region fields

        private AxisItem _axisYTemp;
        private AxisItem _axisYValveStroke;

        private NumericTimeSeries _outdoorTempSeries;
        private NumericTimeSeries _inletSetTempHeaterSeries;
        /// <summary>
        /// Stays null until AddHeaterCircuitControlSeries runs, and BindValveStroke relies on it
        /// being set.
        /// </summary>
        private NumericTimeSeries _valveStrokeSeries;

        private ChartLayerAppearance _layerTemp;

        private ObjectTemperatureChartViewPresenter _presenter;

        private IContainer components;

        #endregion fields


        #region IChartBase Items

        /// <summary>
        /// The base view reaches the presenter through this property, so it yields null until the
        /// Presenter setter has run.
        /// </summary>
        protected override IChartBaseViewPresenter BasePresenter {
            get { return _presenter; }
        }

        #endregion IChartBase Items

        public ObjectTemperatureChartView() {

            this.InitializeComponent();

            // The composite type lets the area, axes, legend and layers added below be drawn
            // together, with the X axis and both Y axes sharing _ucDiagramArea.
            ucDiagram.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.Composite;
            ucDiagram.CompositeChart.ChartAreas.Add(_ucDiagramArea);

            AxisX = ChartHelper.CreateDefaultChartXAxis();
            _ucDiagramArea.Axes.Add(AxisX);

            _legend = ChartHelper.CreateDefaultChartLegend();
            ucDiagram.CompositeChart.Legends.Add(_legend);

            _axisYTemp = ChartHelper.CreateDefaultChartYAxisTemp();
            _axisYTemp.RangeMin = TEMP_RANGE_MIN;
            _axisYTemp.RangeMax = TEMP_RANGE_MAX;
            _axisYTemp.Labels.ItemFormatString = Properties.Resources.LocationModuleTemperatureYAxisFormat;
            _ucDiagramArea.Axes.Add(_axisYTemp);

            // Valve stroke is logged in percent (as on the heater circuit chart): the Y2 axis runs
            // from 0 % to 100 % with a tick every 10 %.
            _axisYValveStroke = new AxisItem();
            _axisYValveStroke.OrientationType = AxisNumber.Y2_Axis;
            _axisYValveStroke.DataType = AxisDataType.Numeric;
            _axisYValveStroke.Labels.ItemFormatString = Properties.Resources.HeaterCircuitChartModuleStokeFormat;
            _axisYValveStroke.RangeType = AxisRangeType.Custom;
            _axisYValveStroke.TickmarkInterval = 10;
            _axisYValveStroke.TickmarkStyle = AxisTickStyle.Percentage;
            _axisYValveStroke.MajorGridLines.Visible = false;
            _axisYValveStroke.Extent = 30;
            _axisYValveStroke.Margin.Far.MarginType = LocationType.Pixels;
            _axisYValveStroke.Margin.Far.Value = 20;
            _axisYValveStroke.RangeMax = 100;
            _axisYValveStroke.RangeMin = 0;
            _axisYValveStroke.Margin.Near.Value = 2;
            _ucDiagramArea.Axes.Add(_axisYValveStroke);

            ucDiagram.TitleTop.Text = Properties.Resources.ObjectChart_Title;

            _outdoorTempSeries = new NumericTimeSeries();
            _outdoorTempSeries.Label = Properties.Resources.ObjectChart_OutdoorTemp;
            // Each series reads the bound DataTable by column name, so tables passed to the Bind
            // methods need "Value" and "Date" columns.
            _outdoorTempSeries.Data.ValueColumn = "Value";
            _outdoorTempSeries.Data.TimeValueColumn = "Date";
            _outdoorTempSeries.PEs.Add(new PaintElement(Color.Blue));
            ucDiagram.CompositeChart.Series.Add(_outdoorTempSeries);

            _inletSetTempHeaterSeries = new NumericTimeSeries();
            _inletSetTempHeaterSeries.Label = Properties.Resources.ObjectChart_InletSetTempHeater;
            _inletSetTempHeaterSeries.Data.ValueColumn = "Value";
            _inletSetTempHeaterSeries.Data.TimeValueColumn = "Date";
            _inletSetTempHeaterSeries.PEs.Add(new PaintElement(Color.Purple));
            ucDiagram.CompositeChart.Series.Add(_inletSetTempHeaterSeries);

            _layerTemp = new ChartLayerAppearance();
            // A fresh Guid gives each layer its own key, here and in
            // AddHeaterCircuitControlSeries.
            _layerTemp.Key = Guid.NewGuid().ToString();
            _layerTemp.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            _layerTemp.ChartArea = _ucDiagramArea;
            _layerTemp.AxisX = AxisX;
            _layerTemp.AxisY = _axisYTemp;
            _layerTemp.Series.Add(_outdoorTempSeries);
            _layerTemp.Series.Add(_inletSetTempHeaterSeries);
            // The layer is registered both in the legend and in the composite chart, so both
            // temperature series draw as lines against the temperature axis and appear in the
            // legend.
            _legend.ChartLayers.Add(_layerTemp);
            ucDiagram.CompositeChart.ChartLayers.Add(_layerTemp);
        }

        /// <summary>
        /// The presenter runs before the base load, so any valve-stroke layer exists and data is
        /// bound by the time the Load event is raised. The Presenter property must already be set.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #region IObjectTemperatureChartView Members

        /// <summary>
        /// Adds a second line layer on the Y2 valve-stroke axis, with minValveStroke formatted into
        /// the legend label. A second call adds another series and layer and points
        /// _valveStrokeSeries at the newer one.
        /// </summary>
        public void AddHeaterCircuitControlSeries(float minValveStroke) {
            _valveStrokeSeries = new NumericTimeSeries();
            _valveStrokeSeries.Label = String.Format(Resources.ServerModuleValveStroke, minValveStroke);
            _valveStrokeSeries.Data.ValueColumn = "Value";
            _valveStrokeSeries.Data.TimeValueColumn = "Date";
            _valveStrokeSeries.PEs.Add(new PaintElement(Color.GreenYellow));
            ucDiagram.CompositeChart.Series.Add(_valveStrokeSeries);

            ChartLayerAppearance layerValve = new ChartLayerAppearance();
            layerValve.Key = Guid.NewGuid().ToString();
            layerValve.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            layerValve.ChartArea = _ucDiagramArea;
            layerValve.AxisX = AxisX;
            layerValve.AxisY = _axisYValveStroke;
            layerValve.Series.Add(_valveStrokeSeries);
            _legend.ChartLayers.Add(layerValve);
            ucDiagram.CompositeChart.ChartLayers.Add(layerValve);
        }

        /// <summary>
        /// Assigning DataSource alone does not refresh the series; DataBind loads the table rows
        /// into it.
        /// </summary>
        public void BindSetOutdoorTemp(DataTable table) {
            _outdoorTempSeries.Data.DataSource = table;
            _outdoorTempSeries.DataBind();
        }

        public void BindSetInletSetTempHeater(DataTable table) {
            _inletSetTempHeaterSeries.Data.DataSource = table;
            _inletSetTempHeaterSeries.DataBind();
        }

        /// <summary>
        /// AddHeaterCircuitControlSeries must have run first, otherwise _valveStrokeSeries is null
        /// here.
        /// </summary>
        public void BindValveStroke(DataTable table) {
            _valveStrokeSeries.Data.DataSource = table;
            _valveStrokeSeries.DataBind();
        }

        public override void SetTempRangeMinMax(double minTemp, double maxTemp) {
            ChartHelper.SetTempRangeMinMax(TEMP_RANGE_MIN, TEMP_RANGE_MAX, minTemp, maxTemp, _axisYTemp);
        }

        #endregion

        /// <summary>
        /// The view owns its presenter and disposes it together with its designer components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_presenter != null) {
                    _presenter.Dispose();
                }

                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region component Members

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectTemperatureChartView));

            ((ISupportInitialize)(this.ucDiagram)).BeginInit();
            ((ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ObjectTemperatureChartView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));

            ((ISupportInitialize)(this.ucDiagram)).EndInit();
            ((ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion component Members

        #region Presenter

        /// <summary>
        /// [CreateNew] makes ObjectBuilder build a new presenter and inject it here. The setter
        /// links the presenter back to this view, which OnLoad depends on.
        /// </summary>
        [CreateNew]
        public ObjectTemperatureChartViewPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion Presenter
    }
}
