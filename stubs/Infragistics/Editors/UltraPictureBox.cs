// Stand-in for Infragistics.Win.UltraWinEditors.UltraPictureBox on the WinForms PictureBox: shows
// Image, or DefaultImage while Image is null, scaled down only when ScaleImage asks for it.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        readonly AppearanceSlot _ap;
        object _image;
        Image _default;
        ScaleImage _scale;

        public UltraPictureBox() { _ap = new AppearanceSlot(this); SizeMode = PictureBoxSizeMode.CenterImage; }

        public new object Image { get => _image; set { _image = value; Show(); } }
        public Image DefaultImage { get => _default; set { _default = value; Show(); } }
        public ScaleImage ScaleImage { get => _scale; set { _scale = value; Show(); } }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        /// <summary>
        /// BorderStyle and BorderShadowColor are only stored; the real picture box draws its border
        /// with them, and the base PictureBox border stays unchanged.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;

        void Show()
        {
            var img = _image as Image ?? _default;
            base.Image = img;
            bool bigger = img != null && (img.Width > ClientSize.Width || img.Height > ClientSize.Height);
            SizeMode = _scale == ScaleImage.Always || (_scale != ScaleImage.Never && bigger) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
        }

        protected override void OnResize(System.EventArgs e) { base.OnResize(e); Show(); }
    }
}
