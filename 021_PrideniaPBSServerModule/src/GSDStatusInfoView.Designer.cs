using Infragistics.Win;
using Infragistics.Win.Misc;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  partial class GSDStatusInfoView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_presenter != null)
        {
          _presenter.Dispose();
        }
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSDStatusInfoView));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      this.bscrGsd = new System.Windows.Forms.BindingSource(this.components);
      this.ulRoomGroup = new Infragistics.Win.Misc.UltraLabel();
      this.ulGsdName = new Infragistics.Win.Misc.UltraLabel();
      this.ulbExistingGSD = new Infragistics.Win.Misc.UltraLabel();
      this.ulbMissingGSD = new Infragistics.Win.Misc.UltraLabel();
      this.ulbReadOnlyGSD = new Infragistics.Win.Misc.UltraLabel();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bscrGsd)).BeginInit();
      this.SuspendLayout();
      // 
      // bscrGsd
      // 
      this.bscrGsd.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.GSD);
      // 
      // ulRoomGroup
      // 
      resources.ApplyResources(appearance10, "appearance10");
      resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
      appearance10.ForceApplyResources = "FontData|";
      this.ulRoomGroup.Appearance = appearance10;
      resources.ApplyResources(this.ulRoomGroup, "ulRoomGroup");
      this.ulRoomGroup.Name = "ulRoomGroup";
      // 
      // ulGsdName
      // 
      resources.ApplyResources(this.ulGsdName, "ulGsdName");
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "FontData|";
      this.ulGsdName.Appearance = appearance1;
      this.ulGsdName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bscrGsd, "Name", true));
      this.ulGsdName.Name = "ulGsdName";
      // 
      // ulbExistingGSD
      // 
      resources.ApplyResources(this.ulbExistingGSD, "ulbExistingGSD"); 
      resources.ApplyResources(appearance7, "appearance7");
      resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
      appearance7.ForceApplyResources = "FontData|";
      this.ulbExistingGSD.Appearance = appearance7;
      this.ulbExistingGSD.Name = "ulbExistingGSD";
      // 
      // ulbMissingGSD
      // 
      resources.ApplyResources(this.ulbMissingGSD, "ulbMissingGSD"); 
      resources.ApplyResources(appearance6, "appearance6");
      resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
      appearance6.ForceApplyResources = "FontData|";
      this.ulbMissingGSD.Appearance = appearance6;
      this.ulbMissingGSD.Name = "ulbMissingGSD";
      // 
      // ulbReadOnlyGSD
      // 
      resources.ApplyResources(this.ulbReadOnlyGSD, "ulbReadOnlyGSD"); 
      resources.ApplyResources(appearance5, "appearance5");
      resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
      appearance5.ForceApplyResources = "FontData|";
      this.ulbReadOnlyGSD.Appearance = appearance5;
      this.ulbReadOnlyGSD.Name = "ulbReadOnlyGSD";
      // 
      // GSDStatusInfoView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ulRoomGroup);
      this.Controls.Add(this.ulGsdName);
      this.Controls.Add(this.ulbExistingGSD);
      this.Controls.Add(this.ulbMissingGSD);
      this.Controls.Add(this.ulbReadOnlyGSD);
      this.Name = "GSDStatusInfoView";
      inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bscrGsd)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    #region Controls

    private System.Windows.Forms.BindingSource bscrGsd;
    private Infragistics.Win.Misc.UltraLabel ulRoomGroup;
    private Infragistics.Win.Misc.UltraLabel ulGsdName;
    private Infragistics.Win.Misc.UltraLabel ulbExistingGSD;
    private Infragistics.Win.Misc.UltraLabel ulbMissingGSD;
    private UltraLabel ulbReadOnlyGSD;

    #endregion
  }

}
