namespace Pridenia.PBS.ServerModule
{
  partial class CommissioningWizCheckPrerequisiteView
  {
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
    private Infragistics.Win.Misc.UltraPanel ulpPrerequisiteList;
    private Infragistics.Win.Misc.UltraPanel ulpPrerequisiteListBuildCheck;
    private Infragistics.Win.Misc.UltraLabel ulCheckedNo;
    private Infragistics.Win.Misc.UltraLabel ulCheckedYes;
    private Infragistics.Win.Misc.UltraLabel ulCheckedQuestion;
    private Infragistics.Win.Misc.UltraLabel ulPrerequisiteText;
    private Infragistics.Win.Misc.UltraPanel ulpListHeader;
    private Infragistics.Win.Misc.UltraLabel ulClockHeader;
    private Infragistics.Win.Misc.UltraLabel ulHeader;
    private Pridenia.PBS.CommonModule.EditDateTimeView timeDateView;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizCheckPrerequisiteView));
      this.timeDateView = new Pridenia.PBS.CommonModule.EditDateTimeView();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
      this.ulpPrerequisiteList = new Infragistics.Win.Misc.UltraPanel();
      this.ulpPrerequisiteListBuildCheck = new Infragistics.Win.Misc.UltraPanel();
      this.ulpPrerequisiteListBuildCheck.ClientArea.SuspendLayout();
      this.ulpPrerequisiteListBuildCheck.SuspendLayout();
      this.ulpPrerequisiteListBuildCheck.Name = "ulpPrerequisiteListBuildCheck";
      this.ulpListHeader = new Infragistics.Win.Misc.UltraPanel();
      this.ulClockHeader = new Infragistics.Win.Misc.UltraLabel();
      this.ulCheckedNo = new Infragistics.Win.Misc.UltraLabel();
      this.ulPrerequisiteText = new Infragistics.Win.Misc.UltraLabel();
      this.ulCheckedYes = new Infragistics.Win.Misc.UltraLabel();
      this.ulCheckedQuestion = new Infragistics.Win.Misc.UltraLabel();
      this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
      this.ulpPrerequisiteList.ClientArea.SuspendLayout();
      this.ulpPrerequisiteList.SuspendLayout();
      this.ulpListHeader.ClientArea.SuspendLayout();
      this.ulpListHeader.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraFlowLayoutManager1
      // 
      this.ultraFlowLayoutManager1.ContainerControl = this.ulpPrerequisiteList.ClientArea;
      this.ultraFlowLayoutManager1.VerticalGap = 0;
      // 
      // ulpPrerequisiteList
      // 
      appearance6.BorderColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
      resources.ApplyResources(appearance6, "appearance6");
      appearance6.ForceApplyResources = "FontData|";
      this.ulpPrerequisiteList.Appearance = appearance6;
      resources.ApplyResources(this.ulpPrerequisiteList, "ulpPrerequisiteList");
      this.ulpPrerequisiteList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ulpPrerequisiteList.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      // 
      // ulpPrerequisiteList.ClientArea
      // 
      this.ulpPrerequisiteList.ClientArea.Controls.Add(this.ulpListHeader);
      this.ulpPrerequisiteList.MaximumSize = new System.Drawing.Size(430, 0);
      this.ulpPrerequisiteList.MinimumSize = new System.Drawing.Size(0, 130);
      this.ulpPrerequisiteList.Name = "ulpPrerequisiteList";
      // 
      // ulpListHeader
      // 
      appearance5.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
      resources.ApplyResources(appearance5, "appearance5");
      appearance5.ForceApplyResources = "FontData|";
      this.ulpListHeader.Appearance = appearance5;
      // 
      // ulpListHeader.ClientArea
      // 
      this.ulpListHeader.ClientArea.Controls.Add(this.ulCheckedNo);
      this.ulpListHeader.ClientArea.Controls.Add(this.ulPrerequisiteText);
      this.ulpListHeader.ClientArea.Controls.Add(this.ulCheckedYes);
      this.ulpListHeader.ClientArea.Controls.Add(this.ulCheckedQuestion);
      resources.ApplyResources(this.ulpListHeader, "ulpListHeader");
      this.ulpListHeader.Name = "ulpListHeader";
      // 
      // ulCheckedNo
      // 
      resources.ApplyResources(appearance1, "appearance1");
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      appearance1.ForceApplyResources = "FontData|";
      this.ulCheckedNo.Appearance = appearance1;
      resources.ApplyResources(this.ulCheckedNo, "ulCheckedNo");
      this.ulCheckedNo.MaximumSize = new System.Drawing.Size(0, 14);
      this.ulCheckedNo.Name = "ulCheckedNo";
      // 
      // ulPrerequisiteText
      // 
      resources.ApplyResources(appearance2, "appearance2");
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      appearance2.ForceApplyResources = "FontData|";
      this.ulPrerequisiteText.Appearance = appearance2;
      resources.ApplyResources(this.ulPrerequisiteText, "ulPrerequisiteText");
      this.ulPrerequisiteText.MaximumSize = new System.Drawing.Size(200, 0);
      this.ulPrerequisiteText.MinimumSize = new System.Drawing.Size(200, 30);
      this.ulPrerequisiteText.Name = "ulPrerequisiteText";
      // 
      // ulCheckedYes
      // 
      resources.ApplyResources(appearance4, "appearance4");
      resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
      appearance4.ForceApplyResources = "FontData|";
      this.ulCheckedYes.Appearance = appearance4;
      resources.ApplyResources(this.ulCheckedYes, "ulCheckedYes");
      this.ulCheckedYes.MaximumSize = new System.Drawing.Size(0, 14);
      this.ulCheckedYes.Name = "ulCheckedYes";
      // 
      // ulCheckedQuestion
      // 
      resources.ApplyResources(appearance3, "appearance3");
      resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
      appearance3.ForceApplyResources = "FontData|";
      this.ulCheckedQuestion.Appearance = appearance3;
      resources.ApplyResources(this.ulCheckedQuestion, "ulCheckedQuestion");
      this.ulCheckedQuestion.MaximumSize = new System.Drawing.Size(0, 14);
      this.ulCheckedQuestion.Name = "ulCheckedQuestion";
      // 
      // ulHeader
      // 
      resources.ApplyResources(this.ulHeader, "ulHeader");
      this.ulHeader.Name = "ulHeader";
      this.ulHeader.StyleSetName = "ContentItemArea";
      // 
      // timeDateView
      // 
      this.timeDateView.Name = "timeDateView";
      this.timeDateView.Parent = this;
      this.timeDateView.Location = new System.Drawing.Point(15, 325);
      this.timeDateView.Width = this.ulpListHeader.Width;
      this.timeDateView.BackColor = System.Drawing.Color.White;
      // 
      // ulClockHeader
      // 
      this.ulClockHeader.Name = "ulClockHeader";
      this.ulClockHeader.Parent = this;
      this.ulClockHeader.Location = new System.Drawing.Point(15, 300);
      this.ulClockHeader.Text = Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleWIEditDateTimeTitle;
      this.ulClockHeader.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
      this.ulClockHeader.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
      this.ulClockHeader.Width += 50;
      // 
      // CommissioningWizCheckPrerequisiteView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ulHeader);
      this.Controls.Add(this.ulpPrerequisiteList);
      this.Controls.Add(this.ulpPrerequisiteListBuildCheck);
      this.Controls.Add(this.timeDateView);
      this.Controls.Add(this.ulClockHeader);
      this.Name = "CommissioningWizCheckPrerequisiteView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
      this.ulpPrerequisiteList.ClientArea.ResumeLayout(false);
      this.ulpPrerequisiteList.ResumeLayout(false);
      this.ulpPrerequisiteList.PerformLayout();
      this.ulpListHeader.ClientArea.ResumeLayout(false);
      this.ulpListHeader.ClientArea.PerformLayout();
      this.ulpListHeader.ResumeLayout(false);
      this.ulpPrerequisiteListBuildCheck.ClientArea.ResumeLayout(false);
      this.ulpPrerequisiteListBuildCheck.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
