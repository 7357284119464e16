using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
  [SmartPart]
  public class CommissioningWizTestsView : BaseView, ICommissioningWizTestsView, ICommissioningTestView
  {
    #region Member
    private CommissioningWizTestsViewPresenter mPresenter;

    private IContainer components = null;

    #region UI Designer
    private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwServerIoStatus;
    private Infragistics.Win.Misc.UltraLabel lblServerIoStatus;
    private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwWindowContactStatusList;
    private Infragistics.Win.Misc.UltraLabel lblWindowContactStatusList;
    private Infragistics.Win.Misc.UltraPanel uplTestList;
    private global::Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace testFlowWS;
    private global::Pridenia.PBS.ServerModule.Controls.CommissioningWizTestsHeader commissioningWizTestsHeader1;
    private global::Infragistics.Win.Misc.UltraLabel ulSystemTests;
    #endregion
    #endregion // Member

    #region Properties

    public global::Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace TestWorkspace
    {
      get
      {
        return this.testFlowWS;
      }
    }
    #endregion

    #region Constructor
    public CommissioningWizTestsView()
    {
      InitializeComponent();

      dwServerIoStatus.Name = "Workspace://CommissioningWizTestsServerIoStatusWS";
      dwWindowContactStatusList.Name = "Workspace://CommissioningWizTestsWindowContactStatusListWS";
      testFlowWS.Name = "Workspace://CommissioningWizTestsTestListWS";

      testFlowWS.FlowLayoutManager.HorizontalGap = 0;
      testFlowWS.FlowLayoutManager.VerticalGap = 0;
      testFlowWS.FlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
      testFlowWS.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
    } 
    #endregion

    #region Presenter
    [CreateNew]
    public CommissioningWizTestsViewPresenter Presenter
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

    public void EnableUI(bool enable)    
    {
      this.Enabled = enable;
    }
    #endregion // Methods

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizTestsView));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.dwServerIoStatus = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
      this.lblServerIoStatus = new Infragistics.Win.Misc.UltraLabel();
      this.dwWindowContactStatusList = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
      this.lblWindowContactStatusList = new Infragistics.Win.Misc.UltraLabel();
      this.uplTestList = new Infragistics.Win.Misc.UltraPanel();
      this.testFlowWS = new global::Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
      this.ulSystemTests = new global::Infragistics.Win.Misc.UltraLabel();
      this.commissioningWizTestsHeader1 = new global::Pridenia.PBS.ServerModule.Controls.CommissioningWizTestsHeader();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      this.uplTestList.ClientArea.SuspendLayout();
      this.uplTestList.SuspendLayout();
      this.SuspendLayout();
      // 
      // dwServerIoStatus
      // 
      resources.ApplyResources(this.dwServerIoStatus, "dwServerIoStatus");
      this.dwServerIoStatus.Name = "dwServerIoStatus";
      this.inboxControlStyler1.SetStyleSettings(this.dwServerIoStatus, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      this.dwServerIoStatus.TabStop = false;
      // 
      // lblServerIoStatus
      // 
      resources.ApplyResources(this.lblServerIoStatus, "lblServerIoStatus");
      this.lblServerIoStatus.Name = "lblServerIoStatus";
      this.lblServerIoStatus.StyleSetName = "ContentItemArea";
      // 
      // dwWindowContactStatusList
      // 
      resources.ApplyResources(this.dwWindowContactStatusList, "dwWindowContactStatusList");
      this.dwWindowContactStatusList.Name = "dwWindowContactStatusList";
      this.inboxControlStyler1.SetStyleSettings(this.dwWindowContactStatusList, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      this.dwWindowContactStatusList.TabStop = false;
      // 
      // lblWindowContactStatusList
      // 
      resources.ApplyResources(this.lblWindowContactStatusList, "lblWindowContactStatusList");
      this.lblWindowContactStatusList.Name = "lblWindowContactStatusList";
      this.lblWindowContactStatusList.StyleSetName = "ContentItemArea";
      // 
      // uplTestList
      // 
      appearance1.BorderColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "FontData|";
      this.uplTestList.Appearance = appearance1;
      resources.ApplyResources(this.uplTestList, "uplTestList");
      this.uplTestList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.uplTestList.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      // 
      // uplTestList.ClientArea
      // 
      this.uplTestList.ClientArea.Controls.Add(this.commissioningWizTestsHeader1);
      this.uplTestList.ClientArea.Controls.Add(this.testFlowWS);
      this.uplTestList.MaximumSize = new System.Drawing.Size(638, 0);
      this.uplTestList.Name = "uplTestList";
      // 
      // testFlowWS
      // 
      resources.ApplyResources(this.testFlowWS, "testFlowWS");
      this.testFlowWS.ExpandableOffset = 10;
      this.testFlowWS.MaximumSize = new System.Drawing.Size(630, 0);
      this.testFlowWS.MinimumSize = new System.Drawing.Size(630, 5);
      this.testFlowWS.Name = "testFlowWS";
      this.testFlowWS.ShowGroupExpandend = false;
      this.testFlowWS.ShowToolTip = false;
      this.testFlowWS.SingleExpand = false;
      this.testFlowWS.SmartPartWidth = 630;
      this.inboxControlStyler1.SetStyleSettings(this.testFlowWS, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      // 
      // ulSystemTests
      // 
      resources.ApplyResources(this.ulSystemTests, "ulSystemTests");
      this.ulSystemTests.Name = "ulSystemTests";
      this.ulSystemTests.StyleSetName = "ContentItemArea";
      // 
      // commissioningWizTestsHeader1
      // 
      this.commissioningWizTestsHeader1.BackColor = System.Drawing.Color.Silver;
      resources.ApplyResources(this.commissioningWizTestsHeader1, "commissioningWizTestsHeader1");
      this.commissioningWizTestsHeader1.Name = "commissioningWizTestsHeader1";
      // 
      // CommissioningWizTestsView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ulSystemTests);
      this.Controls.Add(this.uplTestList);
      this.Controls.Add(this.dwWindowContactStatusList);
      this.Controls.Add(this.lblWindowContactStatusList);
      this.Controls.Add(this.dwServerIoStatus);
      this.Controls.Add(this.lblServerIoStatus);
      this.Name = "CommissioningWizTestsView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      this.uplTestList.ClientArea.ResumeLayout(false);
      this.uplTestList.ClientArea.PerformLayout();
      this.uplTestList.ResumeLayout(false);
      this.uplTestList.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion // Component Designer Generated Code  
  }
}
