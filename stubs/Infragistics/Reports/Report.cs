// Stand-in for Infragistics.Documents.Reports.Report (Report, sections, grids, texts, canvases,
// images, footers, page numbering): a small document model that Publish lays out on pages and
// writes as a PDF through PDFsharp (see PdfPublisher.cs).
using System;
using System.Collections.Generic;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;

namespace Infragistics.Documents.Reports.Report
{
    public enum FileFormat { PDF }
    public enum Alignment { Left, Center, Right, Top, Middle, Bottom }
    public enum ContentAlignment { Left, Center, Right }
    public enum PageNumberFormat { Decimal }

    /// <summary>A page size in points.</summary>
    public class PageSize
    {
        public PageSize(float width, float height) { Width = width; Height = height; }
        public float Width { get; }
        public float Height { get; }
    }

    public static class PageSizes { public static PageSize A4 => new PageSize(595.28f, 841.89f); }

    /// <summary>Space around a part, in points (page margins, grid margins, paddings).</summary>
    public class Margins
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float All { set { Left = Top = Right = Bottom = value; } }
    }

    public abstract class Width { }
    public class FixedWidth : Width { public FixedWidth(float value) { Value = value; } public float Value { get; } }
    public abstract class Height { }
    public class FixedHeight : Height { public FixedHeight(float value) { Value = value; } public float Value { get; } }
    /// <summary>A height in percent of the space the part stands in.</summary>
    public class RelativeHeight : Height { public RelativeHeight(float percents) { Percents = percents; } public float Percents { get; } }

    public class Corner { public Corner(Pen pen, float radius) { Pen = pen; Radius = radius; } public Pen Pen { get; } public float Radius { get; } }
    public class Corners { public Corner All { get; set; } }
    public class Border { public Border(Pen pen) { Pen = pen; } public Pen Pen { get; } }
    public class Borders { public Border All { get; set; } public Corners Corners { get; } = new Corners(); }

    public class PageNumberAlignment { public PageNumberAlignment(Alignment horizontal) { Horizontal = horizontal; } public Alignment Horizontal { get; } }

    /// <summary>Page numbers of a section: Template with [Page #] and [TotalPages]; Continue counts on from the section before.</summary>
    public class PageNumbering
    {
        public string Template { get; set; }
        public PageNumberFormat Format { get; set; }
        public PageNumberAlignment Alignment { get; set; }
        public bool Continue { get; set; }
        public float OffsetY { get; set; }
        public bool SkipFirst { get; set; }
    }

    public class TextAlignment
    {
        public TextAlignment(Alignment horizontal, Alignment vertical) { Horizontal = horizontal; Vertical = vertical; }
        public Alignment Horizontal { get; }
        public Alignment Vertical { get; }
    }

    public class CellAlignment { public Alignment Horizontal { get; set; } = Alignment.Left; }

    public interface IImage
    {
        bool KeepRatio { get; set; }
        Width Width { get; set; }
        Height Height { get; set; }
    }

    public interface ICanvas
    {
        Borders Borders { get; }
        Height Height { get; set; }
        /// <summary>The surface to draw on, in points from the canvas' top left corner.</summary>
        IGraphics CreateGraphics();
    }

    /// <summary>A document of sections; Publish writes it.</summary>
    public class Report
    {
        internal readonly List<ReportSection> Sections = new List<ReportSection>();

        public ISection AddSection()
        {
            var s = new ReportSection();
            Sections.Add(s);
            return s;
        }

        /// <summary>
        /// The format argument is ignored here and a PDF is always written, unlike Infragistics,
        /// whose Publish writes the file format it is given.
        /// </summary>
        public void Publish(string fileName, FileFormat format) => PdfPublisher.Write(this, fileName);
    }

    internal class ReportImage : IImage
    {
        public ReportImage(Image image) { Image = image; }
        public Image Image { get; }
        public bool KeepRatio { get; set; }
        public Width Width { get; set; }
        public Height Height { get; set; }
    }

    internal class ReportCanvas : ICanvas
    {
        public Borders Borders { get; } = new Borders();
        public Height Height { get; set; }
        public RecordingGraphics Graphics { get; } = new RecordingGraphics();
        public IGraphics CreateGraphics() => Graphics;
    }
}

namespace Infragistics.Documents.Reports.Report.Section
{
    public interface ISectionFooter
    {
        bool Repeat { get; set; }
        float Height { get; set; }
        /// <summary>A text at x, y (points) in the footer band.</summary>
        IText AddText(float x, float y);
    }

    public interface ISection
    {
        PageSize PageSize { get; set; }
        Margins PageMargins { get; }
        ContentAlignment PageAlignment { get; set; }
        PageNumbering PageNumbering { get; }
        IImage AddImage(Image image);
        IGrid AddGrid();
        ISectionFooter AddFooter();
    }

    internal class ReportFooter : ISectionFooter
    {
        internal readonly List<(float X, float Y, ReportText Text)> Texts = new List<(float, float, ReportText)>();
        public bool Repeat { get; set; }
        public float Height { get; set; }
        public IText AddText(float x, float y) { var t = new ReportText(); Texts.Add((x, y, t)); return t; }
    }

    internal class ReportSection : ISection
    {
        /// <summary>Images and grids in the order added.</summary>
        internal readonly List<object> Content = new List<object>();
        internal readonly List<ReportFooter> Footers = new List<ReportFooter>();
        public PageSize PageSize { get; set; } = PageSizes.A4;
        public Margins PageMargins { get; } = new Margins();
        public ContentAlignment PageAlignment { get; set; }
        public PageNumbering PageNumbering { get; } = new PageNumbering();
        public IImage AddImage(Image image) { var i = new ReportImage(image); Content.Add(i); return i; }
        public IGrid AddGrid() { var g = new ReportGrid(this); Content.Add(g); return g; }
        public ISectionFooter AddFooter() { var f = new ReportFooter(); Footers.Add(f); return f; }
    }
}

namespace Infragistics.Documents.Reports.Report.Grid
{
    public interface IGridColumn { }

    public interface IGrid
    {
        Margins Paddings { get; }
        Margins Margins { get; }
        /// <summary>The section the grid stands in.</summary>
        object Parent { get; }
        IGridColumn AddColumn();
        IGridRow AddRow();
    }

    public interface IGridRow
    {
        IGrid Parent { get; }
        IGridCell AddCell();
    }

    public interface IGridCell
    {
        IGridRow Parent { get; }
        Margins Paddings { get; }
        CellAlignment Alignment { get; }
        Borders Borders { get; }
        IText AddText();
        ICanvas AddCanvas();
    }

    internal class ReportGrid : IGrid
    {
        internal readonly List<IGridColumn> Columns = new List<IGridColumn>();
        internal readonly List<ReportRow> Rows = new List<ReportRow>();
        public ReportGrid(object parent) { Parent = parent; }
        public Margins Paddings { get; } = new Margins();
        public Margins Margins { get; } = new Margins();
        public object Parent { get; }
        public IGridColumn AddColumn() { var c = new Column(); Columns.Add(c); return c; }
        public IGridRow AddRow() { var r = new ReportRow(this); Rows.Add(r); return r; }
        class Column : IGridColumn { }
    }

    internal class ReportRow : IGridRow
    {
        internal readonly List<ReportCell> Cells = new List<ReportCell>();
        public ReportRow(IGrid parent) { Parent = parent; }
        public IGrid Parent { get; }
        public IGridCell AddCell() { var c = new ReportCell(this); Cells.Add(c); return c; }
    }

    internal class ReportCell : IGridCell
    {
        /// <summary>Texts and canvases in the order added.</summary>
        internal readonly List<object> Content = new List<object>();
        public ReportCell(IGridRow parent) { Parent = parent; }
        public IGridRow Parent { get; }
        public Margins Paddings { get; } = new Margins();
        public CellAlignment Alignment { get; } = new CellAlignment();
        public Borders Borders { get; } = new Borders();
        public IText AddText() { var t = new ReportText(); Content.Add(t); return t; }
        public ICanvas AddCanvas() { var c = new ReportCanvas(); Content.Add(c); return c; }
    }
}

namespace Infragistics.Documents.Reports.Report.Text
{
    public class ReportFont
    {
        public float Size { get; set; } = 10;
        public bool Bold { get; set; }
    }

    public class Style
    {
        public ReportFont Font { get; private set; } = new ReportFont();
        public Style Clone() => new Style { Font = new ReportFont { Size = Font.Size, Bold = Font.Bold } };
    }

    public interface IText
    {
        Style Style { get; }
        Margins Paddings { get; }
        TextAlignment Alignment { get; set; }
        Height Height { get; set; }
        /// <summary>Kept on one page.</summary>
        bool KeepSolid { get; set; }
        void AddContent(string text);
        void AddContent(string text, Style style);
        void AddLineBreak();
    }

    internal class ReportText : IText
    {
        /// <summary>Runs of text with their style; a null text is a line break.</summary>
        internal readonly List<(string Text, Style Style)> Runs = new List<(string, Style)>();
        public Style Style { get; } = new Style();
        public Margins Paddings { get; } = new Margins();
        public TextAlignment Alignment { get; set; } = new TextAlignment(Infragistics.Documents.Reports.Report.Alignment.Left, Infragistics.Documents.Reports.Report.Alignment.Top);
        public Height Height { get; set; }
        public bool KeepSolid { get; set; }
        public void AddContent(string text) => Runs.Add((text ?? string.Empty, null));
        public void AddContent(string text, Style style) => Runs.Add((text ?? string.Empty, style));
        public void AddLineBreak() => Runs.Add((null, null));
    }
}
