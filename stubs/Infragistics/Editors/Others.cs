// Stand-in for Infragistics.Win.UltraWinProgressBar.UltraProgressBar (on ProgressBar),
// Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel (a Label showing its formatted Value
// as plain text in the colour its markup names; a click on a label holding a link raises LinkClicked) and the AppStyling inbox styler.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented, SegmentedPartial }

    public class UltraProgressBar : ProgressBar
    {
        readonly AppearanceSlot _ap;
        ProgressBarStyle _style;
        public UltraProgressBar() { _ap = new AppearanceSlot(this); }
        public new ProgressBarStyle Style
        {
            get => _style;
            set { _style = value; base.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks; }
        }
        /// <summary>
        /// TextVisible is only stored: the WinForms bar draws no text, while the real bar shows its
        /// progress text.
        /// </summary>
        public bool TextVisible { get; set; } = true;
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public string StyleSetName { get; set; }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public class UltraFormattedLinkLabel : Label
    {
        readonly AppearanceSlot _ap;
        object _value;
        public UltraFormattedLinkLabel() { _ap = new AppearanceSlot(this); }

        public object Value
        {
            get => _value;
            set
            {
                _value = value;
                var s = value?.ToString() ?? string.Empty;
                var m = Regex.Match(s, @"color\s*:\s*([#\w]+)", RegexOptions.IgnoreCase);
                if (m.Success) { try { ForeColor = ColorTranslator.FromHtml(m.Groups[1].Value); } catch (System.Exception) { } }
                else if (!_ap.HasValue || Appearance.ForeColor.IsEmpty) ResetForeColor();
                s = Regex.Replace(Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty);
                base.Text = System.Net.WebUtility.HtmlDecode(s);
            }
        }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        /// <summary>Keeps which links were visited; none is kept here.</summary>
        public object VisitedLinksManager { get; set; }
        /// <summary>True breaks long texts onto more lines within the label's width.</summary>
        public bool WrapText { get => !AutoSize; set => AutoSize = !value; }
        public TreatValueAs TreatValueAs { get; set; }
        /// <summary>
        /// TreatValueAs and UnderlineLinks are only stored; the real label uses them to read the
        /// value and underline links.
        /// </summary>
        public UnderlineLink UnderlineLinks { get; set; }
        /// <summary>Raised when a click lands on a label whose Value holds a link (an a-tag).</summary>
        public event LinkClickedEventHandler LinkClicked;
        /// <summary>
        /// A click anywhere on the label reports the first link in Value, not only a click on the
        /// link's text as in the real control.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            var m = Regex.Match(_value?.ToString() ?? string.Empty, @"<a\s[^>]*href\s*=\s*[""']?([^""'>\s]*)", RegexOptions.IgnoreCase);
            if (m.Success) LinkClicked?.Invoke(this, new LinkClickedEventArgs(m.Groups[1].Value));
            base.OnClick(e);
        }
    }

    public class LinkClickedEventArgs : System.EventArgs
    {
        public LinkClickedEventArgs(string linkRef) { LinkRef = linkRef; }
        public string LinkRef { get; }
        /// <summary>
        /// OpenLink is never read here, so no link is opened; the real label opens the link while
        /// it stays true.
        /// </summary>
        public bool OpenLink { get; set; } = true;
    }
    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);
    public enum TreatValueAs { Auto, Text, FormattedText, URL }
    public enum UnderlineLink { Always, Never, WhenHovered }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings(DefaultableBoolean enabled) : this(null, enabled) { }
        public InboxControlStyleSettings(string styleSetName, DefaultableBoolean enabled) { StyleSetName = styleSetName; Enabled = enabled; }
        public string StyleSetName { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>Keeps the style settings per component; no style library is applied.</summary>
    public class InboxControlStyler : Component, ISupportInitialize
    {
        readonly Dictionary<object, InboxControlStyleSettings> _settings = new Dictionary<object, InboxControlStyleSettings>();
        public InboxControlStyler() { }
        public InboxControlStyler(IContainer container) { container?.Add(this); }
        public string DefaultStyleSetName { get; set; }
        public void SetStyleSettings(object component, InboxControlStyleSettings settings) { _settings[component] = settings; }
        public InboxControlStyleSettings GetStyleSettings(object component) => _settings.TryGetValue(component, out var s) ? s : null;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.AppStyling
{
    public enum ResolutionOrder { Default, ControlOnly, ApplicationOnly, ControlThenApplication, ApplicationThenControl }
}
