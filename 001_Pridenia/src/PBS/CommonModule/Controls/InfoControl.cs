/*
 * Shows an information text inside a bordered panel. InfoText reads and writes the inner label's
 * text directly, and the MultilineStringEditor attribute lets the designer edit it over several
 * lines. Fonts, sizes and positions are applied from the control's resource file.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.CommonModule.Controls
{
  public class InfoControl : UserControl
  {
    #region Fields

    private System.ComponentModel.IContainer components = null;
    private UltraPanel uplInfo;
    private UltraLabel ulblInfo;

    #endregion Fields

    #region Properties

    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Localizable(true)]
    [Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string InfoText
    {
      get
      {
        return this.ulblInfo.Text;
      }
      set
      {
        this.ulblInfo.Text = value;
      }
    }

    #endregion Properties

    #region Constructors

    public InfoControl()
    {
      InitializeComponent();
    }

    #endregion Constructors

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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoControl));
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.uplInfo = new UltraPanel();
      this.ulblInfo = new UltraLabel();
      this.uplInfo.ClientArea.SuspendLayout();
      this.uplInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // uplInfo
      // 
      appearance3.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
      resources.ApplyResources(appearance3, "appearance3");
      appearance3.ForceApplyResources = "FontData|";
      this.uplInfo.Appearance = appearance3;
      this.uplInfo.BorderStyle = UIElementBorderStyle.Solid;
      // 
      // uplInfo.ClientArea
      // 
      this.uplInfo.ClientArea.Controls.Add(this.ulblInfo);
      resources.ApplyResources(this.uplInfo, "uplInfo");
      this.uplInfo.Name = "uplInfo";
      this.uplInfo.StyleSetName = "InfoBoxStyle";
      // 
      // ulblInfo
      // 
      resources.ApplyResources(this.ulblInfo, "ulblInfo");
      appearance1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "FontData|";
      this.ulblInfo.Appearance = appearance1;
      this.ulblInfo.Name = "ulblInfo";
      this.ulblInfo.StyleSetName = "InfoBoxStyle";
      // 
      // InfoControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.uplInfo);
      this.Name = "InfoControl";
      this.uplInfo.ClientArea.ResumeLayout(false);
      this.uplInfo.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion Designer
  }
}
