/*
 * Builds the displayed value of a formatted link label from three parts, info, value and an
 * optional postfix, joined with single spaces. Each part's setter stores the part and immediately
 * rebuilds base.Value through UpdateText, so the display always follows the latest of the three.
 * Text, Value and AutoSize are hidden from designers and serialization so that the composed
 * content is not edited or saved directly. The constructor turns AutoSize on, so the label grows
 * with the composed string.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Win.Design;
using System;
using Infragistics.Win.FormattedLinkLabel;

namespace Pridenia.PBS.CommonModule.Controls
{
  public class FormattedInfoValueLabel : UltraFormattedLinkLabel
  {
    #region Fields

     // Fields...
    String _infoText = String.Empty;
    String _valueText = String.Empty;
    String _postfixText = String.Empty;

    #endregion Fields

    #region Properties

    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Localizable(true)]
    public String InfoText
    {          
      get
      {
        return _infoText;
      }
      set 
      {
        _infoText = value;
        // Every setter rebuilds the whole string, so setting all three parts in a row composes it
        // three times.
        UpdateText();
      }
    }

    /// <summary>
    /// Text displayed in this element.
    /// </summary>
    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Localizable(true)]
    public String ValueText
    {
      get
      {
        return _valueText;
      }
      set
      {
        _valueText = value;
        UpdateText();
      }
    }

    /// <summary>
    /// Text displayed in this element.
    /// </summary>
    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Localizable(true)]
    public String PostfixText
    {
      get
      {
        return _postfixText;
      }
      set
      {
        _postfixText = value;
        UpdateText();
      }
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new Boolean AutoSize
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

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new String Text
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
    /// Value is overwritten by every part setter, so anything assigned here directly is lost on the
    /// next change to a part.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new Object Value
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

    #endregion Properties

    #region Constructors

    public FormattedInfoValueLabel()
      : base()
    {
      /// Autostretch der Größe erstmal einschalten.
      base.AutoSize = true;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Combine both infotexts into one ...
    /// </summary>
    void UpdateText()
    {
      // A null or empty postfix takes the two-part branch. For example, "Speed" and "12" give
      // "Speed 12", and adding "km/h" gives "Speed 12 km/h". An empty InfoText still leaves the
      // separator, so "" and "12" give " 12", and null parts format as empty strings.
      if ( String.IsNullOrEmpty(this.PostfixText) )
      {
        base.Value = String.Format("{0} {1}", this.InfoText, this.ValueText);
      }
      else
      {
        base.Value = String.Format("{0} {1} {2}", this.InfoText, this.ValueText, this.PostfixText);
      }
    }

    #endregion Methods
  }
}
