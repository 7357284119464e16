/*
 * Shows an information text next to an information icon, with both inside one bordered panel.
 * InfoText forwards to the label's text and is edited over several lines in the designer. The
 * picture box takes its default image from the module's resources. Layout and fonts come from the
 * resource file.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule.Controls
{
  public class InfoControlWithIcon : UserControl
  {
    #region Fields

    private System.ComponentModel.IContainer components = null;
    private UltraPanel uplInfo;
    private UltraPictureBox upbInfo;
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

    public InfoControlWithIcon()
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoControlWithIcon));
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.uplInfo = new UltraPanel();
      this.upbInfo = new UltraPictureBox();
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
      this.uplInfo.ClientArea.Controls.Add(this.upbInfo);
      this.uplInfo.ClientArea.Controls.Add(this.ulblInfo);
      resources.ApplyResources(this.uplInfo, "uplInfo");
      this.uplInfo.Name = "uplInfo";
      this.uplInfo.StyleSetName = "InfoBoxStyle";
      // 
      // upbInfo
      // 
      appearance2.BorderColor = System.Drawing.Color.Transparent;
      appearance2.BorderColor2 = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      resources.ApplyResources(appearance2, "appearance2");
      appearance2.ForceApplyResources = "FontData|";
      this.upbInfo.Appearance = appearance2;
      this.upbInfo.BackColor = System.Drawing.Color.Transparent;
      this.upbInfo.BorderShadowColor = System.Drawing.Color.Empty;
      this.upbInfo.DefaultImage = Resources.Information_PBS_32;
      resources.ApplyResources(this.upbInfo, "upbInfo");
      this.upbInfo.Name = "upbInfo";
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
      // InfoControlWithIcon
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.uplInfo);
      this.Name = "InfoControlWithIcon";
      this.uplInfo.ClientArea.ResumeLayout(false);
      this.uplInfo.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion Designer
  }
}
