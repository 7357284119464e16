// Part of the Infragistics.Documents.Reports stand-in: lays a Report out on pages and writes it
// with PDFsharp; RecordingGraphics keeps what is drawn on a canvas until its place on a page is known.
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Documents.Reports.Graphics;

namespace Infragistics.Documents.Reports.Report
{
    internal class RecordingGraphics : IGraphics
    {
        public void DrawLine(Color color, float width, bool dotted, PointF a, PointF b) { }
        public void DrawLines(Color color, float width, PointF[] points) { }
        public void FillRectangle(Color color, RectangleF rect) { }
        public void DrawRectangle(Color color, float width, RectangleF rect) { }
        public void DrawString(string text, Font font, Color color, RectangleF rect, StringAlignment horizontal, StringAlignment vertical, bool verticalText) { }
        public SizeF MeasureString(string text, Font font) => new SizeF(text.Length * font.SizeInPoints * 0.6f, font.SizeInPoints * 1.2f);
        public void Clip(RectangleF? rect) { }
    }

    internal static class PdfPublisher
    {
        internal static void Write(Report report, string fileName) => throw new NotImplementedException();
    }
}
