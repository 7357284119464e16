// Stand-in for the maker's package file library (Pridenia.PrideniaPackageFileAPI): reads the header
// and file table of a firmware package (.gpf). Layout of this stand-in (little endian):
// "GPF1", uint Version, ushort PackageVariant, ushort FileCnt, 64 bytes Description (ASCII, NUL padded),
// then per file: 32 bytes FileName (ASCII, NUL padded), uint FileVersion, uint Length, Length bytes data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Pridenia.PrideniaPackageFileAPI
{
  public class GPFHeader
  {
    public char[] Description = new char[0];
    public uint Version;
    public ushort PackageVariant;
    public ushort FileCnt;
  }

  public class GPFFileHeader
  {
    public char[] FileName = new char[0];
    public uint FileVersion;
    public byte[] Data = new byte[0];
  }

  public class GPF
  {
    readonly List<GPFFileHeader> files = new List<GPFFileHeader>();
    public GPFHeader GPFHeader { get; private set; } = new GPFHeader();
    public GPFFileHeader this[int index] => files[index];

    // Throws InvalidDataException for a file that is no package (wrong mark, cut short).
    public void ReadGPFFromFile(string path)
    {
      using (var r = new BinaryReader(File.OpenRead(path)))
      {
        try
        {
          if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "GPF1") throw new InvalidDataException("No package file: " + path);
          var h = new GPFHeader { Version = r.ReadUInt32(), PackageVariant = r.ReadUInt16(), FileCnt = r.ReadUInt16(), Description = Text(r, 64) };
          files.Clear();
          for (int i = 0; i < h.FileCnt; i++)
          {
            var f = new GPFFileHeader { FileName = Text(r, 32), FileVersion = r.ReadUInt32() };
            int len = (int)r.ReadUInt32();
            f.Data = r.ReadBytes(len);
            if (f.Data.Length != len) throw new EndOfStreamException();
            files.Add(f);
          }
          GPFHeader = h;
        }
        catch (EndOfStreamException) { throw new InvalidDataException("Package file cut short: " + path); }
      }
    }

    static char[] Text(BinaryReader r, int size)
    {
      byte[] b = r.ReadBytes(size);
      if (b.Length != size) throw new EndOfStreamException();
      int n = Array.IndexOf(b, (byte)0);
      return Encoding.ASCII.GetChars(b, 0, n < 0 ? size : n);
    }
  }
}
