namespace Pridenia.PBS.TrendAnalyzerModule
{
	partial class PumpChartView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpChartView));
			((System.ComponentModel.ISupportInitialize)(this.ucDiagram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			this.SuspendLayout();
			// 
			// ucDiagram
			// 
			this.ucDiagram.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
			paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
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
			this.ucDiagram.Axis.Y.TickmarkInterval = 50D;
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
			this.ucDiagram.Axis.Y2.TickmarkInterval = 50D;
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
			this.ucDiagram.Border.Thickness = 0;
			this.ucDiagram.ColorModel.AlphaLevel = ((byte)(150));
			this.ucDiagram.ColorModel.ColorBegin = System.Drawing.Color.Pink;
			this.ucDiagram.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
			this.ucDiagram.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ucDiagram.Effects.Effects.Add(gradientEffect1);
			this.ucDiagram.Tooltips.FormatString = "";
			this.ucDiagram.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
			this.ucDiagram.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
			this.ucDiagram.Tooltips.Overflow = Infragistics.UltraChart.Shared.Styles.TooltipOverflow.ClientArea;
			// 
			// PumpChartView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PumpChartView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			((System.ComponentModel.ISupportInitialize)(this.ucDiagram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
