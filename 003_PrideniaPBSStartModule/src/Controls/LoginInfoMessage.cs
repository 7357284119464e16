using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.StartModule.Properties;

namespace Pridenia.PBS.StartModule.Controls
{
    /// <summary>
    /// Notice with a warning icon, shown on a login view when that kind of login is not possible.
    /// </summary>
    public class LoginInfoMessage : UserControl
    {
        private readonly PictureBox _icon = new PictureBox();
        private readonly Label _text = new Label();

        public LoginInfoMessage()
        {
            _icon.Image = Resources._091005_Achtung_16t;
            _icon.SizeMode = PictureBoxSizeMode.CenterImage;
            _icon.Dock = DockStyle.Left;
            _icon.Width = 22;
            _text.Dock = DockStyle.Fill;
            _text.TextAlign = ContentAlignment.MiddleLeft;
            // Fill is added first so the left-docked icon takes its place before the text.
            Controls.Add(_text);
            Controls.Add(_icon);
            Size = new Size(300, 22);
        }

        [DefaultValue("")]
        [Localizable(true)]
        public string InfoText
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }
    }
}
