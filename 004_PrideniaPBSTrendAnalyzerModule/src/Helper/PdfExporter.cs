/*
 * Builds a PDF from an optional additional-data panel, a list of charts and a comment text. If the
 * panel is given, it is rendered to a bitmap and placed alone in a first A4 section, scaled down
 * to fit the printable area. A second section holds a one-column grid with one row per chart,
 * filled by DrawChartToCell, and a last row with the comment. Every section gets page numbering
 * and a footer through addTemplateSettingsToSection. One timestamp is taken at the start, so all
 * footers show the same export time.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinChart;
using Pridenia.PBS.Core.BusinessObjects;
using Infragistics.Documents.Reports.Graphics;
using System.Drawing;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Utils;
using Pens = Infragistics.Documents.Reports.Graphics.Pens;

namespace Pridenia.PBS.TrendAnalyzerModule.Helper
{
    public class PdfExporter
	{
        /// <summary>
        /// additionalData may be null, which leaves out the panel section. charts must not be null,
        /// but it may be empty; the grid then has only the comment row. windowtitle is used in
        /// every footer.
        /// </summary>
        public static void ExportToPDF(
            string filename,
            AdditionalDataView additionalData,
            List<ChartBaseView> charts,
            String comment,
            String windowtitle)
        {
            Report pdfReport = new Report();
            // Taken once so every section footer shows the same date and time.
            DateTime now = DateTime.Now;

            IGrid grid;
            if(additionalData != null)
            {
                var initSection = AddSection(pdfReport, windowtitle, now);
                // The printable area is the page size minus the 20-point margins that AddSection
                // sets.
                float maxWidth = initSection.PageSize.Width - initSection.PageMargins.Left - initSection.PageMargins.Right;
                float maxHeight = initSection.PageSize.Height - initSection.PageMargins.Top - initSection.PageMargins.Bottom;
                // The control is resized to its preferred size so that its layout matches the
                // bitmap it is drawn into.
                var size = additionalData.PreferredSize;
                Bitmap rank = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                additionalData.Size = size;
                bool mono = Type.GetType("Mono.Runtime") != null;
                // Under Mono DrawToBitmap neither creates the panel (its lists load when created)
                // nor draws its child controls.
                if (mono)
                {
                    additionalData.CreateControl();
                }
                additionalData.DrawToBitmap(rank, new Rectangle(0, 0, size.Width, size.Height));
                if (mono)
                {
                    DrawChildrenToBitmap(additionalData, rank, Point.Empty);
                }
                // Each dimension is clamped on its own. For example, a panel that converts to 700
                // by 400 points on a 555-point printable width becomes 555 by 400, and KeepRatio
                // then keeps the image's aspect ratio.
                float pdfwidth = Converter.PixelsToPoints(size.Width);
                float pdfheight = Converter.PixelsToPoints(size.Height);

                if(pdfwidth > maxWidth)
                {
                    pdfwidth = maxWidth;
                }
                if(pdfheight > maxHeight)
                {
                    pdfheight = maxHeight;
                }

                var image = new Infragistics.Documents.Reports.Graphics.Image(rank);
                // Flate compression is lossless, so text in the captured panel stays sharp.
                image.Preferences.Compressor = ImageCompressors.Flate;

                initSection.PageAlignment = Infragistics.Documents.Reports.Report.ContentAlignment.Center;
                var imageruntime = initSection.AddImage(image);
                imageruntime.KeepRatio = true;
                imageruntime.Width = new FixedWidth(pdfwidth);
                imageruntime.Height = new FixedHeight(pdfheight);
            }

            // This section is created whether or not the panel was exported, and the grid gets a
            // single column.
            grid = AddSection(pdfReport, windowtitle, now).AddGrid();
            grid.AddColumn();

            foreach(var chart in charts)
            {
                IGridCell cell = grid.AddRow().AddCell();
                var ultrachart = chart.Chart;
                // Clears each exported chart's pending comment flag, so after export those charts
                // no longer report unsaved comment changes.
                chart.UnsavedCommentChanges = false;
                DrawChartToCell(ultrachart, cell);
            }

            AddComment(grid, comment, windowtitle, now);

            // Writes the file. Nothing here catches errors, so any failure while publishing
            // reaches the caller.
            pdfReport.Publish(filename, FileFormat.PDF);
        }

        #region PDF Exporting helping methods
        // helper methods        

        /// <summary>
        /// Draws the visible child controls of parent (at offset in the bitmap) and theirs, back to
        /// front.
        /// </summary>
        private static void DrawChildrenToBitmap(System.Windows.Forms.Control parent, Bitmap bitmap, Point offset)
        {
            // WinForms keeps the topmost control at index 0, so walking from the last index to 0
            // paints back to front and the topmost child ends up on top.
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.Control child = parent.Controls[i];
                if (!child.Visible)
                {
                    continue;
                }
                // Left and Top are relative to the parent, so the offset is added up through the
                // recursion. For example, a child at (10,20) whose own child sits at (5,5) draws
                // that inner child at (15,25).
                Point at = new Point(offset.X + child.Left, offset.Y + child.Top);
                child.DrawToBitmap(bitmap, new Rectangle(at, child.Size));
                DrawChildrenToBitmap(child, bitmap, at);
            }
        }

        private static void AddComment(IGrid grid, String comment, String windowtitle, DateTime date)
        {
            IGridCell cell = grid.AddRow().AddCell();
            cell.Paddings.All = Converter.PixelsToPoints(10);
            cell.Alignment.Horizontal = Alignment.Left;
            var text = cell.AddText();

            Infragistics.Documents.Reports.Report.Text.Style textStyle = text.Style.Clone();
            // The style is cloned so that enlarging the title font by 2 leaves the comment body at
            // the default size.
            textStyle.Font.Size += 2;
            text.AddContent(Properties.Resources.TrendAnalyzerPdfExport_CommentTitle, textStyle);
            text.AddLineBreak();
            text.AddLineBreak();

            text.KeepSolid = true;
            text.AddContent(comment);

            // Walks up from cell to row, grid and section. The cast depends on the grid being
            // added directly to a section, as AddSection(...).AddGrid() does.
            ISection section = (ISection)cell.Parent.Parent.Parent;
            var sectionwidth = section.PageSize.Width;
            var gridleftpadding = grid.Paddings.Left;
            var gridrightpadding = grid.Paddings.Right;
            var gridleftmargin = grid.Margins.Left;
            var gridrightmargin = grid.Margins.Right;
            var sectionleftmargin = section.PageMargins.Left;
            var sectionrightmargin = section.PageMargins.Right;

            cell.Borders.Corners.All = new Corner(Pens.DimGray, Converter.PixelsToPoints(5));
            cell.Borders.All = new Border(Pens.DimGray);

            addTemplateSettingsToSection(section, windowtitle, date);
        }

        private static void addTemplateSettingsToSection(ISection section, string windowtitle, DateTime date)
        {
            // Continue keeps numbering running across sections instead of restarting it. SkipFirst
            // false numbers the first page too, and OffsetY moves the number up by 10.
            section.PageNumbering.Template = "[Page #] / [TotalPages]";
            section.PageNumbering.Format = PageNumberFormat.Decimal;
            section.PageNumbering.Alignment = new PageNumberAlignment(Alignment.Center);
            section.PageNumbering.Continue = true;
            section.PageNumbering.OffsetY = -10;
            section.PageNumbering.SkipFirst = false;

            //make footer
            var footer = section.AddFooter();
            // The footer repeats on every page of the section.
            footer.Repeat = true;
            footer.Height = 50;
            //seite
            var text = footer.AddText(0, 0);
            text.Paddings.All = 10;
            text.Alignment = new TextAlignment(Alignment.Left, Alignment.Middle);
            // Both footer texts sit at (0,0) and fill the footer height. They are kept apart only
            // by their alignment: the name and title on the left, the date on the right.
            text.Height = new RelativeHeight(100);
            var protocolheader = ProtocolHeader.Instance;

            //modul name (temp)
            text.AddContent(protocolheader.ObjectName);
            text.AddLineBreak();

            // Removes every occurrence of " - Trend Analyzer", so "Room 12 - Trend Analyzer"
            // becomes "Room 12". A null title would throw here.
            var pageheadertitle = windowtitle.Replace(" - Trend Analyzer", "");
            text.AddContent(pageheadertitle);

            //date
            var datetext = footer.AddText(0, 0);
            datetext.Paddings.All = 10;
            datetext.Alignment = new TextAlignment(Alignment.Right, Alignment.Middle);
            datetext.Height = new RelativeHeight(100);
            // Formats the date with the current culture's default date and time format.
            datetext.AddContent(String.Format("{0}", date));
        }


        /// <summary>
        /// fügt eine section hinzu und initialisiert header und footer
        /// </summary>
        private static ISection AddSection(Report pdfReport, String windowtitle, DateTime date)
        {
            // page settings
            var section = pdfReport.AddSection();
            section.PageMargins.Left = 20;
            section.PageMargins.Top = 20;
            section.PageMargins.Bottom = 20;
            section.PageMargins.Right = 20;
            section.PageSize = PageSizes.A4;

            // Numbering and the footer are attached as soon as the section exists, before any
            // content is added.
            addTemplateSettingsToSection(section, windowtitle, date);
            return section;
        }

        private static void DrawChartToCell(UltraChart chart, IGridCell cell)
        {
            cell.Paddings.All = Converter.PixelsToPoints(10);
            cell.Alignment.Horizontal = Alignment.Left;
            ICanvas canvas = cell.AddCanvas();
            canvas.Borders.Corners.All = new Corner(Pens.DimGray, Converter.PixelsToPoints(5));
            canvas.Borders.All = new Border(Pens.DimGray);
            // Every chart row has the same fixed height of 307 pixels converted to points.
            canvas.Height = new FixedHeight(Converter.PixelsToPoints(307));

            ISection section = (ISection)cell.Parent.Parent.Parent;
            IGrid grid = (IGrid)cell.Parent.Parent;
                        
            var sectionwidth = section.PageSize.Width;
            var gridleftpadding = grid.Paddings.Left;
            var gridrightpadding = grid.Paddings.Right;
            var gridleftmargin = grid.Margins.Left;
            var gridrightmargin = grid.Margins.Right;
            var sectionleftmargin = section.PageMargins.Left;
            var sectionrightmargin = section.PageMargins.Right;
            
            // The width available to the chart is the page width minus the section margins and the
            // grid's paddings and margins. With zero grid spacing, a 595-point page with 20-point
            // margins gives 555.
            double width =
                sectionwidth
                - gridleftpadding
                - gridrightpadding
                - gridleftmargin
                - gridrightmargin
                - sectionleftmargin
                - sectionrightmargin;

            // The chart is rendered straight into the canvas graphics. The width is truncated to
            // an int, and the height cast depends on the FixedHeight set above.
            chart.RenderPdfFriendlyGraphics(canvas.CreateGraphics(), (int)width, (int)((FixedHeight)canvas.Height).Value);
        }
        #endregion
    }
}
