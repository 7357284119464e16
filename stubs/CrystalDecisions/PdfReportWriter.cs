// Part of the Crystal Reports stand-in: lays out report parts (name, tables, rows) as text pages with PDFsharp.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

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

      void Put(string s, XFont font, double indent = 0)
      {
        if (page == null || y > page.Height.Point - Margin)
        {
          gfx?.Dispose();
          page = doc.AddPage();
          gfx = XGraphics.FromPdfPage(page);
          y = Margin;
        }
        double width = page.Width.Point - 2 * Margin - indent;
        while (s.Length > 1 && gfx.MeasureString(s, font).Width > width) s = s.Substring(0, s.Length - 2) + "…";
        gfx.DrawString(s, font, XBrushes.Black, new XRect(Margin + indent, y, width, Line), XStringFormats.TopLeft);
        y += font.Size > 10 ? Line * 1.6 : Line;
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
