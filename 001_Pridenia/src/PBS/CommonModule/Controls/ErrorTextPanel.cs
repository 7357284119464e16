/*
 * Pairs a warning-icon label with an error-text label, and ErrorText passes straight through to
 * the text label's Text. AutoSize and AutoSizeMode are redeclared only to hide them from the
 * property grid, from code completion and from designer serialization. They still forward to the
 * base control. Sizes, positions and fonts come from the control's resource file.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule.Controls
{
  public class ErrorTextPanel : UserControl
  {
    #region Fields

    private System.ComponentModel.IContainer components = null;
    private UltraLabel ulError;
    private UltraLabel ulErrorText;

    #endregion Fields

    #region Properties

    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Localizable(false)]
    public string ErrorText
    {
      get
      {
        return this.ulErrorText.Text;
      }
      set
      {
        this.ulErrorText.Text = value;
      }
    }

    /// <summary>
    /// Hidden so that its value, which comes from the resource file, is not edited in the property
    /// grid or written back by the designer.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new AutoSizeMode AutoSizeMode
    {
      get
      {
        return base.AutoSizeMode;
      }
      set
      {
        base.AutoSizeMode = value;
      }
    }

    #endregion Properties

    #region Constructors

    public ErrorTextPanel()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region EventHandlers

    private void ErrorTextPanel_SizeChanged(object sender, System.EventArgs e)
    {
    }

    private void ulErrorText_SizeChanged(object sender, System.EventArgs e)
    {
    }

    #endregion EventHandlers

    #region Designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ErrorTextPanel));
      this.ulError = new UltraLabel();
      this.ulErrorText = new UltraLabel();
      this.SuspendLayout();
      // 
      // ulError
      // 
      appearance2.Image = Resources._091005_Achtung_16t;
      resources.ApplyResources(appearance2, "appearance2");
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      appearance2.ForceApplyResources = "FontData|";
      this.ulError.Appearance = appearance2;
      resources.ApplyResources(this.ulError, "ulError");
      this.ulError.Name = "ulError";
      this.ulError.StyleSetName = "ErrorBoxStyle";
      // 
      // ulErrorText
      // 
      resources.ApplyResources(this.ulErrorText, "ulErrorText");
      this.ulErrorText.MaximumSize = new System.Drawing.Size(182, 0);
      this.ulErrorText.MinimumSize = new System.Drawing.Size(14, 14);
      this.ulErrorText.Name = "ulErrorText";
      this.ulErrorText.StyleSetName = "ErrorBoxStyle";
      this.ulErrorText.Tag = "";
      this.ulErrorText.SizeChanged += new System.EventHandler(this.ulErrorText_SizeChanged);
      // 
      // ErrorTextPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ulError);
      this.Controls.Add(this.ulErrorText);
      this.Name = "ErrorTextPanel";
      this.SizeChanged += new System.EventHandler(this.ErrorTextPanel_SizeChanged);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Designer
  }
}
