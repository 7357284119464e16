// Part of the Infragistics.Documents.Reports stand-in: lays a Report out on pages (sections start a
// page, grid rows and images flow down and break to the next page, footers and page numbers on every
// page) and writes it with PDFsharp. RecordingGraphics keeps what is drawn on a canvas until its
// place on a page is known.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Stubs.Pdf;

namespace Infragistics.Documents.Reports.Report
{
    /// <summary>PDF fonts (from the shared font resolver), colours and text measuring.</summary>
    internal static class PdfFonts
    {
        static readonly object Lock = new object();
        static XGraphics _measure;

        internal static void Register() => FontResolver.Register();

        internal static XFont Font(float size, bool bold) { Register(); return new XFont(FontResolver.Family, size, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular); }
        internal static XFont Font(Font font) => Font(font.SizeInPoints, font.Bold);
        internal static XColor Color(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);

        internal static XSize Measure(string text, XFont font)
        {
            lock (Lock)
            {
                if (_measure == null) _measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
                return _measure.MeasureString(string.IsNullOrEmpty(text) ? " " : text, font);
            }
        }
    }

    /// <summary>Keeps the drawing calls on a canvas (in points from its top left) to replay them on the page.</summary>
    internal class RecordingGraphics : IGraphics
    {
        readonly List<Action<XGraphics>> _ops = new List<Action<XGraphics>>();
        int _clips;

        /// <summary>The right edge of what was drawn.</summary>
        float _right;

        /// <summary>Draws the kept calls at x, y, shrunk to width where the drawing is wider.</summary>
        internal void Replay(XGraphics g, double x, double y, double width)
        {
            var state = g.Save();
            g.TranslateTransform(x, y);
            if (_right > width && width > 0) g.ScaleTransform(width / _right);
            foreach (var op in _ops) op(g);
            g.Restore(state);
        }

        static XPen Pen(Color color, float width, bool dotted = false) =>
            new XPen(PdfFonts.Color(color), width) { DashStyle = dotted ? XDashStyle.Dot : XDashStyle.Solid, LineJoin = XLineJoin.Round };

        public void DrawLine(Color color, float width, bool dotted, PointF a, PointF b) => _ops.Add(g => g.DrawLine(Pen(color, width, dotted), a.X, a.Y, b.X, b.Y));

        public void DrawLines(Color color, float width, PointF[] points)
        {
            if (points.Length < 2) return;
            var pts = points.Select(p => new XPoint(p.X, p.Y)).ToArray();
            _ops.Add(g => g.DrawLines(Pen(color, width), pts));
        }

        public void FillRectangle(Color color, RectangleF r) => _ops.Add(Extend(r, g => g.DrawRectangle(new XSolidBrush(PdfFonts.Color(color)), r.X, r.Y, r.Width, r.Height)));
        public void DrawRectangle(Color color, float width, RectangleF r) => _ops.Add(Extend(r, g => g.DrawRectangle(Pen(color, width), r.X, r.Y, r.Width, r.Height)));
        Action<XGraphics> Extend(RectangleF r, Action<XGraphics> op) { _right = Math.Max(_right, r.Right); return op; }

        public void DrawString(string text, Font font, Color color, RectangleF r, StringAlignment horizontal, StringAlignment vertical, bool verticalText)
        {
            var xf = PdfFonts.Font(font);
            var format = new XStringFormat { Alignment = (XStringAlignment)(int)horizontal, LineAlignment = (XLineAlignment)(int)vertical };
            _ops.Add(g =>
            {
                if (!verticalText) { g.DrawString(text, xf, new XSolidBrush(PdfFonts.Color(color)), new XRect(r.X, r.Y, r.Width, r.Height), format); return; }
                var state = g.Save();
                g.TranslateTransform(r.Left, r.Bottom);
                g.RotateTransform(-90);
                g.DrawString(text, xf, new XSolidBrush(PdfFonts.Color(color)), new XRect(0, 0, r.Height, r.Width), format);
                g.Restore(state);
            });
        }

        public SizeF MeasureString(string text, Font font)
        {
            var s = PdfFonts.Measure(text, PdfFonts.Font(font));
            return new SizeF((float)s.Width, (float)s.Height);
        }

        public void Clip(RectangleF? rect)
        {
            if (rect.HasValue) { var r = rect.Value; _clips++; _ops.Add(g => { g.Save(); g.IntersectClip(new XRect(r.X, r.Y, r.Width, r.Height)); }); }
            else if (_clips > 0) { _clips--; _ops.Add(g => g.Restore()); }
        }
    }

    internal static class PdfPublisher
    {
        const float LineSpacing = 1.25f;

        class Page
        {
            public PdfPage Pdf;
            public ReportSection Section;
            public int InSection;
        }

        internal static void Write(Report report, string fileName)
        {
            PdfFonts.Register();
            var doc = new PdfDocument();
            var pages = new List<Page>();
            foreach (var section in report.Sections) WriteSection(doc, section, pages);
            if (pages.Count == 0) pages.Add(new Page { Pdf = doc.AddPage(), Section = new ReportSection() });

            int number = 0;
            foreach (var page in pages)
            {
                var s = page.Section;
                number = page.InSection == 0 && !s.PageNumbering.Continue ? 1 : number + 1;
                using (var g = XGraphics.FromPdfPage(page.Pdf, XGraphicsPdfPageOptions.Append))
                {
                    var m = s.PageMargins;
                    foreach (var footer in s.Footers.Where(f => f.Repeat || page.InSection == 0))
                    {
                        var band = new XRect(m.Left, s.PageSize.Height - m.Bottom - footer.Height, s.PageSize.Width - m.Left - m.Right, footer.Height);
                        foreach (var (x, y, text) in footer.Texts)
                        {
                            double h = text.Height is RelativeHeight rh ? band.Height * rh.Percents / 100 : text.Height is FixedHeight fh ? fh.Value : band.Height - y;
                            DrawText(g, text, new XRect(band.X + x, band.Y + y, band.Width - x, h), null);
                        }
                    }
                    var pn = s.PageNumbering;
                    if (!string.IsNullOrEmpty(pn.Template) && !(pn.SkipFirst && page.InSection == 0))
                    {
                        string label = pn.Template.Replace("[Page #]", number.ToString()).Replace("[TotalPages]", pages.Count.ToString());
                        double bandHeight = s.Footers.Count > 0 ? s.Footers.Max(f => f.Height) : 20;
                        var rect = new XRect(m.Left, s.PageSize.Height - m.Bottom - bandHeight + pn.OffsetY, s.PageSize.Width - m.Left - m.Right, bandHeight);
                        var align = pn.Alignment?.Horizontal == Alignment.Left ? XStringAlignment.Near : pn.Alignment?.Horizontal == Alignment.Right ? XStringAlignment.Far : XStringAlignment.Center;
                        g.DrawString(label, PdfFonts.Font(9, false), XBrushes.Black, rect, new XStringFormat { Alignment = align, LineAlignment = XLineAlignment.Center });
                    }
                }
            }
            doc.Save(fileName);
        }

        static void WriteSection(PdfDocument doc, ReportSection s, List<Page> pages)
        {
            var m = s.PageMargins;
            double left = m.Left, width = s.PageSize.Width - m.Left - m.Right;
            double top = m.Top, bottom = s.PageSize.Height - m.Bottom - (s.Footers.Count > 0 ? s.Footers.Max(f => f.Height) : 0);
            XGraphics g = null;
            double y = top;
            int inSection = 0;

            void NewPage()
            {
                g?.Dispose();
                var pdf = doc.AddPage();
                pdf.Width = XUnit.FromPoint(s.PageSize.Width);
                pdf.Height = XUnit.FromPoint(s.PageSize.Height);
                pages.Add(new Page { Pdf = pdf, Section = s, InSection = inSection++ });
                g = XGraphics.FromPdfPage(pdf);
                y = top;
            }

            // Makes room for a part of the given height: a part that does not fit goes to the next page.
            void Room(double height) { if (g == null || y + height > bottom && y > top) NewPage(); }

            NewPage();
            foreach (var part in s.Content)
            {
                if (part is ReportImage image)
                {
                    var bmp = image.Image.Bitmap;
                    double w = image.Width is FixedWidth fw ? fw.Value : bmp.Width * 72.0 / 96;
                    double h = image.Height is FixedHeight fh ? fh.Value : bmp.Height * 72.0 / 96;
                    if (image.KeepRatio && bmp.Width > 0 && bmp.Height > 0)
                    {
                        double k = Math.Min(w / bmp.Width, h / bmp.Height);
                        w = bmp.Width * k; h = bmp.Height * k;
                    }
                    Room(h);
                    double x = s.PageAlignment == ContentAlignment.Center ? left + (width - w) / 2 : s.PageAlignment == ContentAlignment.Right ? left + width - w : left;
                    using (var stream = new MemoryStream())
                    {
                        bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        stream.Position = 0;
                        using (var xi = XImage.FromStream(stream)) g.DrawImage(xi, x, y, w, h);
                    }
                    y += h;
                }
                else if (part is ReportGrid grid)
                {
                    double gx = left + grid.Margins.Left + grid.Paddings.Left;
                    double gw = width - grid.Margins.Left - grid.Margins.Right - grid.Paddings.Left - grid.Paddings.Right;
                    y += grid.Margins.Top + grid.Paddings.Top;
                    int columns = Math.Max(1, grid.Columns.Count);
                    foreach (var row in grid.Rows)
                    {
                        double cw = gw / Math.Max(columns, row.Cells.Count);
                        var cells = row.Cells.Select(c => (Cell: c, Pieces: Pieces(c, cw - c.Paddings.Left - c.Paddings.Right))).ToList();
                        double rowHeight = cells.Count == 0 ? 0 : cells.Max(c => c.Cell.Paddings.Top + c.Cell.Paddings.Bottom + c.Pieces.Sum(p => p.Height));
                        // A row taller than a page goes on over the next pages, its cells cut between pieces.
                        bool split = rowHeight > bottom - top && cells.Count == 1;
                        Room(split ? cells.Max(c => c.Cell.Paddings.Top + c.Pieces.Select(p => p.Height).FirstOrDefault()) : rowHeight);
                        double rowTop = y, rowBottom = y;
                        for (int i = 0; i < cells.Count; i++)
                        {
                            var (cell, pieces) = cells[i];
                            double x = gx + i * cw, cy = rowTop, segment = rowTop;
                            cy += cell.Paddings.Top;
                            foreach (var piece in pieces)
                            {
                                if (split && cy + piece.Height > bottom - cell.Paddings.Bottom && cy > segment + cell.Paddings.Top)
                                {
                                    DrawBorders(g, cell.Borders, new XRect(x, segment, cw, bottom - segment));
                                    NewPage();
                                    segment = top;
                                    cy = top + cell.Paddings.Top;
                                }
                                piece.Draw(g, x + cell.Paddings.Left, cy, cw - cell.Paddings.Left - cell.Paddings.Right);
                                cy += piece.Height;
                            }
                            cy += cell.Paddings.Bottom;
                            DrawBorders(g, cell.Borders, new XRect(x, segment, cw, split ? cy - segment : rowHeight));
                            rowBottom = Math.Max(rowBottom, cy);
                        }
                        y = split ? rowBottom : rowTop + rowHeight;
                    }
                    y += grid.Margins.Bottom + grid.Paddings.Bottom;
                }
            }
            g?.Dispose();
        }

        /// <summary>What a cell holds, in pieces a page may end between: a canvas whole, a text line by line.
        /// Each piece draws itself at x, y in the given width.</summary>
        static List<(double Height, Action<XGraphics, double, double, double> Draw)> Pieces(ReportCell cell, double width)
        {
            var pieces = new List<(double, Action<XGraphics, double, double, double>)>();
            foreach (var part in cell.Content)
            {
                if (part is ReportCanvas canvas)
                {
                    double h = (canvas.Height as FixedHeight)?.Value ?? 0;
                    pieces.Add((h, (g, x, y, w) => { canvas.Graphics.Replay(g, x, y, w); DrawBorders(g, canvas.Borders, new XRect(x, y, w, h)); }));
                    continue;
                }
                var text = (ReportText)part;
                var p = text.Paddings;
                var lines = Lines(text, width - p.Left - p.Right);
                for (int i = 0; i < lines.Count; i++)
                {
                    var line = lines[i];
                    double above = i == 0 ? p.Top : 0, below = i == lines.Count - 1 ? p.Bottom : 0;
                    pieces.Add((above + line.Height + below, (g, x, y, w) => DrawLine(g, line, new XRect(x + p.Left, y + above, w - p.Left - p.Right, line.Height), cell.Alignment.Horizontal)));
                }
            }
            return pieces;
        }

        static void DrawBorders(XGraphics g, Borders borders, XRect r)
        {
            var pen = borders.All?.Pen ?? borders.Corners.All?.Pen;
            if (pen == null) return;
            var xp = new XPen(PdfFonts.Color(pen.Color), pen.Width);
            double radius = borders.Corners.All?.Radius ?? 0;
            if (radius > 0) g.DrawRoundedRectangle(xp, r.X, r.Y, r.Width, r.Height, radius * 2, radius * 2);
            else g.DrawRectangle(xp, r);
        }

        class TextLine
        {
            public readonly List<(string Text, XFont Font, double Width)> Pieces = new List<(string, XFont, double)>();
            public double Width, Height;
        }

        /// <summary>The text's runs broken into lines no wider than width, at spaces and at line breaks.</summary>
        static List<TextLine> Lines(ReportText text, double width)
        {
            var lines = new List<TextLine> { new TextLine() };
            double baseHeight = text.Style.Font.Size * LineSpacing;
            foreach (var (content, style) in text.Runs)
            {
                var line = lines[lines.Count - 1];
                if (content == null)
                {
                    if (line.Height == 0) line.Height = baseHeight;
                    lines.Add(new TextLine());
                    continue;
                }
                var f = (style ?? text.Style).Font;
                var font = PdfFonts.Font(f.Size, f.Bold);
                string[] paragraphs = content.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < paragraphs.Length; i++)
                {
                    if (i > 0)
                    {
                        if (line.Height == 0) line.Height = baseHeight;
                        line = new TextLine();
                        lines.Add(line);
                    }
                    foreach (string word in System.Text.RegularExpressions.Regex.Split(paragraphs[i], "(?<= )"))
                    {
                        if (word.Length == 0) continue;
                        double ww = PdfFonts.Measure(word, font).Width;
                        if (line.Width + ww > width && line.Pieces.Count > 0) { line = new TextLine(); lines.Add(line); }
                        line.Pieces.Add((word, font, ww));
                        line.Width += ww;
                        line.Height = Math.Max(line.Height, f.Size * LineSpacing);
                    }
                }
            }
            if (lines[lines.Count - 1].Pieces.Count == 0 && lines.Count > 1) lines.RemoveAt(lines.Count - 1);
            foreach (var l in lines) if (l.Height == 0) l.Height = baseHeight;
            return lines;
        }

        static void DrawText(XGraphics g, ReportText text, XRect box, Alignment? cellAlignment)
        {
            var p = text.Paddings;
            var inner = new XRect(box.X + p.Left, box.Y + p.Top, Math.Max(0, box.Width - p.Left - p.Right), Math.Max(0, box.Height - p.Top - p.Bottom));
            var lines = Lines(text, inner.Width);
            Alignment horizontal = cellAlignment ?? text.Alignment.Horizontal, vertical = text.Alignment.Vertical;
            double total = lines.Sum(l => l.Height);
            double y = vertical == Alignment.Middle || vertical == Alignment.Center ? inner.Y + (inner.Height - total) / 2 : vertical == Alignment.Bottom ? inner.Bottom - total : inner.Y;
            foreach (var line in lines)
            {
                DrawLine(g, line, new XRect(inner.X, y, inner.Width, line.Height), horizontal);
                y += line.Height;
            }
        }

        static void DrawLine(XGraphics g, TextLine line, XRect r, Alignment horizontal)
        {
            double x = horizontal == Alignment.Center ? r.X + (r.Width - line.Width) / 2 : horizontal == Alignment.Right ? r.Right - line.Width : r.X;
            foreach (var (t, font, w) in line.Pieces)
            {
                g.DrawString(t, font, XBrushes.Black, new XRect(x, r.Y, w + 1, r.Height), XStringFormats.CenterLeft);
                x += w;
            }
        }
    }
}
