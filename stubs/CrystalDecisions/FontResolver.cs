// Shared by the two PDF-writing stand-ins, Crystal Reports (here) and Infragistics Documents.Reports
// (Infragistics.csproj links this file): hands PDFsharp a TrueType font (DejaVu Sans on Linux, Arial on Windows).
using System;
using System.IO;
using PdfSharp.Fonts;

namespace Stubs.Pdf
{
  internal class FontResolver : IFontResolver
  {
    internal const string Family = "DejaVu Sans";
    private static readonly string[] Dirs = { "/usr/share/fonts/truetype/dejavu", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts") };
    private static readonly object Lock = new object();

    internal static void Register()
    {
      lock (Lock)
        if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FontResolver();
    }

    public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo(isBold ? "Bold" : "Regular");

    public byte[] GetFont(string faceName)
    {
      bool bold = faceName == "Bold";
      foreach (string file in new[] { bold ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf", bold ? "arialbd.ttf" : "arial.ttf" })
        foreach (string dir in Dirs)
          if (File.Exists(Path.Combine(dir, file))) return File.ReadAllBytes(Path.Combine(dir, file));
      throw new FileNotFoundException("No TrueType font found (install fonts-dejavu-core)");
    }
  }
}
