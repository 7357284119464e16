// Stand-in for Infragistics.Documents.Reports.Graphics: pens, images and the drawing surface of a
// report canvas. IGraphics is what a canvas hands out to draw on (UltraChart.RenderPdfFriendlyGraphics
// draws its chart on it); the screen chart draws through the same interface onto a WinForms Graphics.
using System;
using System.Drawing;

namespace Infragistics.Documents.Reports.Graphics
{
    public interface IGraphics
    {
        void DrawLine(Color color, float width, bool dotted, PointF a, PointF b);
        void DrawLines(Color color, float width, PointF[] points);
        void FillRectangle(Color color, RectangleF rect);
        void DrawRectangle(Color color, float width, RectangleF rect);
        /// <summary>Text in a box; vertical text reads upwards, with the alignments taken along the text.</summary>
        void DrawString(string text, Font font, Color color, RectangleF rect, StringAlignment horizontal, StringAlignment vertical, bool verticalText);
        SizeF MeasureString(string text, Font font);
        /// <summary>Limits drawing to the rectangle; null lifts the limit.</summary>
        void Clip(RectangleF? rect);
    }

    public class Pen
    {
        public Pen(Color color, float width = 1) { Color = color; Width = width; }
        public Color Color { get; }
        public float Width { get; }
    }

    public static class Pens
    {
        public static Pen DimGray => new Pen(Color.DimGray);
        public static Pen Black => new Pen(Color.Black);
    }

    public enum ImageCompressors { Flate, DCT }
    public class ImagePreferences { public ImageCompressors Compressor { get; set; } }

    /// <summary>A bitmap placed in a report.</summary>
    public class Image
    {
        public Image(System.Drawing.Image bitmap) { Bitmap = bitmap; }
        public System.Drawing.Image Bitmap { get; }
        public ImagePreferences Preferences { get; } = new ImagePreferences();
    }
}

namespace Infragistics.Documents.Reports.Utils
{
    public static class Converter
    {
        /// <summary>Screen pixels (96 per inch) to points (72 per inch).</summary>
        public static float PixelsToPoints(float pixels) => pixels * 72f / 96f;
    }
}
