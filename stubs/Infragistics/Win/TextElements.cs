// Stand-in for the text UI elements of Infragistics.Win and its formatted-text editor: the element
// kinds draw filters and hit tests look for (plain text, a text section, formatted text).
namespace Infragistics.Win
{
    public class TextUIElementBase : UIElement
    {
        public TextUIElementBase(System.Windows.Forms.Control control, object context, System.Func<System.Drawing.Rectangle> rect) : base(control, context, rect) { }
    }

    /// <summary>The text of an element (a grid cell's text): what it shows, which a creation filter may change.</summary>
    public class TextUIElement : TextUIElementBase
    {
        public TextUIElement(UIElement parent, string text) : base(parent.Control, null, () => parent.Rect) { Parent = parent; Text = text; }
        public string Text { get; set; }
    }

    public class TextSectionUIElement : TextUIElementBase
    {
        public TextSectionUIElement(System.Windows.Forms.Control control, object context, System.Func<System.Drawing.Rectangle> rect) : base(control, context, rect) { }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public class FormattedTextUIElement : UIElement
    {
        public FormattedTextUIElement(System.Windows.Forms.Control control, object context, System.Func<System.Drawing.Rectangle> rect) : base(control, context, rect) { }
    }

    /// <summary>Editor that shows formatted (markup) text: its images (img with a data attribute holding
    /// the serialized image), its texts in the colours its font/span tags name, line breaks.</summary>
    public class FormattedLinkEditor : EditorWithText
    {
        public FormattedLinkEditor() { }
        public FormattedLinkEditor(bool treatValueAsFormattedText) { TreatValueAsFormattedText = treatValueAsFormattedText; }
        public bool TreatValueAsFormattedText { get; set; }

        static readonly System.Collections.Generic.Dictionary<string, System.Drawing.Image> Images = new System.Collections.Generic.Dictionary<string, System.Drawing.Image>();

        /// <summary>Draws the markup left to right, vertically centred in the rectangle.</summary>
        internal static void Draw(System.Drawing.Graphics g, string markup, System.Drawing.Font font, System.Drawing.Color fore, System.Drawing.Rectangle r)
        {
            var colors = new System.Collections.Generic.Stack<System.Drawing.Color>();
            colors.Push(fore);
            var clip = g.Save();
            g.SetClip(r);
            int x = r.X + 2, y = r.Y;
            const System.Windows.Forms.TextFormatFlags flags = System.Windows.Forms.TextFormatFlags.NoPadding | System.Windows.Forms.TextFormatFlags.NoPrefix;
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(markup ?? string.Empty, @"<(/?)(\w+)([^>]*)>|[^<]+"))
            {
                string tag = m.Groups[2].Value.ToLowerInvariant(), attrs = m.Groups[3].Value;
                if (tag.Length == 0)
                {
                    var text = System.Net.WebUtility.HtmlDecode(m.Value).Replace(' ', '\u00A0');
                    var size = System.Windows.Forms.TextRenderer.MeasureText(g, text, font, System.Drawing.Size.Empty, flags);
                    System.Windows.Forms.TextRenderer.DrawText(g, text, font, new System.Drawing.Rectangle(x, y, System.Math.Max(0, r.Right - x), r.Height), colors.Peek(),
                        flags | System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.EndEllipsis);
                    x += size.Width;
                }
                else if (tag == "br") { x = r.X + 2; y += font.Height; }
                else if (tag == "img")
                {
                    var img = Image(System.Text.RegularExpressions.Regex.Match(attrs, @"data\s*=\s*""([^""]*)""").Groups[1].Value);
                    int w = Px(attrs, "width", img?.Width ?? 0), h = System.Math.Min(Px(attrs, "height", img?.Height ?? 0), r.Height);
                    if (img != null) g.DrawImage(img, new System.Drawing.Rectangle(x, y + (r.Height - h) / 2, w, h));
                    x += w;
                }
                else if (tag == "font" || tag == "span")
                {
                    if (m.Groups[1].Value.Length > 0) { if (colors.Count > 1) colors.Pop(); continue; }
                    var c = System.Text.RegularExpressions.Regex.Match(attrs, @"color\s*[:=]\s*""?([#\w]+)");
                    try { colors.Push(c.Success ? System.Drawing.ColorTranslator.FromHtml(c.Groups[1].Value) : colors.Peek()); }
                    catch (System.Exception) { colors.Push(colors.Peek()); }
                }
            }
            g.Restore(clip);
        }

        /// <summary>The markup's text without its tags (what a tooltip or a width measure of the cell uses).</summary>
        internal static string PlainText(string markup) =>
            System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(markup ?? string.Empty, "<[^>]*>", string.Empty));

        static int Px(string attrs, string name, int fallback)
        {
            var m = System.Text.RegularExpressions.Regex.Match(attrs, name + @"\s*:\s*(\d+)px");
            return m.Success ? int.Parse(m.Groups[1].Value) : fallback;
        }

        /// <summary>The image an img tag's data attribute holds: a binary serialization of the Image, in base 64.</summary>
        static System.Drawing.Image Image(string data)
        {
            if (string.IsNullOrEmpty(data)) return null;
            if (Images.TryGetValue(data, out var img)) return img;
            try
            {
                using (var stream = new System.IO.MemoryStream(System.Convert.FromBase64String(data)))
                    img = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream) as System.Drawing.Image;
            }
            catch (System.Exception) { img = null; }
            return Images[data] = img;
        }
    }
}
