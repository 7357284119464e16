// Stand-in for the Gdv library's value helpers (Util): the controller's type names and their .NET
// types, data-point values to and from text (plant file, archives) and conversion of written values
// to a point's type. Arrays: dims null = scalar, dims empty = 1-D of any length, else fixed shape.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Pridenia.Gdv.Util
{
  public static class ValueConverter
  {
    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    private static readonly DateTime NoDate = new DateTime(2000, 1, 1);

    private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>
    {
      ["BOOL"] = typeof(bool), ["INT8"] = typeof(sbyte), ["UINT8"] = typeof(byte), ["INT16"] = typeof(short),
      ["UINT16"] = typeof(ushort), ["INT32"] = typeof(int), ["UINT32"] = typeof(uint), ["UINT64"] = typeof(ulong),
      ["FLOAT"] = typeof(float), ["STRING"] = typeof(string), ["DATETIME"] = typeof(DateTime),
    };

    public static Type TypeOf(string token) =>
      Types.TryGetValue(token, out Type t) ? t : throw new FormatException("Unknown data-point type " + token);

    public static object Default(Type element, int[] dims)
    {
      object d = element == typeof(string) ? "" : element == typeof(DateTime) ? NoDate : Activator.CreateInstance(element);
      return dims == null ? d : Fill(element, dims.Length == 0 ? new[] { 0 } : dims, new[] { d });
    }

    public static object Parse(string text, Type element, int[] dims)
    {
      if (dims == null) return ParseScalar(text, element);
      object[] items = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(s => ParseScalar(s, element)).ToArray();
      return Fill(element, dims.Length == 0 ? new[] { items.Length } : dims, items);
    }

    private static object ParseScalar(string text, Type element) =>
      element == typeof(string) ? text : element == typeof(DateTime) ? DateTime.Parse(text, Inv) : Convert.ChangeType(text, element, Inv);

    // Items are laid out row by row; a single item fills the whole array, missing ones stay default.
    private static Array Fill(Type element, int[] dims, object[] items)
    {
      Array a = Array.CreateInstance(element, dims);
      int n = a.Length, cols = dims.Length > 1 ? a.Length / dims[0] : n;
      for (int i = 0; i < n; i++)
      {
        object v = items.Length == 1 ? items[0] : i < items.Length ? items[i] : Default(element, null);
        if (dims.Length > 1) a.SetValue(v, i / cols, i % cols); else a.SetValue(v, i);
      }
      return a;
    }

    public static string Format(object value)
    {
      if (value is Array a) return string.Join(" ", a.Cast<object>().Select(Format));
      if (value is DateTime d) return d.ToString("yyyy-MM-ddTHH:mm:ss", Inv);
      if (value is bool b) return b ? "true" : "false";
      if (value is float f) return f.ToString("R", Inv);
      return Convert.ToString(value, Inv);
    }

    // The value as the point's type; throws FormatException, InvalidCastException or OverflowException
    // when it does not fit.
    public static object ToPointType(object value, Type element, int[] dims)
    {
      if (dims == null)
      {
        if (value == null && element == typeof(string)) return "";
        if (value == null || value is Array) throw new InvalidCastException("A single value is expected");
        return value.GetType() == element ? value : element == typeof(string) ? Convert.ToString(value, Inv) : Convert.ChangeType(value, element, Inv);
      }
      if (!(value is Array src)) throw new InvalidCastException("An array is expected");
      if (dims.Length > 0 && src.Length != dims.Aggregate(1, (x, y) => x * y)) throw new InvalidCastException("The array must hold " + string.Join("x", dims) + " values");
      object[] items = src.Cast<object>().Select(v => ToPointType(v, element, null)).ToArray();
      return Fill(element, dims.Length == 0 ? new[] { items.Length } : dims, items);
    }

    public static object Copy(object value) => value is Array a ? a.Clone() : value;

    public static bool Same(object a, object b) =>
      a is Array x && b is Array y ? x.Length == y.Length && x.Cast<object>().SequenceEqual(y.Cast<object>()) : Equals(a, b);
  }
}
