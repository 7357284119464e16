/*
 * Shows one description line: the setter stores the text and rewrites the label right away as the
 * localized status caption, a colon and the text.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.Controls
{
    /// <summary>
    /// Auskunft Objektebene
    /// </summary>
    public partial class DescriptionInfo : UserControl
    {
        private string _description;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DescriptionInfo"/>-Klasse.
        /// </summary>
        public DescriptionInfo()
        {
            InitializeComponent();
            // Going through the setter rather than the field fills the label at construction, so
            // an empty description still shows the caption followed by ": ".
            Description = string.Empty;
        }
        /// <summary>
        /// Beschreibungstext
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Localizable(true)]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                // A null value formats as empty text, so the label then looks the same as for
                // string.Empty.
                ulDescription.Text = string.Format("{0}: {1}", Resources.StatusInfoDescription, _description);
            }
        }
    }
}
