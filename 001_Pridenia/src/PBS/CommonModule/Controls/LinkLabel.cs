#region Using directives

using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace Pridenia.PBS.CommonModule.Controls
{
	/// <summary>
	/// Formatted link label whose shown value is always rebuilt from DisplayText and LinkText, so
	/// callers set those two instead of Value or Text.
	/// </summary>
	public class LinkLabel : UltraFormattedLinkLabel
    {
        #region Private Vars

        private string _displayText = string.Empty;
        private string _linkText = string.Empty;
        private string _baseUrl = string.Empty;

        #endregion Private Vars

        #region Properties

        /// <summary>
        /// Changing either property rebuilds Value at once, so setting DisplayText alone still
        /// yields an anchor with an empty href until LinkText is set.
        /// </summary>
        [NotifyParentProperty( true ), DefaultValue( "" ), Localizable(true)]
        public string DisplayText
        {
            get
            {
                return _displayText;
            }
            set
            {
                _displayText = value;
                UpdateText();
            }
        }

        [NotifyParentProperty( true ), DefaultValue( "" ), Localizable(true)]
        public string LinkText
        {
            get
            {
                return _linkText;
            }
            set
            {
                _linkText = value;
                UpdateText();
            }
        }

        /// <summary>
        /// Prefix of the link; the commissioning steps point their document links at a folder.
        /// </summary>
        [DefaultValue("")]
        public string BaseURL
        {
            get { return _baseUrl; }
            set
            {
                _baseUrl = value;
                UpdateText();
            }
        }

        #endregion Properties

        /// <summary>
        /// Gets or sets a value indicating whether the link label auto-sizes based on the content of the Value property.
        /// </summary>
        /// <remarks>
        /// <P class="body">The default of this property is true, which means the control will auto-size based on
        /// the text stored in the Value property.  If explicitly set in code when AutoSize is true, setting 
        /// the height or width of the control will have no effect.</P> 
        /// </remarks>
        [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Never ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
        ]
        public new bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }

            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// The text of the control.
        /// </summary>
        [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Never ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
        ]
        public new string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the value associated with the control. This is the primary property of embeddable editors.
        /// </summary>
        [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Never ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
        ]
        public new object Value
        {
            get
            {
                return base.Value;
            }

            set
            {
                base.Value = value;
            }
        }

		/// <summary>
		/// Creates a new instance of the FormattedLinkLabel
		/// </summary>
		public LinkLabel() : base()
		{
            AutoSize = true;
            // With no visited links manager, no visited state is tracked for the link.
            VisitedLinksManager = null;
		}

        private void UpdateText()
        {
            // Placeholder {1} is the href (base plus link) and {0} the shown text, e.g. "Help" and "x" give <a
            // href="x">Help</a>; neither string is escaped, so quotes or markup in them end up in
            // the formatted text.
            Value = string.Format("<a href=\"{1}\">{0}</a>", DisplayText, _baseUrl + LinkText);
        }

    }
}
