/*
 * Plots pump speed and media temperature over time on one composite chart, as a smart-part view
 * driven by a presenter. The constructor builds one chart area with a shared time X axis, a fixed
 * 0 to 5200 speed axis and a secondary temperature axis set to 0 to 50, plus three time series.
 * Two line layers tie those series to their axes and to the legend. The presenter arrives through
 * the Presenter setter, which links it back to this view. OnLoad then tells it the view is ready,
 * and it pushes DataTables in through the three Bind methods.
 */
using System;
using System.Windows.Forms;
using Micros = Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.TrendAnalyzerModule.Chart;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.TrendAnalyzerModule
{
	/// <summary>
	/// Represent the chart view for pumps
	/// </summary>
	[Micros.SmartPart()]
	public partial class PumpChartView : ChartBaseView, IPumpChartView
	{
		#region Members

		/// <summary>
		/// range min temperature
		/// </summary>
		private const int TEMP_RANGE_MIN = 0;
		/// <summary>
		/// range max temperature
		/// </summary>
		private const int TEMP_RANGE_MAX = 50;

		/// <summary>
		/// Secondary Y axis for media temperature. It starts at TEMP_RANGE_MIN to TEMP_RANGE_MAX
		/// and is later adjusted by SetTempRangeMinMax.
		/// </summary>
		private AxisItem _axisYTemp;
		private AxisItem _axisYSpeed;
		/// <summary>
		/// Series are kept as fields so the Bind methods can swap their data sources without
		/// searching the chart's series collection.
		/// </summary>
		private NumericTimeSeries _currentSpeedSeries;
		private NumericTimeSeries _setSpeedSeries;
		private NumericTimeSeries _mediaTempSeries;

		/// <summary>
		/// view presenter 
		/// </summary>
		private PumpChartViewPresenter _presenter;

		#endregion

		#region Overrides
		/// <summary>
		/// Base presenter
		/// </summary>
		protected override IChartBaseViewPresenter BasePresenter
		{
			// Gives ChartBaseView access to the injected presenter. It stays null until the
			// Presenter setter has run.
			get { return _presenter; }
		}
		#endregion

		#region Local Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public PumpChartView()
		{
			InitializeComponent();

			// The composite type is needed for the chart areas, axes, layers and legend added
			// below to be used at all.
			this.ucDiagram.ChartType = ChartType.Composite;

			//Add diagram area
			this.ucDiagram.CompositeChart.ChartAreas.Add(this._ucDiagramArea);

			// AxisX is held by the base class and shared by both layers, so speed and temperature
			// lines line up on the same time scale.
			this.AxisX = ChartHelper.CreateDefaultChartXAxis();

			//Add Axis
			this._ucDiagramArea.Axes.Add(this.AxisX);

			this._legend = ChartHelper.CreateDefaultChartLegend();

			//Add Legend
			this.ucDiagram.CompositeChart.Legends.Add(this._legend);

			// The speed axis uses a custom range fixed at 0 to 5200, so its scale does not move
			// with the incoming data.
			this._axisYSpeed = new AxisItem()
				{
					OrientationType = AxisNumber.Y_Axis,
					DataType = AxisDataType.Numeric,
				};
			this._axisYSpeed.Labels.ItemFormatString = Properties.Resources.PumpModuleSpeedFormat;
			this._axisYSpeed.RangeType = AxisRangeType.Custom;
			this._axisYSpeed.TickmarkInterval = 1000;
			this._axisYSpeed.TickmarkStyle = AxisTickStyle.Percentage;
			this._axisYSpeed.Extent = 30;
			// The far margin is given in data values, so the 20 below is measured in speed units.
			this._axisYSpeed.Margin.Far.MarginType = LocationType.DataValues;
			this._axisYSpeed.Margin.Far.Value = 20;
			this._axisYSpeed.RangeMax = 5200;
			this._axisYSpeed.RangeMin = 0;
			this._axisYSpeed.Margin.Near.Value = 2;
			//Add Axis
			this._ucDiagramArea.Axes.Add(this._axisYSpeed);

			// The temperature axis takes the helper's default settings and is then moved to the Y2
			// position with the fixed temperature bounds.
			this._axisYTemp = ChartHelper.CreateDefaultChartYAxisTemp();
			this._axisYTemp.OrientationType = AxisNumber.Y2_Axis;
			this._axisYTemp.RangeMin = TEMP_RANGE_MIN;
			this._axisYTemp.RangeMax = TEMP_RANGE_MAX;
			this._axisYTemp.Labels.ItemFormatString = Properties.Resources.PumpModuleDegreeFormat;
			//Add Axis
			this._ucDiagramArea.Axes.Add(this._axisYTemp);

			//Series Current Speed
			this._currentSpeedSeries = new NumericTimeSeries();
			this._currentSpeedSeries.Label = Properties.Resources.PumpChart_CurrentSpeed;
			// Every table bound to a series must have a "Value" column for the plotted number and
			// a "Date" column for its time.
			this._currentSpeedSeries.Data.ValueColumn = "Value";
			this._currentSpeedSeries.Data.TimeValueColumn = "Date";
			this._currentSpeedSeries.PEs.Add(new PaintElement(Color.Olive));
			//Add series
			this.ucDiagram.CompositeChart.Series.Add(this._currentSpeedSeries);

			//Series Set Speed
			this._setSpeedSeries = new NumericTimeSeries();
			this._setSpeedSeries.Label = Properties.Resources.PumpChart_SetSpeed;
			this._setSpeedSeries.Data.ValueColumn = "Value";
			this._setSpeedSeries.Data.TimeValueColumn = "Date";
			this._setSpeedSeries.PEs.Add(new PaintElement(Color.Blue));
			//Add series
			this.ucDiagram.CompositeChart.Series.Add(this._setSpeedSeries);

			//Series Media Temp
			this._mediaTempSeries = new NumericTimeSeries();
			this._mediaTempSeries.Label = Properties.Resources.PumpChart_MediaTemp;
			this._mediaTempSeries.Data.ValueColumn = "Value";
			this._mediaTempSeries.Data.TimeValueColumn = "Date";
			this._mediaTempSeries.PEs.Add(new PaintElement(Color.Orange));
			//Add series
			this.ucDiagram.CompositeChart.Series.Add(this._mediaTempSeries);

			//Speed Layer
			ChartLayerAppearance chartSpeedLayer = new ChartLayerAppearance();
			// A fresh GUID gives each layer a key that cannot clash with other layers in the
			// composite chart.
			chartSpeedLayer.Key = Guid.NewGuid().ToString();
			chartSpeedLayer.AxisX = this.AxisX;
			chartSpeedLayer.AxisY = this._axisYSpeed;
			chartSpeedLayer.ChartType = ChartType.LineChart;
			chartSpeedLayer.ChartArea = this._ucDiagramArea;
			chartSpeedLayer.Series.Add(this._currentSpeedSeries);
			chartSpeedLayer.Series.Add(this._setSpeedSeries);
			// Registering the layer with the legend lists its two speed series there; the chart
			// registration that follows draws them against the speed axis.
			this._legend.ChartLayers.Add(chartSpeedLayer);
			this.ucDiagram.CompositeChart.ChartLayers.Add(chartSpeedLayer);

			//Media Temp Layer
			ChartLayerAppearance chartMediaTempLayer = new ChartLayerAppearance();
			chartMediaTempLayer.Key = Guid.NewGuid().ToString();
			chartMediaTempLayer.AxisX = this.AxisX;
			chartMediaTempLayer.AxisY = this._axisYTemp;
			chartMediaTempLayer.ChartType = ChartType.LineChart;
			chartMediaTempLayer.ChartArea = this._ucDiagramArea;
			chartMediaTempLayer.Series.Add(this._mediaTempSeries);
			this._legend.ChartLayers.Add(chartMediaTempLayer);
			this.ucDiagram.CompositeChart.ChartLayers.Add(chartMediaTempLayer);
		}

		/// <summary>
		/// Set the current pump
		/// </summary>
		/// <param name="pumpItem">pumpItem</param>
		public void SetCurrent(Pump pumpItem)
		{
			// pumpItem must not be null, since its Name is read for the title before the presenter
			// sees it.
			this.ucDiagram.TitleTop.Text = String.Format(Properties.Resources.PumpChart_Title, pumpItem.Name);
			// Requires the presenter to be set already, or this line throws.
			this._presenter.SetCurrent(pumpItem);
		}

		#endregion

		#region Display methods

		/// <summary>
		/// Loading chart data event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// The presenter is notified before base.OnLoad, so the data it binds during
			// OnViewReady is in place before any Load event handlers run.
			this._presenter.OnViewReady();
			base.OnLoad(e);
		}

		/// <summary>
		/// Bind set current speed
		/// </summary>
		/// <param name="table">data table</param>
		public void BindSetCurrentSpeed(DataTable table)
		{
			// DataBind loads the table's rows into the series. Assigning a new table without
			// calling it would leave the old points on screen.
			this._currentSpeedSeries.Data.DataSource = table;
			this._currentSpeedSeries.DataBind();
		}

		/// <summary>
		/// Bind set speed
		/// </summary>
		/// <param name="table">data table</param>
		public void BindSetSpeed(DataTable table)
		{
			this._setSpeedSeries.Data.DataSource = table;
			this._setSpeedSeries.DataBind();
		}

		/// <summary>
		/// Bind set media temp
		/// </summary>
		/// <param name="table">data table</param>
		public void BindSetMediaTemp(DataTable table)
		{
			this._mediaTempSeries.Data.DataSource = table;
			this._mediaTempSeries.DataBind();
		}

		/// <summary>
		/// Set the temperature range
		/// </summary>
		/// <param name="minTemp"></param>
		/// <param name="maxTemp"></param>
		public override void SetTempRangeMinMax(double minTemp, double maxTemp)
		{
			// Passes the fixed bounds 0 and 50, the requested minimum and maximum, and the
			// temperature axis to the shared helper, which works out the axis range.
			ChartHelper.SetTempRangeMinMax(TEMP_RANGE_MIN, TEMP_RANGE_MAX, minTemp, maxTemp, this._axisYTemp);
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean resources
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The presenter and designer components are released only on an explicit dispose, not
			// when called from a finalizer.
			if (disposing)
			{
				if (this._presenter != null)
					this._presenter.Dispose();

				if (this.components != null)
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Set the presenter
		/// </summary>
		[CreateNew]
		public PumpChartViewPresenter Presenter
		{
			set
			{
				// This setter-only property is filled by ObjectBuilder, and [CreateNew] builds a
				// new presenter for it. Assigning View lets that presenter call back into the Bind
				// methods, and a null value would throw on the next line.
				this._presenter = value;
				this._presenter.View = this;
			}
		}

		#endregion
	}
}
