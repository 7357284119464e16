// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine.ReportDocument): a plain
// renderer. Load keeps the report file name, SetDataSource the DataSet; ExportToDisk writes a PDF listing the
// report name and the rows of its DataSet and of its subreports (through PDFsharp).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
  public class ReportDocument : IDisposable
  {
    public string FileName { get; private set; }
    public string Name { get; private set; }
    public DataSet DataSource { get; private set; }
    public Subreports Subreports { get; } = new Subreports();
    public bool IsLoaded => FileName != null;

    public void Load(string filename)
    {
      if (string.IsNullOrEmpty(filename)) throw new ArgumentException("Report file name missing", nameof(filename));
      FileName = filename;
      Name = Path.GetFileNameWithoutExtension(filename.Replace('\\', '/'));
    }

    internal void SetName(string name) { Name = name; }

    public void SetDataSource(DataSet dataSet) { DataSource = dataSet; }

    // The data is read when exporting, so there is nothing to fetch ahead.
    public void Refresh() { }

    public void ExportToDisk(ExportFormatType formatType, string fileName)
    {
      if (formatType != ExportFormatType.PortableDocFormat) throw new NotSupportedException("Export format " + formatType);
      if (!IsLoaded) throw new InvalidOperationException("No report loaded");
      var parts = new List<ReportDocument>();
      parts.AddRange(Subreports.Where(true));
      parts.Add(this);
      parts.AddRange(Subreports.Where(false));
      PdfReportWriter.Write(Name, parts, fileName);
    }

    public void Close() { DataSource = null; }
    public void Dispose() { Close(); }
  }

  public class Subreports
  {
    private readonly List<ReportDocument> _items = new List<ReportDocument>();

    // A subreport is made on first use of its name, as the report file itself is not read.
    public ReportDocument this[string name]
    {
      get
      {
        ReportDocument r = _items.Find(x => x.Name == name);
        if (r == null) { r = new ReportDocument(); r.SetName(name); _items.Add(r); }
        return r;
      }
    }

    public int Count => _items.Count;

    internal IEnumerable<ReportDocument> Where(bool header) => _items.FindAll(r => r.Name.IndexOf("Header", StringComparison.OrdinalIgnoreCase) >= 0 == header);
  }
}

namespace CrystalDecisions.Shared
{
  public enum ExportFormatType { NoFormat = 0, PortableDocFormat = 5 }
}
