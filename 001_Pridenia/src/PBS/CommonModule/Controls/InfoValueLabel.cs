/*
 * Builds an UltraLabel's Text from three parts, info, value and an optional postfix, joined with
 * single spaces. Each part's setter stores its part and calls UpdateText right away, so Text
 * always reflects the latest values. Text and AutoSize are hidden from the property grid and from
 * serialization so that only the parts are edited and saved. InfoText and ValueText can be edited
 * over several lines in the designer, but PostfixText cannot. The constructor enables AutoSize so
 * the label resizes to the composed text.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Win.Design;
using Infragistics.Win.Misc;
using System;

namespace Pridenia.PBS.CommonModule.Controls
{
  public class InfoValueLabel : UltraLabel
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
    [Editor(typeof(MultiLineTextEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public String InfoText
    {
      get
      {
        return _infoText;
      }
      set
      {
        _infoText = value;
        // Setting all three parts in a row composes Text three times, and only the last result
        // stays.
        UpdateText();
      }
    }

    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Localizable(true)]
    [Editor(typeof(MultiLineTextEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
    public new bool AutoSize 
    { 
      get { return base.AutoSize; } 
      set { base.AutoSize = value; }
    }

    /// <summary>
    /// Any value assigned here directly is replaced the next time one of the three parts changes.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

    #endregion Properties

    #region Constructors

    public InfoValueLabel()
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
      // A null or empty postfix takes the two-part branch. For example, "Count:" and "3" give
      // "Count: 3", and adding "items" gives "Count: 3 items". Null parts format as empty strings,
      // while the separating spaces are always written.
      if (String.IsNullOrEmpty(this.PostfixText))
      {
        // This goes through the hidden Text property, which forwards to base.Text.
        this.Text = String.Format("{0} {1}", this.InfoText, this.ValueText);
      }
      else
      {
        this.Text = String.Format("{0} {1} {2}", this.InfoText, this.ValueText, this.PostfixText);
      }
    }

    #endregion Methods
  }
}
