/*
 * Hosts an Infragistics chart whose X axis carries DateTime ticks. Users can zoom and scroll that
 * axis, place a single red vertical help line, attach text callouts to clicked data points, and
 * toggle series visibility from a context menu. Zoom results and help-line requests go to
 * BasePresenter. The public SetDateFromTo, SetScrollScale, AddHelpLine and RemoveHelpLine methods
 * write axis or field state directly. Callouts live in _annotationsToRender, and
 * ucDiagram_FillSceneGraph draws them together with the help line on each render. A data-point
 * click is stored in _selectedDataItem, and the next right-click turns it into a CommentData held
 * in the menu items' Tag.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.Misc;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.TrendAnalyzerModule.Chart;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using UltraChart = Infragistics.Win.UltraWinChart.UltraChart;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// The base view for chart screens. Derived views must override BasePresenter and assign AxisX
    /// before any axis-dependent method runs.
    /// </summary>
    public class ChartBaseView : BaseView, IChartBaseView
    {
        /// <summary>
        /// Chart area created in the constructor with a zero border. It is protected, so derived
        /// views can reach it.
        /// </summary>
        protected Infragistics.UltraChart.Resources.Appearance.ChartArea _ucDiagramArea;
        protected CompositeLegend _legend;
        /// <summary>
        /// Every method that reads RangeMin, RangeMax or ScrollScale dereferences this axis, so it
        /// must be set through AxisX first.
        /// </summary>
        AxisItem _axisX;

        /// <summary>
        /// Computes the plot rectangle used to hit-test annotations, the help line and right-click
        /// positions.
        /// </summary>
        private ChartHelperTool chartHelperTool;

        /// <summary>
        /// Null means no help line. Only one can exist, so each AddHelpLine replaces the previous
        /// one.
        /// </summary>
        private DateTime? helpLine;

        /// <summary>
        /// Latest scale reported by the Scaling event during a left-button drag; sent to the
        /// presenter on MouseUp.
        /// </summary>
        private double _currentScale;
        private double _currentScroll;
        /// <summary>
        /// The last data point clicked. The next right-click consumes it and resets it to null, so
        /// a selection serves one menu opening.
        /// </summary>
        private ChartDataEventArgs _selectedDataItem;

        /// <summary>
        /// InitializeComponent must run first: ChartHelperTool keeps the ucDiagram reference, which
        /// is null until the designer code creates it.
        /// </summary>
        public ChartBaseView()
        {
            InitializeComponent();

            _ucDiagramArea = new ChartArea();
            _ucDiagramArea.Border.Thickness = 0;

            chartHelperTool = new ChartHelperTool(this.ucDiagram);
        }

        /// <summary>
        /// The setter also shows the axis scroll/scale bar at a height of 15 each time an axis is
        /// assigned. Assigning null throws.
        /// </summary>
        protected AxisItem AxisX
        {
            get { return _axisX; }
            set
            {
                _axisX = value;
                this._axisX.ScrollScale.Visible = true;
                this._axisX.ScrollScale.Height = 15;
            }
        }

        internal UltraChart Chart
        {
            get { return this.ucDiagram; }
        }

        /// <summary>
        /// Series toggle items are appended only on the first right-click, when this flag is still
        /// false.
        /// </summary>
        private bool _contextMenuInitialized;

        /// <summary>
        /// Set to true when a comment is created or its text is changed. This class never sets it
        /// back to false.
        /// </summary>
        internal bool UnsavedCommentChanges { get; set; }

        /// <summary>
        /// Right-click position in ucDiagram client coordinates; the help-line menu handlers
        /// convert it to a time.
        /// </summary>
        private Point _contextMenuOpenLocation;

        private List<CustomAnnotation> _annotationsToRender = new List<CustomAnnotation>();

        /// <summary>
        /// True only if Scaling or Scrolling fired since the last left-button press. It decides
        /// whether MouseUp notifies the presenter.
        /// </summary>
        bool _scrollScaleChangedByUser = false;

        /// <summary>
        /// Shows the "load data" label when hasNoData is true and hides it otherwise.
        /// </summary>
        public void EnableUI(bool hasNoData)
        {
            this.ulLoadData.Visible = hasNoData;
        }

        /// <summary>
        /// Converts a date window into the scroll bar's fractional scale and scroll. For example,
        /// an axis spanning 10 days with a window from day 2 to day 4 gives scale 2/10 = 0.2 and
        /// scroll 2/(10-2) = 0.25. Dates outside the range are clamped first.
        /// </summary>
        public void SetDateFromTo(DateTime fromTime, DateTime toTime)
        {
            // RangeMin and RangeMax hold DateTime ticks as doubles. A zero-width range would
            // divide by zero below, so the method returns early.
            TimeSpan totalSpan = new TimeSpan((long)(_axisX.RangeMax -
                _axisX.RangeMin));
            if (totalSpan.Ticks == 0)
                return;

            DateTime totalMin = new DateTime((long)_axisX.RangeMin);
            DateTime totalMax = new DateTime((long)_axisX.RangeMax);

            if (fromTime < totalMin)
                fromTime = totalMin;
            else if (fromTime > totalMax)
                fromTime = totalMax;

            if (toTime < totalMin)
                toTime = totalMin;
            else if (toTime > totalMax)
                toTime = totalMax;

            TimeSpan partSpan = toTime - fromTime;

            double scale = (double)partSpan.Ticks / (double)totalSpan.Ticks;
            if (scale > 1.0)
                scale = 1.0;

            TimeSpan diffSpan = fromTime - totalMin;
            // The distance the window's start can travel. It is zero when the window covers the
            // whole range, and then scroll stays 0.
            long scrollLength = (totalSpan - partSpan).Ticks;
            double scroll = 0;
            if (scrollLength > 0)
                scroll = (double)diffSpan.Ticks / (double)scrollLength;

            if (scroll > 1.0)
                scroll = 1.0;

            // The clamped dates, not the caller's originals, drive the tick-mark update.
            this.SetScrollScale(scroll, scale, fromTime, toTime);
        }

        /// <summary>
        /// Does nothing in this class; derived views may override it.
        /// </summary>
        public virtual void SetTempRangeMinMax(double minTemp, double maxTemp)
        {

        }

        /// <summary>
        /// Invalidating the layers before Refresh forces the scene graph to be rebuilt, so
        /// FillSceneGraph redraws the current annotations and help line.
        /// </summary>
        public void RefreshChart()
        {
            ucDiagram.InvalidateLayers();
            ucDiagram.Refresh();
        }

        /// <summary>
        /// Only stores the time. The line appears after the next RefreshChart.
        /// </summary>
        public void AddHelpLine(DateTime time)
        {
            helpLine = time;
        }

        /// <summary>
        /// The time argument is not used; the single stored help line is cleared.
        /// </summary>
        public void RemoveHelpLine(DateTime time)
        {
            helpLine = null;
        }

        /// <summary>
        /// Delegates range setup to ChartHelper, passing the control width.
        /// </summary>
        public void SetDateTimeMinMax(DateTime min, DateTime max)
        {
            ChartHelper.SetDateFromTo(min, max, _axisX, this.Width);
        }

        /// <summary>
        /// Scale is applied before scroll, then tick marks are recomputed for the visible window.
        /// </summary>
        public void SetScrollScale(double scroll, double scale, DateTime fromTime, DateTime toTime)
        {
            _axisX.ScrollScale.Scale = scale;
            _axisX.ScrollScale.Scroll = scroll;
            UpdateTickMarks(fromTime, toTime);
        }

        public void UpdateTickMarks(DateTime fromTime, DateTime toTime)
        {
            ChartHelper.SetTickMarks(fromTime, toTime, _axisX, this.Width);
        }

        /// <summary>
        /// Redraws only when there was something to remove.
        /// </summary>
        public void ResetComments()
        {
            if (this._annotationsToRender.Count > 0)
            {
                this._annotationsToRender.Clear();
                RefreshChart();
            }
        }

        #region Chart events

        /// <summary>
        /// Runs on every render. It adds the visible annotations and the help line to the scene
        /// graph. Anything whose pixel position falls outside the plot area, for example after
        /// zooming, is skipped.
        /// </summary>
        private void ucDiagram_FillSceneGraph(object sender, FillSceneGraphEventArgs e)
        {
            if (this._annotationsToRender.Count > 0)
            {
                foreach (CustomAnnotation annotation in _annotationsToRender)
                {
                    if (annotation.Visible)
                    {
                        IAdvanceAxis xAxis = (IAdvanceAxis)((Layer)annotation.Layer.ChartLayer).Grid["X"];
                        IAdvanceAxis yAxis = (IAdvanceAxis)((Layer)annotation.Layer.ChartLayer).Grid["Y"];

                        // The stored X is first passed through InverseNumericOf and then mapped to
                        // pixels; Y is mapped directly.
                        double posX = xAxis.Map(xAxis.InverseNumericOf(annotation.Location.ValueX));
                        double posY = yAxis.Map(annotation.Location.ValueY);

                        Point pt = new Point((int)posX, (int)posY);

                        if (this.chartHelperTool.IsPointInChartArea(pt))
                        {
                            annotation.RenderAnnotation(e.SceneGraph, new Point((int)posX, (int)posY));
                        }
                    }
                }
            }
            if (this.helpLine != null)
            {
                // The help line is mapped through the first chart layer's X axis, whichever layer
                // the annotations use.
                int x = (int)(((IAdvanceAxis)((Layer)this.ucDiagram.CompositeChart.ChartLayers[0].ChartLayer).Grid["X"]).Map(helpLine.Value));
                Rectangle chartArea = this.chartHelperTool.ChartArea;
                // Only the X coordinate matters here, so it is tested at the plot area's top edge.
                if (this.chartHelperTool.IsPointInChartArea(new Point(x, chartArea.Top)))
                {
                    // Drawn from y = 11 down to the bottom of the plot area.
                    Line line = new Line(new Point(x, 11), new Point(x, chartArea.Height + chartArea.Top));
                    line.PE = new PaintElement();
                    line.PE.Stroke = Color.Red;
                    line.PE.StrokeWidth = 1;
                    e.SceneGraph.Add(line);
                }
            }
        }


        /// <summary>
        /// Widens only polylines whose Path ends in "Legend" to 4 pixels. Every other primitive
        /// keeps its own width.
        /// </summary>
        private void ucDiagram_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {
            Polyline line = e.Primitive as Polyline;
            if (line == null)
                return;
            if (string.IsNullOrEmpty(line.Path))
                return;

            if (!line.Path.EndsWith("Legend"))
                return;

            line.PE.StrokeWidth = 4;
        }

        private void ucDiagram_Scaling(object sender, ChartScrollScaleEventArgs e)
        {
            _scrollScaleChangedByUser = true;
            _currentScale = e.NewValue;
        }

        private void ucDiagram_Scrolling(object sender, ChartScrollScaleEventArgs e)
        {
            _scrollScaleChangedByUser = true;
            _currentScroll = e.NewValue;
        }


        /// <summary>
        /// A left press snapshots the current scale and scroll and clears the change flag, so a
        /// plain click sends nothing on MouseUp. A right press opens the context menu and sets its
        /// items from the click position and the pending data selection.
        /// </summary>
        private void ucDiagram_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _scrollScaleChangedByUser = false;
                _currentScale = _axisX.ScrollScale.Scale;
                _currentScroll = _axisX.ScrollScale.Scroll;
            }

            if (e.Button == MouseButtons.Right)
            {
                chartContextMenuStrip.Show(Cursor.Position);
                if (!_contextMenuInitialized)
                    SetupContextMenu();

                // The help-line items are enabled only inside the plot area. Remove additionally
                // needs an existing line.
                Point location = this.ucDiagram.PointToClient(Cursor.Position);
                _contextMenuOpenLocation = location;
                bool insideChart = this.chartHelperTool.IsPointInChartArea(location);
              
                addHelpLineMenuItem.Enabled = insideChart;
                removeHelpLineMenuItem.Enabled = insideChart && this.helpLine != null;

                RemoveCommentToolStripMenuItem.Enabled = _selectedDataItem != null;
                AddEditCommentToolStripMenuItem.Enabled = _selectedDataItem != null;

                // The same CommentData goes into both items' Tag. The menu reads it from there,
                // because _selectedDataItem is cleared below.
                if (_selectedDataItem != null)
                {
                    CustomAnnotation foundAnnotation = FindAnnotation(_selectedDataItem);
                    CommentData commentData = new CommentData(foundAnnotation, _selectedDataItem);

                    this.AddEditCommentToolStripMenuItem.Text = foundAnnotation != null
                              ? Resources.Chart_ContextMenu_EditCommentText
                              : Resources.Chart_ContextMenu_AddCommentText;
                    this.AddEditCommentToolStripMenuItem.Tag = commentData;

                    this.RemoveCommentToolStripMenuItem.Enabled = foundAnnotation != null;
                    this.RemoveCommentToolStripMenuItem.Tag = commentData;
                }
                else
                {
                    this.RemoveCommentToolStripMenuItem.Enabled = false;
                    this.AddEditCommentToolStripMenuItem.Enabled = false;
                    this.AddEditCommentToolStripMenuItem.Text = Resources.Chart_ContextMenu_AddCommentText;
                }

                _selectedDataItem = null;
            }
        }

        /// <summary>
        /// Reports the zoom to the presenter only after a left drag actually changed the scale or
        /// scroll.
        /// </summary>
        private void ucDiagram_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _scrollScaleChangedByUser)
            {
                BasePresenter.ScrollScale(_currentScroll, _currentScale);
            }
        }

        private void ucDiagram_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
            _selectedDataItem = e;
        }

        private void ucDiagram_DataItemOut(object sender,
            Infragistics.UltraChart.Shared.Events.ChartDataEventArgs e)
        {
            chartTooltipManager.HideToolTip();
        }

        /// <summary>
        /// Shows the hovered value with at most two decimals, for example 12.3456 shows as "12.35".
        /// </summary>
        private void ucDiagram_DataItemOver(object sender, ChartDataEventArgs e)
        {
            chartTooltipManager.GetUltraToolTip(ucDiagram).ToolTipText = e.DataValue.ToString("0.##");
            chartTooltipManager.ShowToolTip(ucDiagram);
        }
        #endregion

        /// <summary>
        /// For users in the ESCRoleManager role, appends one checkable item per series, checked
        /// when the series is visible. For other users it hides the second separator. The flag is
        /// set in both cases, so this runs once.
        /// </summary>
        private void SetupContextMenu()
        {
            if (ConnectionInterface.Instance.LorrobexPrincipal.IsInRole(UserRole.ESCRoleManager))
            {
                toolStripSeparator2.Visible = true;
                foreach (Infragistics.UltraChart.Data.Series.ISeries series in this.ucDiagram.CompositeChart.Series)
                {
                    ToolStripMenuItem seriesItem = new ToolStripMenuItem(series.Label);
                    seriesItem.Checked = ((Infragistics.UltraChart.Data.Series.SeriesBase)series).Visible;
                    seriesItem.CheckOnClick = true;
                    seriesItem.Tag = series;
                    seriesItem.CheckedChanged += new EventHandler(SeriesItem_CheckedChanged);
                    this.chartContextMenuStrip.Items.Add(seriesItem);
                }
            }
            else
            {
                toolStripSeparator2.Visible = false;
            }
            _contextMenuInitialized = true;
        }


        #region Chart context menu

        /// <summary>
        /// The Tag holds the series. Its annotations are hidden or shown with it.
        /// </summary>
        void SeriesItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            ((Infragistics.UltraChart.Data.Series.SeriesBase)item.Tag).Visible = item.Checked;
            UpdateAnnotationsVisibility();
        }

        /// <summary>
        /// The time comes from the right-click position, truncated to the minute.
        /// </summary>
        private void addHelpLineMenuItem_Click(object sender, EventArgs e)
        {
            DateTime time = this.GetDateTimeFromLocation(_contextMenuOpenLocation);
            this.BasePresenter.AddHelpLine(time);
        }

        private void removeHelpLineMenuItem_Click(object sender, EventArgs e)
        {
            DateTime time = this.GetDateTimeFromLocation(_contextMenuOpenLocation);
            this.BasePresenter.RemoveHelpLine(time);
        }

        /// <summary>
        /// Opens the comment dialog, pre-filled with any existing text. On OK, an empty comment
        /// removes an existing annotation and creates nothing new, while non-empty text edits the
        /// existing annotation or creates one. Cancel changes nothing.
        /// </summary>
        private void AddEditCommentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommentData commentData = (CommentData)this.RemoveCommentToolStripMenuItem.Tag;
            if (commentData.SelectedData == null)
                return;

            AnnotationEdit annotationEdit = new AnnotationEdit();
            if (commentData.Annotation != null)
            {
                annotationEdit.Comment = commentData.Annotation.Text;
            }

            if (annotationEdit.ShowDialog(this) == DialogResult.OK)
            {
                bool removeAnnotation = string.IsNullOrEmpty(annotationEdit.Comment);

                if (commentData.Annotation != null)
                {
                    if (removeAnnotation)
                    {
                        this.RemoveComment(commentData);
                    }
                    else
                    {
                        UnsavedCommentChanges = true;
                        commentData.Annotation.Text = annotationEdit.Comment;
                        RefreshChart();
                    }
                }
                else
                {
                    if (!removeAnnotation)
                    {
                        UnsavedCommentChanges = true;
                        this.CreateAnnotation(commentData.SelectedData, annotationEdit.Comment);
                    }
                }
            }
        }

        private void RemoveCommentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommentData commentData = (CommentData)this.RemoveCommentToolStripMenuItem.Tag;
            RemoveComment(commentData);
        }

        /// <summary>
        /// Does nothing when the clicked point had no annotation.
        /// </summary>
        private void RemoveComment(CommentData commentData)
        {
            if (commentData.Annotation == null)
                return;

            this._annotationsToRender.Remove(commentData.Annotation);
            RefreshChart();
        }

        #endregion

        /// <summary>
        /// Inverse-maps a pixel X through the first layer's X axis. Seconds and smaller parts are
        /// dropped, so 14:37:52.4 becomes 14:37:00.
        /// </summary>
        private DateTime GetDateTimeFromLocation(Point location)
        {
            DateTime convertedDateTime =
                (DateTime)((IAdvanceAxis)((Layer)this.ucDiagram.CompositeChart.ChartLayers[0].ChartLayer).Grid["X"]).MapInverse(location.X);
            return new DateTime(
                convertedDateTime.Year,
                convertedDateTime.Month,
                convertedDateTime.Day,
                convertedDateTime.Hour,
                convertedDateTime.Minute,
                0);

        }

        /// <summary>
        /// Copies each annotation's series visibility onto the annotation, which FillSceneGraph
        /// checks before drawing.
        /// </summary>
        private void UpdateAnnotationsVisibility()
        {
            foreach (CustomAnnotation annotation in _annotationsToRender)
            {
                annotation.Visible = ((Infragistics.UltraChart.Data.Series.SeriesBase)annotation.AssoziatedSeries).Visible;
            }
        }

        /// <summary>
        /// Matches on layer key and exact X and Y values. X is the tick offset from RangeMin,
        /// computed as in CreateAnnotation, so a match needs RangeMin to be unchanged since
        /// creation.
        /// </summary>
        private CustomAnnotation FindAnnotation(ChartDataEventArgs selectedDataItem)
        {
            if (selectedDataItem == null)
                return null;

            NumericTimeDataPoint dataPoint = ((NumericTimeDataPoint)selectedDataItem.Primitive.DataPoint);
            double xValue = dataPoint.TimeValue.Ticks - _axisX.RangeMin;
            double yValue = dataPoint.NumericValue;

            foreach (CustomAnnotation annotation in _annotationsToRender)
            {
                if (annotation.Layer.Key == selectedDataItem.LayerID)
                {
                    if (annotation.Location.ValueX == xValue && annotation.Location.ValueY == yValue)
                        return annotation;
                }
            }
            return null;
        }

        /// <summary>
        /// Places the callout at data values. X is stored as ticks past RangeMin, and the layer and
        /// series are kept for mapping and visibility.
        /// </summary>
        private void CreateAnnotation(ChartDataEventArgs selectedData, string text)
        {
            NumericTimeDataPoint dataPoint = ((NumericTimeDataPoint)selectedData.Primitive.DataPoint);
            CustomAnnotation ann = new CustomAnnotation();
            ann.AssoziatedSeries = selectedData.Primitive.Series;
            ann.Layer = ucDiagram.CompositeChart.ChartLayers.FromKey(selectedData.LayerID);
            ann.Text = text;
            ann.Location.Type = LocationType.DataValues;
            ann.Location.ValueX = dataPoint.TimeValue.Ticks - _axisX.RangeMin;
            ann.Location.ValueY = dataPoint.NumericValue;

            this._annotationsToRender.Add(ann);
            ucDiagram.InvalidateLayers();
            ucDiagram.Refresh();
        }

        #region Dispose and initialize

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The automatic tooltip on ucDiagram is disabled here. ucDiagram_DataItemOver sets the
        /// text and shows it explicitly, and DataItemOut hides it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartBaseView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.True);
            this.ulLoadData = new Infragistics.Win.Misc.UltraLabel();
            this.ucDiagram = new Infragistics.Win.UltraWinChart.UltraChart();
            this.chartContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addHelpLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeHelpLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AddEditCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.chartTooltipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDiagram)).BeginInit();
            this.chartContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulLoadData
            // 
            resources.ApplyResources(this.ulLoadData, "ulLoadData");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            ((Infragistics.Shared.SubObjectBase)(appearance1)).ForceApplyResources = "FontData|";
            this.ulLoadData.Appearance = appearance1;
            this.ulLoadData.Name = "ulLoadData";
            // 
            // ucDiagram
            // 
            this.ucDiagram.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ucDiagram.Axis.PE = paintElement1;
            this.ucDiagram.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucDiagram.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucDiagram.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucDiagram.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.X.LineThickness = 1;
            this.ucDiagram.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucDiagram.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.X.MajorGridLines.Visible = true;
            this.ucDiagram.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucDiagram.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.X.MinorGridLines.Visible = false;
            this.ucDiagram.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucDiagram.Axis.X.Visible = true;
            this.ucDiagram.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucDiagram.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucDiagram.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucDiagram.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucDiagram.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucDiagram.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.X2.Labels.Visible = false;
            this.ucDiagram.Axis.X2.LineThickness = 1;
            this.ucDiagram.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucDiagram.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.X2.MajorGridLines.Visible = true;
            this.ucDiagram.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucDiagram.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.X2.MinorGridLines.Visible = false;
            this.ucDiagram.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucDiagram.Axis.X2.Visible = false;
            this.ucDiagram.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucDiagram.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucDiagram.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucDiagram.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Y.LineThickness = 1;
            this.ucDiagram.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucDiagram.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Y.MajorGridLines.Visible = true;
            this.ucDiagram.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucDiagram.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Y.MinorGridLines.Visible = false;
            this.ucDiagram.Axis.Y.TickmarkInterval = 100;
            this.ucDiagram.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucDiagram.Axis.Y.Visible = true;
            this.ucDiagram.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucDiagram.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucDiagram.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucDiagram.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucDiagram.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucDiagram.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Y2.Labels.Visible = false;
            this.ucDiagram.Axis.Y2.LineThickness = 1;
            this.ucDiagram.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucDiagram.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Y2.MajorGridLines.Visible = true;
            this.ucDiagram.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucDiagram.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Y2.MinorGridLines.Visible = false;
            this.ucDiagram.Axis.Y2.TickmarkInterval = 100;
            this.ucDiagram.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucDiagram.Axis.Y2.Visible = false;
            this.ucDiagram.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucDiagram.Axis.Z.Labels.ItemFormatString = "";
            this.ucDiagram.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Z.LineThickness = 1;
            this.ucDiagram.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucDiagram.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Z.MajorGridLines.Visible = true;
            this.ucDiagram.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucDiagram.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Z.MinorGridLines.Visible = false;
            this.ucDiagram.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucDiagram.Axis.Z.Visible = false;
            this.ucDiagram.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucDiagram.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucDiagram.Axis.Z2.Labels.ItemFormatString = "";
            this.ucDiagram.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucDiagram.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucDiagram.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucDiagram.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucDiagram.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucDiagram.Axis.Z2.Labels.Visible = false;
            this.ucDiagram.Axis.Z2.LineThickness = 1;
            this.ucDiagram.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucDiagram.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Z2.MajorGridLines.Visible = true;
            this.ucDiagram.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucDiagram.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucDiagram.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucDiagram.Axis.Z2.MinorGridLines.Visible = false;
            this.ucDiagram.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucDiagram.Axis.Z2.Visible = false;
            resources.ApplyResources(this.ucDiagram, "ucDiagram");
            this.ucDiagram.Border.Thickness = 0;
            this.ucDiagram.ColorModel.AlphaLevel = ((byte)(150));
            this.ucDiagram.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.ucDiagram.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.ucDiagram.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ucDiagram.Effects.Effects.Add(gradientEffect1);
            this.ucDiagram.Name = "ucDiagram";
            this.ucDiagram.Tooltips.FormatString = "";
            this.ucDiagram.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ucDiagram.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.ucDiagram.Tooltips.Overflow = Infragistics.UltraChart.Shared.Styles.TooltipOverflow.ClientArea;
            this.ucDiagram.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.ucDiagram_ChartDataClicked);
            this.ucDiagram.Scrolling += new Infragistics.UltraChart.Shared.Events.ChartScrollScaleEventHandler(this.ucDiagram_Scrolling);
            this.ucDiagram.Scaling += new Infragistics.UltraChart.Shared.Events.ChartScrollScaleEventHandler(this.ucDiagram_Scaling);
            this.ucDiagram.DataItemOver += new Infragistics.UltraChart.Shared.Events.DataItemOverEventHandler(this.ucDiagram_DataItemOver);
            this.ucDiagram.DataItemOut += new Infragistics.UltraChart.Shared.Events.DataItemOutEventHandler(this.ucDiagram_DataItemOut);
            this.ucDiagram.FillSceneGraph += new Infragistics.UltraChart.Shared.Events.FillSceneGraphEventHandler(this.ucDiagram_FillSceneGraph);
            this.ucDiagram.ChartDrawItem += new Infragistics.UltraChart.Shared.Events.ChartDrawItemEventHandler(this.ucDiagram_ChartDrawItem);
            this.ucDiagram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucDiagram_MouseDown);
            this.ucDiagram.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucDiagram_MouseUp);
            // 
            // chartContextMenuStrip
            // 
            this.chartContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addHelpLineMenuItem,
            this.removeHelpLineMenuItem,
            this.toolStripSeparator1,
            this.AddEditCommentToolStripMenuItem,
            this.RemoveCommentToolStripMenuItem,
            this.toolStripSeparator2});
            this.chartContextMenuStrip.Name = "chartContextMenuStrip";
            resources.ApplyResources(this.chartContextMenuStrip, "chartContextMenuStrip");
            this.inboxControlStyler1.SetStyleSettings(this.chartContextMenuStrip, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // addHelpLineMenuItem
            // 
            this.addHelpLineMenuItem.Name = "addHelpLineMenuItem";
            resources.ApplyResources(this.addHelpLineMenuItem, "addHelpLineMenuItem");
            this.addHelpLineMenuItem.Click += new System.EventHandler(this.addHelpLineMenuItem_Click);
            // 
            // removeHelpLineMenuItem
            // 
            this.removeHelpLineMenuItem.Name = "removeHelpLineMenuItem";
            resources.ApplyResources(this.removeHelpLineMenuItem, "removeHelpLineMenuItem");
            this.removeHelpLineMenuItem.Click += new System.EventHandler(this.removeHelpLineMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // AddEditCommentToolStripMenuItem
            // 
            this.AddEditCommentToolStripMenuItem.Name = "AddEditCommentToolStripMenuItem";
            resources.ApplyResources(this.AddEditCommentToolStripMenuItem, "AddEditCommentToolStripMenuItem");
            this.AddEditCommentToolStripMenuItem.Click += new System.EventHandler(this.AddEditCommentToolStripMenuItem_Click);
            // 
            // RemoveCommentToolStripMenuItem
            // 
            this.RemoveCommentToolStripMenuItem.Name = "RemoveCommentToolStripMenuItem";
            resources.ApplyResources(this.RemoveCommentToolStripMenuItem, "RemoveCommentToolStripMenuItem");
            this.RemoveCommentToolStripMenuItem.Click += new System.EventHandler(this.RemoveCommentToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // chartTooltipManager
            // 
            this.chartTooltipManager.ContainingControl = this;
            this.chartTooltipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.False;
            this.chartTooltipManager.SetUltraToolTip(this.ucDiagram, ultraToolTipInfo2);
            // 
            // ChartBaseView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulLoadData);
            this.Controls.Add(this.ucDiagram);
            this.Name = "ChartBaseView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDiagram)).EndInit();
            this.chartContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Protected, so derived views can configure the chart directly.
        /// </summary>
        protected Infragistics.Win.UltraWinChart.UltraChart ucDiagram;
        private Infragistics.Win.Misc.UltraLabel ulLoadData;
        private System.Windows.Forms.ContextMenuStrip chartContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addHelpLineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeHelpLineMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem AddEditCommentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveCommentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager chartTooltipManager;

        #endregion

        /// <summary>
        /// Throws unless overridden. MouseUp, the help-line menu items, ObjectType and
        /// ObjectComponentId all depend on a derived view supplying the presenter.
        /// </summary>
        protected virtual IChartBaseViewPresenter BasePresenter
        {
            get { throw new NotImplementedException(); }
        }

        public Pridenia.PBS.Core.Contract.DataObjectType ObjectType
        {
            get { return this.BasePresenter.ObjectType; }
        }

        public uint ObjectComponentId
        {
            get { return this.BasePresenter.ObjectComponentId; }
        }

        /// <summary>
        /// Pairs a clicked data point with its existing annotation; Annotation is null when the
        /// point has none.
        /// </summary>
        class CommentData
        {
            public CustomAnnotation Annotation;

            public ChartDataEventArgs SelectedData;

            public CommentData(CustomAnnotation annotation, ChartDataEventArgs selectedData)
            {
                this.Annotation = annotation;
                this.SelectedData = selectedData;
            }
        }

        /// <summary>
        /// A callout that remembers its layer, for axis mapping, and its series, for visibility.
        /// </summary>
        class CustomAnnotation : CalloutAnnotation
        {
            public Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance Layer { get; set; }
            public Infragistics.UltraChart.Data.Series.ISeries AssoziatedSeries { get; set; }
        }

        class ChartHelperTool
        {
            private UltraChart UltraChart;

            public ChartHelperTool(UltraChart chart)
            {
                this.UltraChart = chart;
            }
            public bool IsPointInChartArea(Point pt)
            {
                return this.ChartArea.Contains(pt);
            }

            /// <summary>
            /// Returns Rectangle.Empty while there is no composite chart, no layer, or the first
            /// layer is not built yet. Contains is then false for every point, so nothing counts as
            /// inside. Otherwise it returns the inner bounds of the first visible layer, or of the
            /// first layer when none is visible.
            /// </summary>
            public Rectangle ChartArea
            {
                get
                {
                    if (this.UltraChart.CompositeChart == null)
                    {
                        return Rectangle.Empty;
                    }
                    if (this.UltraChart.CompositeChart.ChartLayers.Count < 1)
                    {
                        return Rectangle.Empty;
                    }
                    if (this.UltraChart.CompositeChart.ChartLayers[0].ChartLayer == null)
                    {
                        return Rectangle.Empty;
                    }

                    foreach (ChartLayerAppearance layerAppearance in this.UltraChart.CompositeChart.ChartLayers)
                    {
                        if (layerAppearance.Visible)
                        {
                            return ((Layer)layerAppearance.ChartLayer).GetInnerBounds();
                        }
                    }

                    return ((Layer)this.UltraChart.CompositeChart.ChartLayers[0].ChartLayer).GetInnerBounds();
                }
            }
        }


    }
}
