// Stand-in for Infragistics.Win.Appearance / AppearanceBase / FontData: a bag of look settings
// (colours, font, image, alignment) that raises Changed so controls showing it repaint live.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public abstract class AppearanceBase : SubObjectBase
    {
        readonly Dictionary<string, object> _v = new Dictionary<string, object>();
        FontData _font;
        public event EventHandler Changed;

        protected T Get<T>(T def = default(T), [CallerMemberName] string n = null) => _v.TryGetValue(n, out var o) ? (T)o : def;
        protected void Set(object value, [CallerMemberName] string n = null) { _v[n] = value; OnChanged(); }
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public Color BackColor { get => Get(Color.Empty); set => Set(value); }
        public Color BackColor2 { get => Get(Color.Empty); set => Set(value); }
        public Color ForeColor { get => Get(Color.Empty); set => Set(value); }
        public Color BorderColor { get => Get(Color.Empty); set => Set(value); }
        public Color BorderColor2 { get => Get(Color.Empty); set => Set(value); }
        public Color BorderColor3DBase { get => Get(Color.Empty); set => Set(value); }
        public Color ForeColorDisabled { get => Get(Color.Empty); set => Set(value); }
        public Alpha BorderAlpha { get => Get(Alpha.Default); set => Set(value); }
        public Alpha BackColorAlpha { get => Get(Alpha.Default); set => Set(value); }
        public Alpha ImageAlpha { get => Get(Alpha.Default); set => Set(value); }
        public short AlphaLevel { get => Get((short)0); set => Set(value); }
        public object Image { get => Get<object>(); set => Set(value); }
        public Image ImageBackground { get => Get<Image>(); set => Set(value); }
        public HAlign ImageHAlign { get => Get(HAlign.Default); set => Set(value); }
        public VAlign ImageVAlign { get => Get(VAlign.Default); set => Set(value); }
        public HAlign TextHAlign { get => Get(HAlign.Default); set => Set(value); }
        public VAlign TextVAlign { get => Get(VAlign.Default); set => Set(value); }
        public TextTrimming TextTrimming { get => Get(TextTrimming.Default); set => Set(value); }
        /// <summary>
        /// Gradient, border, alpha and alignment settings here are only stored and reported through
        /// Changed; AppearanceSlot applies just the colours and the font, so they take effect only
        /// where a control's extra step reads them, whereas Infragistics controls paint them
        /// themselves.
        /// </summary>
        public GradientStyle BackGradientStyle { get => Get(GradientStyle.Default); set => Set(value); }
        public GradientAlignment BackGradientAlignment { get => Get(GradientAlignment.Default); set => Set(value); }
        public Cursor Cursor { get => Get<Cursor>(); set => Set(value); }
        public FontData FontData => _font ?? (_font = new FontData(this));

        public void ResetBackColor() => Set(Color.Empty, nameof(BackColor));
        public void ResetForeColor() => Set(Color.Empty, nameof(ForeColor));
        public void Reset() { _v.Clear(); _font = null; OnChanged(); }

        /// <summary>Image as a bitmap (the property may also hold an image-list index, which has none).</summary>
        internal Image ImageAsImage => Image as Image;

        internal Font ResolveFont(Font baseFont) => _font == null ? baseFont : _font.ToFont(baseFont);

        /// <summary>Copies the settings into another appearance, which then changes on its own.</summary>
        protected void CopyTo(AppearanceBase copy)
        {
            foreach (var kv in _v) copy._v[kv.Key] = kv.Value;
            if (_font != null) _font.CopyTo(copy.FontData);
        }
    }

    public class Appearance : AppearanceBase
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public Appearance(string key, int handle) { Key = key; }

        public object Clone() { var copy = new Appearance(); CopyTo(copy); return copy; }
    }

    public class FontData
    {
        readonly AppearanceBase _owner;
        string _name; float _size;
        DefaultableBoolean _bold, _italic, _underline, _strikeout;
        internal FontData(AppearanceBase owner) { _owner = owner; }

        public string Name { get => _name; set { _name = value; _owner.OnChanged(); } }
        public float SizeInPoints { get => _size; set { _size = value; _owner.OnChanged(); } }
        public DefaultableBoolean Bold { get => _bold; set { _bold = value; _owner.OnChanged(); } }
        public DefaultableBoolean Italic { get => _italic; set { _italic = value; _owner.OnChanged(); } }
        public DefaultableBoolean Underline { get => _underline; set { _underline = value; _owner.OnChanged(); } }
        /// <summary>Bold/Italic as the designer writes them into resources ("True", "False", "Default").</summary>
        public string BoldAsString { get => _bold.ToString(); set => Bold = Parse(value); }
        public string ItalicAsString { get => _italic.ToString(); set => Italic = Parse(value); }
        static DefaultableBoolean Parse(string s) => Enum.TryParse(s, true, out DefaultableBoolean b) ? b : DefaultableBoolean.Default;
        public DefaultableBoolean Strikeout { get => _strikeout; set { _strikeout = value; _owner.OnChanged(); } }

        internal void CopyTo(FontData copy)
        {
            copy._name = _name; copy._size = _size;
            copy._bold = _bold; copy._italic = _italic; copy._underline = _underline; copy._strikeout = _strikeout;
        }

        internal Font ToFont(Font f)
        {
            if (_name == null && _size <= 0 && _bold == 0 && _italic == 0 && _underline == 0 && _strikeout == 0) return f;
            FontStyle st = f.Style;
            st = Flag(st, FontStyle.Bold, _bold); st = Flag(st, FontStyle.Italic, _italic);
            st = Flag(st, FontStyle.Underline, _underline); st = Flag(st, FontStyle.Strikeout, _strikeout);
            string name = _name ?? f.FontFamily.Name;
            float size = _size > 0 ? _size : f.SizeInPoints;
            // One font is kept for the last request: a grid formats its cells often, and fonts left to
            // the finalizer are freed on its thread, which libgdiplus does not survive for long.
            string key = name + "/" + size + "/" + st;
            if (_font != null && _fontKey == key) return _font;
            try { _font = new Font(name, size, st, GraphicsUnit.Point); _fontKey = key; return _font; }
            catch (ArgumentException) { return f; }
        }
        Font _font;
        string _fontKey;

        static FontStyle Flag(FontStyle s, FontStyle f, DefaultableBoolean b) =>
            b == DefaultableBoolean.True ? s | f : b == DefaultableBoolean.False ? s & ~f : s;
    }

    /// <summary>Keyed appearances of a layout (e.g. grid DisplayLayout.Appearances["NotCompatible"]).</summary>
    public class AppearancesCollection : KeyedList<Appearance>
    {
        public Appearance Add(string key) { var a = new Appearance(key); Add(a); return a; }
    }

    /// <summary>Holds the appearance of one control, creates it on first read and applies it on every change.</summary>
    internal sealed class AppearanceSlot
    {
        readonly Control _c;
        readonly Action<AppearanceBase> _extra;
        readonly bool _colors;
        AppearanceBase _a;
        bool _back, _fore, _font;
        Font _baseFont;

        /// <param name="colors">false for a part's appearance (e.g. a header) that the control paints itself.</param>
        public AppearanceSlot(Control c, Action<AppearanceBase> extra = null, bool colors = true) { _c = c; _extra = extra; _colors = colors; }

        public bool HasValue => _a != null;

        public AppearanceBase Value
        {
            get { if (_a == null) Value = new Appearance(); return _a; }
            set
            {
                if (_a != null) _a.Changed -= Apply;
                _a = value;
                if (_a != null) _a.Changed += Apply;
                Apply(null, EventArgs.Empty);
            }
        }

        void Apply(object sender, EventArgs e)
        {
            var a = _a ?? new Appearance();
            if (!_colors) { _extra?.Invoke(a); _c.Invalidate(); return; }
            if (!a.BackColor.IsEmpty || _back)
            {
                try { _c.BackColor = a.BackColor; } catch (ArgumentException) { }
                _back = !a.BackColor.IsEmpty;
            }
            if (!a.ForeColor.IsEmpty || _fore) { _c.ForeColor = a.ForeColor; _fore = !a.ForeColor.IsEmpty; }
            if (!_font) _baseFont = _c.Font;
            var f = a.ResolveFont(_baseFont);
            if (f != _baseFont || _font) { _c.Font = f; _font = f != _baseFont; }
            _extra?.Invoke(a);
            _c.Invalidate();
        }

        internal static ContentAlignment Align(HAlign h, VAlign v, ContentAlignment def)
        {
            int col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : h == HAlign.Left ? 0 : ColOf(def);
            int row = v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : v == VAlign.Top ? 0 : RowOf(def);
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        static int ColOf(ContentAlignment a) { int i = 0; while ((1 << i) != (int)a) i++; return i % 4; }
        static int RowOf(ContentAlignment a) { int i = 0; while ((1 << i) != (int)a) i++; return i / 4; }
    }
}
