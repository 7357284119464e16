// Part of the Crystal Reports stand-in: lays out report parts (name, tables, rows) as text pages with PDFsharp.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Stubs.Pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
  internal static class PdfReportWriter
  {
    private const double Margin = 40, Line = 14;

    internal static void Write(string title, IEnumerable<ReportDocument> parts, string fileName)
    {
      FontResolver.Register();
      var doc = new PdfDocument();
      doc.Info.Title = title;
      var bold = new XFont(FontResolver.Family, 14, XFontStyleEx.Bold);
      var head = new XFont(FontResolver.Family, 10, XFontStyleEx.Bold);
      var text = new XFont(FontResolver.Family, 9, XFontStyleEx.Regular);
      PdfPage page = null;
      XGraphics gfx = null;
      double y = 0;

      // A line wider than the page goes on in the next line (broken at a space where there is one),
      // and a full page goes on to the next page, so no value is lost.
      void Put(string s, XFont font, double indent = 0)
      {
        do
        {
          if (page == null || y > page.Height.Point - Margin)
          {
            gfx?.Dispose();
            page = doc.AddPage();
            gfx = XGraphics.FromPdfPage(page);
            y = Margin;
          }
          double width = page.Width.Point - 2 * Margin - indent;
          int n = s.Length;
          while (n > 1 && gfx.MeasureString(s.Substring(0, n), font).Width > width)
            n = s.LastIndexOf(' ', n - 1) > 0 ? s.LastIndexOf(' ', n - 1) : n - 1;
          gfx.DrawString(s.Substring(0, n), font, XBrushes.Black, new XRect(Margin + indent, y, width, Line), XStringFormats.TopLeft);
          y += font.Size > 10 ? Line * 1.6 : Line;
          s = s.Substring(n).TrimStart();
          indent = Math.Max(indent, 20);
        } while (s.Length > 0);
      }

      Put(title, bold);
      foreach (ReportDocument part in parts)
      {
        if (part.DataSource == null) continue;
        foreach (DataTable table in part.DataSource.Tables)
        {
          y += Line / 2;
          Put(part.Name + " / " + table.TableName, head);
          Put(string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), head, 10);
          foreach (DataRow row in table.Rows)
            Put(string.Join(" | ", row.ItemArray.Select(v => Convert.ToString(v))), text, 10);
          if (table.Rows.Count == 0) Put("-", text, 10);
        }
      }
      gfx?.Dispose();
      doc.Save(fileName);
    }
  }
}
