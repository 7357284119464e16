using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
  [SmartPart]
  public class CommissioningWizCreateProtocolView : BaseView, ICommissioningWizCreateProtocolView
  {
    #region Member
    private CommissioningWizCreateProtocolViewPresenter mPresenter;

    private IContainer components = null;

    #region UI Designer
    private global::Infragistics.Win.Misc.UltraLabel ulHeader;
    private global::Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private global::Infragistics.Win.UltraWinEditors.UltraTextEditor uteComment;
    private Infragistics.Win.Misc.UltraButton ubCreateProtocol;
    private InfoControl saveSuccessful;
    #endregion
    #endregion // Member

    #region Constructor
    public CommissioningWizCreateProtocolView()
    {
      InitializeComponent();
    } 
    #endregion

    #region Presenter
    [CreateNew]
    public CommissioningWizCreateProtocolViewPresenter Presenter
    {
      set
      {
        mPresenter = value;
        mPresenter.View = this;
      }
    } 
    #endregion

    #region Methods
    protected override void OnLoad(System.EventArgs e)
    {
      mPresenter.OnViewReady();
      base.OnLoad(e);
    }

    private void ubCreateProtocol_Click(object sender, System.EventArgs e)
    {
      mPresenter.CreateProtocol(uteComment.Text);
    }


    #region ICommissioningWizCreateProtocolView Members
    public void UpdateUI(bool showSuccess, string path, bool clearComment)
    {
      saveSuccessful.InfoText = string.Format(Properties.Resources.CommissioningWizCreateProtocolViewProtocolSaved, path);
      saveSuccessful.Visible = showSuccess;

      if (clearComment)
      {
        uteComment.Clear();
      }
    }
    #endregion  // CommissioningWizCreateProtocolView Members
    #region ICommissioningWizCreateProtocolView Members
    public void EnableUI(bool enable)
    {
      ubCreateProtocol.Enabled = enable;
    }
    #endregion  // CommissioningWizCreateProtocolView Members
    #endregion  // Methods

    private void uteComment_KeyPress(object sender, KeyPressEventArgs e)
    {
      //Enter Key ausschalten
      if (e.KeyChar == 13)
      {
        e.Handled = true;
      }
    }

    private void uteComment_TextChanged(object sender, System.EventArgs e)
    {
      TextBox tb = uteComment.Editor.TextBox;

      //Bei Paste wird hier der Zeilenumbruch entfernt =)
      if (tb.Lines.Length > 1)
      {
        string str = string.Empty;
        for (int i = 0; i < tb.Lines.Length; i++)
        {
          if (i > 0) str += " ";
          str += tb.Lines[i];
        }

        uteComment.Text = str;
      }
    }

    #region Component Designer Generated Code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (mPresenter != null)
        {
          mPresenter.Dispose();
        }

        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizCreateProtocolView));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.uteComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ubCreateProtocol = new Infragistics.Win.Misc.UltraButton();
      this.saveSuccessful = new InfoControl();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uteComment)).BeginInit();
      this.SuspendLayout();
      // 
      // ulHeader
      // 
      resources.ApplyResources(this.ulHeader, "ulHeader");
      this.ulHeader.Name = "ulHeader";
      this.ulHeader.StyleSetName = "ContentItemArea";
      // 
      // ultraLabel1
      // 
      resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
      this.ultraLabel1.Name = "ultraLabel1";
      // 
      // uteComment
      // 
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      resources.ApplyResources(appearance2, "appearance2");
      appearance2.ForceApplyResources = "FontData|";
      this.uteComment.Appearance = appearance2;
      resources.ApplyResources(this.uteComment, "uteComment");
      this.uteComment.MaxLength = 300;
      this.uteComment.Name = "uteComment";
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      appearance1.ForeColor = System.Drawing.Color.Gray;
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "FontData|";
      this.uteComment.NullTextAppearance = appearance1;
      this.uteComment.TextChanged += new System.EventHandler(this.uteComment_TextChanged);
      this.uteComment.KeyPress += new KeyPressEventHandler(this.uteComment_KeyPress);
      // 
      // ubCreateProtocol
      // 
      resources.ApplyResources(this.ubCreateProtocol, "ubCreateProtocol");
      this.ubCreateProtocol.Name = "ubCreateProtocol";
      this.ubCreateProtocol.Click += new System.EventHandler(this.ubCreateProtocol_Click);
      // 
      // saveSuccessful
      // 
      resources.ApplyResources(this.saveSuccessful, "saveSuccessful");
      this.saveSuccessful.Name = "saveSuccessful";
      // 
      // CommissioningWizCreateProtocolView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.saveSuccessful);
      this.Controls.Add(this.ubCreateProtocol);
      this.Controls.Add(this.uteComment);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.ulHeader);
      this.Name = "CommissioningWizCreateProtocolView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uteComment)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion // Component Designer Generated Code  
  }
}
